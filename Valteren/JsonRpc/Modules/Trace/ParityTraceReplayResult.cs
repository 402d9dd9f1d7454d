using System.IO.Pipelines;
using System.Text.Json;
using Valteren.Blockchain.Receipts;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Evm.Tracing;
using Valteren.Evm.TransactionProcessing;
using Valteren.Logging;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>
/// Traces of blocks' transactions, made while the reply is written, as one JSON array: each block's transactions are
/// executed again side by side, each on the state it saw when the block was processed and through a tracer of one
/// <see cref="ParallelParityTxTracerPool"/> that waits for room under <c>maxRetainedBytes</c>; each trace goes to
/// <c>write</c> in block and transaction order, and its data is given back once written. Writing stops when
/// <c>write</c> answers false.
/// </summary>
public sealed class ParityTraceReplayResult(
    IEnumerable<Block> blocks,
    ParityTraceTypes types,
    Func<ParityLikeTxTrace, Utf8JsonWriter, bool> write,
    TransactionProcessor transactionProcessor,
    IReceiptFinder receiptFinder,
    ISpecProvider specProvider,
    long maxRetainedBytes,
    CancellationTokenSource timeoutCts,
    ILogger logger) : JsonStreamingResultBase(timeoutCts, logger)
{
    protected override void EmitContent(Utf8JsonWriter writer, PipeWriter pipeWriter, CancellationToken cancellationToken)
    {
        writer.WriteStartArray();
        foreach (Block block in blocks)
        {
            if (!WriteBlock(block, writer, pipeWriter, cancellationToken)) break;
        }

        writer.WriteEndArray();
    }

    private bool WriteBlock(Block block, Utf8JsonWriter writer, PipeWriter? pipeWriter, CancellationToken cancellationToken)
    {
        Transaction[] transactions = block.Transactions;
        TxReceipt[] receipts = receiptFinder.Get(block);
        using CancellationTokenSource stop = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        using ParallelParityTxTracerPool pool = new(writer, stop.Token, types, specProvider.GetSpec(block.Header), maxRetainedBytes, transactions.Length);
        pool.OnBlockStart(stop.Token, waitForRoom: true);
        TaskCompletionSource<IBlockTracer<ParityLikeTxTrace>>[] traced = [.. transactions.Select(static _ => new TaskCompletionSource<IBlockTracer<ParityLikeTxTrace>>())];

        // Transactions are taken in order, so the earliest one not yet written is always running or done: it never waits for room.
        Task tracing = Parallel.ForEachAsync(Enumerable.Range(0, transactions.Length), stop.Token, (index, _) =>
        {
            try
            {
                IBlockTracer<ParityLikeTxTrace> tracer = pool.For(transactions[index].Hash!);
                tracer.StartNewBlockTrace(block);
                ulong gasUsedBefore = index == 0 ? 0 : receipts[index - 1].GasUsedTotal;
                transactionProcessor.Execute(block, index, gasUsedBefore, tracer.StartNewTxTrace(transactions[index]));
                tracer.EndTxTrace();
                traced[index].SetResult(tracer);
            }
            catch (Exception e)
            {
                traced[index].SetException(e);
            }

            return ValueTask.CompletedTask;
        });

        try
        {
            foreach (TaskCompletionSource<IBlockTracer<ParityLikeTxTrace>> next in traced)
            {
                using IBlockTracer<ParityLikeTxTrace> tracer = next.Task.WaitAsync(cancellationToken).GetAwaiter().GetResult();
                if (!write(tracer.BuildResult().Single(), writer)) return false;
                writer.Flush();
                pipeWriter?.FlushAsync(cancellationToken).AsTask().GetAwaiter().GetResult();
            }

            return true;
        }
        finally
        {
            // The pool is disposed only once no transaction is being traced through it.
            stop.Cancel();
            Task.WhenAny(tracing).Wait();
        }
    }
}
