/*
 * Reads and checks the stored Parity-style traces that the ots_ methods use, and starts the trace
 * address index during node start-up. Read needs Trace among the configured trace types and
 * returns an error when a block's entry is empty or deserializes to null. Validate then checks
 * those traces against the block's transactions.
 */
using Valteren.Api.Steps;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Db;
using Valteren.JsonRpc.Modules;

namespace Valteren.JsonRpc.TraceStore.Ots;

internal static class OtsTraceReader
{
    internal static SearchResult<List<ParityLikeTxTrace>> Read(IDb store, ITraceSerializer<ParityLikeTxTrace> serializer,
        ITraceStoreConfig config, BlockHeader header)
    {
        if (!config.TraceTypes.HasFlag(ParityTraceTypes.Trace))
            return new SearchResult<List<ParityLikeTxTrace>>("OTS requires TraceStore.TraceTypes to include Trace.", ErrorCodes.ResourceUnavailable);

        // The span is fetched by block hash and released in the finally block on every path,
        // including when the deserializer throws.
        var span = store.GetSpan(header.Hash!);
        try
        {
            if (!span.IsEmpty && serializer.Deserialize(span) is { } traces)
                return new SearchResult<List<ParityLikeTxTrace>>(traces);
            return new SearchResult<List<ParityLikeTxTrace>>($"Stored traces for block {header.Number} ({header.Hash}) are unavailable; OTS cannot certify complete history.", ErrorCodes.ResourceUnavailable);
        }
        finally
        {
            store.DangerousReleaseMemory(span);
        }
    }

    internal static string? Validate(Block block, List<ParityLikeTxTrace> traces, CancellationToken ct)
        => Validate(block, traces, ct, out _);

    /// <summary>
    /// Each trace with a transaction hash must name a distinct, in-range position whose transaction
    /// hash, block hash and block number all agree, and every position must be covered. A duplicate
    /// or a gap returns a message; null means valid, and in that case validatedPositions is all
    /// true.
    /// </summary>
    internal static string? Validate(Block block, List<ParityLikeTxTrace> traces, CancellationToken ct, out bool[] validatedPositions)
    {
        var present = new bool[block.Transactions.Length];
        validatedPositions = present;
        foreach (var trace in traces)
        {
            ct.ThrowIfCancellationRequested();
            if (trace.TransactionHash is null)
                continue;
            if (trace.TransactionPosition is not { } position ||
                (uint)position >= (uint)present.Length || present[position] ||
                trace.TransactionHash != block.Transactions[position].Hash ||
                trace.Action is null || trace.BlockHash != block.Hash || trace.BlockNumber != block.Number)
            {
                return $"Incomplete or inconsistent transaction traces for block {block.Number}.";
            }
            present[position] = true;
        }
        return Array.IndexOf(present, false) < 0 ? null : $"Incomplete transaction traces for block {block.Number}.";
    }
}

/// <summary>
/// Runs after StartBlockProcessor and starts the index synchronously, returning an already
/// completed task.
/// </summary>
[RunnerStepDependencies(typeof(Init.Steps.StartBlockProcessor))]
internal sealed class StartTraceAddressIndex(TraceAddressIndex index) : Api.Steps.IStep
{
    public Task Execute(CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        index.Start();
        return Task.CompletedTask;
    }
}
