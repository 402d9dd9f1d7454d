/*
 * Carries the trace_filter request; TraceRpcModule takes a missing FromBlock or ToBlock as the
 * latest block.
 */
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.JsonRpc.Data;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>The request of trace_filter.</summary>
public class TraceFilterForRpc
{
    [JsonConverter(typeof(BlockNumberOrTagConverter))]
    public BlockParameter? FromBlock { get; set; }

    [JsonConverter(typeof(BlockNumberOrTagConverter))]
    public BlockParameter? ToBlock { get; set; }

    [JsonConverter(typeof(NonEmptyHash256Converter))]
    public Hash256? BlockHash { get; set; }

    /// <summary>
    /// If either list is non-empty, an action matches only through a listed sender or a listed
    /// recipient. With both lists empty or null, every action matches.
    /// </summary>
    public Address[]? FromAddress { get; set; }
    public Address[]? ToAddress { get; set; }
    public TraceFilterMode Mode { get; set; }

    /// <summary>
    /// A null After means no matches are skipped; a null Count means no limit.
    /// </summary>
    [JsonConverter(typeof(NullableULongConverter))]
    public ulong? After { get; set; }

    [JsonConverter(typeof(NullableULongConverter))]
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ulong? Count { get; set; }
}
