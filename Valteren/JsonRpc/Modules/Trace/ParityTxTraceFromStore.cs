/*
 * Flattens a parity-style call tree into one record per action. Each record pairs the action's
 * result, error, subtrace count and trace address with the trace's block and transaction fields.
 * FromTxTrace yields the records lazily, driven by a stack.
 */
using System.Text.Json.Serialization;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core.Buffers;
using Valteren.Core.Crypto;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>One action of a stored trace as trace_block, trace_filter and trace_transaction return it.</summary>
public class ParityTxTraceFromStore
{
    internal ParityTxTraceFromStore() { }

    [JsonConverter(typeof(ParityTraceActionConverter))]
    public ParityTraceAction Action { get; set; }

    public Hash256 BlockHash { get; set; }

    [JsonConverter(typeof(ULongRawJsonConverter))]
    public ulong BlockNumber { get; set; }

    /// <summary>
    /// Written even when null, as are TransactionHash and TransactionPosition, so those keys are
    /// always present.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ParityTraceResult? Result { get; set; }

    public int Subtraces { get; set; }
    public CappedArray<int> TraceAddress { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Hash256? TransactionHash { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public int? TransactionPosition { get; set; }

    public string Type { get; set; }
    public string? Error { get; set; }

    /// <summary>The actions of a transaction's call tree in pre-order: each call before the calls it made.</summary>
    internal static IEnumerable<ParityTxTraceFromStore> FromTxTrace(ParityLikeTxTrace trace)
    {
        Stack<ParityTraceAction> pending = new();
        // A trace with no root action yields no records.
        if (trace.Action is not null) pending.Push(trace.Action);
        while (pending.TryPop(out ParityTraceAction? action))
        {
            yield return new ParityTxTraceFromStore
            {
                Action = action,
                BlockHash = trace.BlockHash!,
                BlockNumber = trace.BlockNumber,
                Result = action.Result,
                Subtraces = action.Subtraces.Count,
                TraceAddress = action.TraceAddress,
                TransactionHash = trace.TransactionHash,
                TransactionPosition = trace.TransactionPosition,
                Type = action.Type!,
                Error = action.Error,
            };
            // Children are pushed last-first so the first subtrace pops next. For example,
            // subtraces A, B, C are pushed as C, B, A and come out as A, B, C, each followed by
            // its own subtree before the next sibling.
            for (int i = action.Subtraces.Count - 1; i >= 0; i--) pending.Push(action.Subtraces[i]);
        }
    }
}
