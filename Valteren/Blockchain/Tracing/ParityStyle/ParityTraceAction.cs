using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Buffers;
using Valteren.Core.Extensions;
using Valteren.Int256;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>
/// One node of a transaction's call tree: a call (<see cref="Type"/> "call"), a creation ("create"), a selfdestruct
/// ("suicide") or a block reward ("reward"), with what it returned and the calls it made.
/// </summary>
public class ParityTraceAction
{
    /// <summary>The path of child indexes from the transaction's root call; empty for the root.</summary>
    public int[] TraceAddress { get; set; } = [];

    /// <summary>"call", "staticcall", "delegatecall", "callcode", or "init" for the root of a contract creation.</summary>
    public string? CallType { get; set; }

    public bool IsPrecompiled { get; set; }
    public string? Type { get; set; }

    /// <summary>"create" or "create2" for creations.</summary>
    public string? CreationMethod { get; set; }

    public Address? From { get; set; }
    public Address? To { get; set; }
    public long Gas { get; set; }
    public UInt256 Value { get; set; }

    [JsonConverter(typeof(CappedByteArrayJsonConverter))]
    public CappedArray<byte> Input { get; set; }

    public ParityTraceResult? Result { get; set; }
    public List<ParityTraceAction> Subtraces { get; set; } = [];

    /// <summary>Who a reward goes to.</summary>
    public Address? Author { get; set; }

    public string? Error { get; set; }
}

/// <summary>Bytes as "0x" hex; a missing array as null.</summary>
public sealed class CappedByteArrayJsonConverter : JsonConverter<CappedArray<byte>>
{
    public override bool HandleNull => true;

    public override CappedArray<byte> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? default : Bytes.FromHexString(reader.GetString() ?? throw new JsonException("Expected hex data."));

    public override void Write(Utf8JsonWriter writer, CappedArray<byte> value, JsonSerializerOptions options)
    {
        if (value.IsNull) writer.WriteNullValue();
        else writer.WriteStringValue(value.AsSpan().ToHexString(true));
    }
}
