/*
 * Checks ParallelParityTxTracerPool, which hands out one block tracer per transaction hash so that
 * several transactions of a block can be traced at once under a cap on retained trace bytes. Each
 * test first runs the block once through a shared TransactionProcessor. It then replays
 * transactions 0 to the target index under the tracer for that hash. RetainedBytes is back to 0
 * once every tracer is disposed, and a refused transaction traces after the tracer ahead of it is
 * disposed.
 */
using System.Text.Json;
using Valteren.Blockchain;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Extensions;
using Valteren.Evm.TransactionProcessing;
using Valteren.Evm.Tracing;
using Valteren.JsonRpc.Modules.Trace;
using Xunit;
using static Valteren.Tests.TraceStore.TraceStoreChain;

namespace Valteren.Tests.TraceStore;

public class ParallelParityTxTracerPoolTests
{
    /// <summary>
    /// One processor over the shared genesis serves every replay in a test, including those run in
    /// parallel.
    /// </summary>
    private readonly TransactionProcessor _processor = new(SpecProvider, new BlockTree(), Genesis);

    /// <summary>A pool for the block, once the block is processed (its transactions are then replayed on the states it saw).</summary>
    private ParallelParityTxTracerPool NewPool(Block block, long maxRetainedBytes, bool waitForRoom)
    {
        for (int i = 0; i < block.Transactions.Length; i++) _processor.Execute(block, i, 0, NullTxTracer.Instance);
        _processor.EndBlock(block);
        // Traces go to a writer over Stream.Null, so only the built results and RetainedBytes are
        // observed; the last argument is the number of transactions in the block.
        ParallelParityTxTracerPool pool = new(new Utf8JsonWriter(Stream.Null), CancellationToken.None, ParityTraceTypes.Trace, Spec, maxRetainedBytes, block.Transactions.Length);
        pool.OnBlockStart(CancellationToken.None, waitForRoom);
        return pool;
    }

    /// <summary>Replays the block up to transaction <paramref name="index"/> with a tracer for that transaction alone.</summary>
    private IBlockTracer<ParityLikeTxTrace> Trace(ParallelParityTxTracerPool pool, Block block, int index)
    {
        IBlockTracer<ParityLikeTxTrace> tracer = pool.For(block.Transactions[index].Hash!);
        tracer.StartNewBlockTrace(block);
        // Earlier transactions also run under this tracer, yet the test expects a single trace, so
        // the tracer must record only the transaction its hash names.
        for (int i = 0; i <= index; i++)
        {
            _processor.Execute(block, i, 0, tracer.StartNewTxTrace(block.Transactions[i]));
            tracer.EndTxTrace();
        }

        return tracer;
    }

    [Fact]
    public void Transactions_traced_in_parallel_each_get_their_own_trace()
    {
        Block block = NewBlock(null, Tx(Alice, Bob, [1]), Tx(Bob, Carol, [2]), Tx(Carol, Alice, [3]));
        using ParallelParityTxTracerPool pool = NewPool(block, 1 << 20, waitForRoom: true);
        string[] traced = new string[3];
        // Each index is traced on its own thread against the same pool and processor.
        Parallel.For(0, 3, i =>
        {
            using IBlockTracer<ParityLikeTxTrace> tracer = Trace(pool, block, i);
            ParityLikeTxTrace trace = tracer.BuildResult().Single();
            traced[i] = $"{trace.TransactionPosition} {trace.TransactionHash} {trace.Action!.From}>{trace.Action.To} {trace.Action.Input.AsSpan().ToHexString()}";
        });

        // Input hex is 01, 02 and 03, matching the data byte given to each Tx.
        Assert.Equal(block.Transactions.Select((tx, i) => $"{i} {tx.Hash} {tx.SenderAddress}>{tx.To} 0{i + 1}"), traced);
        Assert.Equal(0, pool.RetainedBytes);
    }

    [Fact]
    public void Past_the_cap_only_the_earliest_outstanding_transaction_is_traced_when_none_may_wait()
    {
        byte[] input = new byte[1000];
        // Each 1000-byte input on its own exceeds the 512-byte cap.
        Block block = NewBlock(null, Tx(Alice, Bob, input), Tx(Bob, Carol, input));
        using ParallelParityTxTracerPool pool = NewPool(block, 512, waitForRoom: false);

        // Transaction 0 is the earliest outstanding, so it is traced despite the cap.
        IBlockTracer<ParityLikeTxTrace> first = Trace(pool, block, 0);
        IBlockTracer<ParityLikeTxTrace> refused = pool.For(block.Transactions[1].Hash!);
        refused.StartNewBlockTrace(block);
        _processor.Execute(block, 0, 0, refused.StartNewTxTrace(block.Transactions[0]));
        // While the first tracer still holds its bytes, tracing transaction 1 without waiting
        // throws instead of blocking.
        Assert.Throws<TraceDataLimitExceededException>(() => _processor.Execute(block, 1, 0, refused.StartNewTxTrace(block.Transactions[1])));

        first.Dispose();
        // Once the first tracer is disposed, transaction 1 traces.
        IBlockTracer<ParityLikeTxTrace> second = Trace(pool, block, 1);
        Assert.Equal(1, second.BuildResult().Single().TransactionPosition);
        refused.Dispose();
        second.Dispose();
        Assert.Equal(0, pool.RetainedBytes);
    }
}
