/*
 * Implements the trace methods: each one checks its request, finds the blocks and hands them to
 * ParityTraceReplayResult, which executes them again and calls a write callback per transaction
 * trace while the reply streams. trace_replayBlockTransactions writes every trace whole.
 * trace_filter flattens each trace into actions, filters them by address and applies After and
 * Count. Errors found before streaming come back as failed ResultWrappers.
 */
using System.Text.Json;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Receipts;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Evm.TransactionProcessing;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>
/// The <c>trace</c> methods over the chain the node keeps: blocks' transactions are executed again by
/// <paramref name="transactionProcessor"/> while the reply is written (<see cref="ParityTraceReplayResult"/>).
/// </summary>
public sealed class TraceRpcModule(IBlockFinder blockFinder, IReceiptFinder receiptFinder, TransactionProcessor transactionProcessor,
    ISpecProvider specProvider, IJsonRpcConfig rpcConfig, ILogManager logManager) : ITraceRpcModule
{
    public ResultWrapper<ParityTraceReplayResult> trace_replayBlockTransactions(BlockParameter blockParameter, string[] traceTypes)
    {
        ParityTraceTypes types = ParityTraceTypes.None;
        // Names are matched ignoring case and OR-ed into one flag set; a null traceTypes leaves
        // None.
        foreach (string name in traceTypes ?? [])
        {
            if (!Enum.TryParse(name, ignoreCase: true, out ParityTraceTypes type))
                return ResultWrapper<ParityTraceReplayResult>.Fail($"Unknown trace type '{name}'.", ErrorCodes.InvalidParams);
            types |= type;
        }

        // A null block parameter means the latest block.
        SearchResult<Block> block = blockFinder.SearchForBlock(blockParameter ?? BlockParameter.Latest);
        if (block.IsError) return ResultWrapper<ParityTraceReplayResult>.Fail(block);

        return ResultWrapper<ParityTraceReplayResult>.Success(Replay([block.Object!], types, static (trace, writer) =>
        {
            JsonSerializer.Serialize(writer, new ParityTxTraceFromReplay(trace), EthereumJsonSerializer.JsonOptions);
            return true;
        }));
    }

    public ResultWrapper<ParityTraceReplayResult> trace_filter(TraceFilterForRpc traceFilterForRpc)
    {
        TraceFilterForRpc filter = traceFilterForRpc ?? new();
        SearchResult<Block> from = blockFinder.SearchForBlock(filter.FromBlock ?? BlockParameter.Latest);
        if (from.IsError) return ResultWrapper<ParityTraceReplayResult>.Fail(from);
        SearchResult<Block> to = blockFinder.SearchForBlock(filter.ToBlock ?? BlockParameter.Latest);
        if (to.IsError) return ResultWrapper<ParityTraceReplayResult>.Fail(to);

        // These two locals are shared by every callback across all blocks: after counts matches
        // still to skip, count counts matches still to write. For example, After 2 and Count 3
        // skip two matching actions, write three, then the callback returns false and streaming
        // stops.
        ulong after = filter.After ?? 0, count = filter.Count ?? ulong.MaxValue;
        return ResultWrapper<ParityTraceReplayResult>.Success(Replay(Blocks(from.Object!.Number, to.Object!.Number), ParityTraceTypes.Trace, (trace, writer) =>
        {
            foreach (ParityTxTraceFromStore entry in ParityTxTraceFromStore.FromTxTrace(trace))
            {
                // Once the limit is reached, the rest of the trace is not examined. With Count 0
                // nothing is written, and the first trace's callback already returns false.
                if (count == 0) break;
                if (!Matches(filter, entry.Action.From, entry.Action.GetRecipient())) continue;
                if (after > 0)
                {
                    after--;
                    continue;
                }

                JsonSerializer.Serialize(writer, entry, EthereumJsonSerializer.JsonOptions);
                count--;
            }

            return count > 0;
        }));
    }

    /// <summary>The sender in <c>fromAddress</c> or the recipient in <c>toAddress</c>; with both lists empty or missing, any.</summary>
    private static bool Matches(TraceFilterForRpc filter, Address? from, Address? to) =>
        filter.FromAddress is not { Length: > 0 } && filter.ToAddress is not { Length: > 0 }
        || from is not null && filter.FromAddress?.Contains(from) == true || to is not null && filter.ToAddress?.Contains(to) == true;

    private IEnumerable<Block> Blocks(ulong from, ulong to)
    {
        // Both ends are inclusive, and from above to yields nothing. Blocks are looked up only as
        // the replay reaches them, so a missing block throws mid-stream.
        for (ulong number = from; number <= to; number++)
        {
            yield return blockFinder.FindBlock(number) ?? throw new InvalidOperationException($"Block {number} could not be found.");
        }
    }

    /// <summary>
    /// Each replay gets its own timeout token from the config, with TraceDataLimit passed as the
    /// bound on retained trace bytes.
    /// </summary>
    private ParityTraceReplayResult Replay(IEnumerable<Block> blocks, ParityTraceTypes types, Func<ParityLikeTxTrace, Utf8JsonWriter, bool> write) =>
        new(blocks, types, write, transactionProcessor, receiptFinder, specProvider, rpcConfig.TraceDataLimit,
            rpcConfig.BuildTimeoutCancellationToken(), logManager.GetClassLogger<ParityTraceReplayResult>());
}
