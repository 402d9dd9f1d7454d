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
}
