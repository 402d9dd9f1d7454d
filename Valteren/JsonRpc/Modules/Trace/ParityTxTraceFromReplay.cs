using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core.Extensions;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>A trace_replay* result for one transaction: its output, call tree and hash.</summary>
[JsonConverter(typeof(ParityTxTraceFromReplayJsonConverter))]
public class ParityTxTraceFromReplay(ParityLikeTxTrace trace)
{
    public ParityLikeTxTrace Trace { get; } = trace;
}

/// <summary>
/// The parity form <c>{output, stateDiff, trace, transactionHash, vmTrace}</c>: <c>trace</c> lists the call tree as
/// <c>{action, result, error?, subtraces, traceAddress, type}</c> in pre-order; state diffs and VM traces are not made, so
/// those fields are null.
/// </summary>
public sealed class ParityTxTraceFromReplayJsonConverter : JsonConverter<ParityTxTraceFromReplay>
{
    private static readonly ParityTraceActionConverter ActionConverter = new();

    public override ParityTxTraceFromReplay Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        throw new NotSupportedException("A replayed trace is only written.");

    public override void Write(Utf8JsonWriter writer, ParityTxTraceFromReplay value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WriteString("output", (value.Trace.Output ?? []).ToHexString(true));
        writer.WriteNull("stateDiff");
        writer.WriteStartArray("trace");
        foreach (ParityTxTraceFromStore entry in ParityTxTraceFromStore.FromTxTrace(value.Trace))
        {
            writer.WriteStartObject();
            writer.WritePropertyName("action");
            ActionConverter.Write(writer, entry.Action, options);
            writer.WritePropertyName("result");
            JsonSerializer.Serialize(writer, entry.Result, options);
            if (entry.Error is not null) writer.WriteString("error", entry.Error);
            writer.WriteNumber("subtraces", entry.Subtraces);
            writer.WritePropertyName("traceAddress");
            JsonSerializer.Serialize(writer, entry.TraceAddress, options);
            writer.WriteString("type", entry.Type);
            writer.WriteEndObject();
        }

        writer.WriteEndArray();
        writer.WritePropertyName("transactionHash");
        JsonSerializer.Serialize(writer, value.Trace.TransactionHash, options);
        writer.WriteNull("vmTrace");
        writer.WriteEndObject();
    }
}
