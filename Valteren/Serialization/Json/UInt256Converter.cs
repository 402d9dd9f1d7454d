/*
 * Converts 256-bit unsigned integers to hex quantity strings with leading zeros skipped, both as
 * values and as property names. Reading turns a number, string or property-name token into text
 * and leaves parsing to UInt256.TryParse.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Int256;

namespace Valteren.Serialization.Json;

/// <summary>A UInt256 as a "0x" hex quantity ("0x0", "0x3b9aca00"); reads a JSON number, "0x" hex or a decimal string.</summary>
public class UInt256Converter : JsonConverter<UInt256>
{
    public override UInt256 Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Every other token, such as null, true or an array, is rejected here before any text is
        // read.
        if (reader.TokenType is not (JsonTokenType.Number or JsonTokenType.String or JsonTokenType.PropertyName))
            throw new JsonException($"Expected a number or a string, got {reader.TokenType}.");
        // A number token's raw UTF-8 bytes become the text, so a value too big for long keeps all
        // its digits (18446744073709551616 stays whole). A value split across segments is copied
        // to one array first.
        string text = reader.TokenType == JsonTokenType.Number
            ? Encoding.UTF8.GetString(reader.HasValueSequence ? System.Buffers.BuffersExtensions.ToArray(reader.ValueSequence) : reader.ValueSpan)
            : reader.GetString()!;
        return UInt256.TryParse(text, out UInt256 value) ? value : throw new JsonException($"'{text}' is not a 256-bit unsigned quantity.");
    }

    public override void Write(Utf8JsonWriter writer, UInt256 value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToHexString(skipLeadingZeros: true));

    /// <summary>
    /// Read already accepts PropertyName tokens, so keys go through the same path.
    /// </summary>
    public override UInt256 ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        Read(ref reader, typeToConvert, options);

    public override void WriteAsPropertyName(Utf8JsonWriter writer, UInt256 value, JsonSerializerOptions options) =>
        writer.WritePropertyName(value.ToHexString(skipLeadingZeros: true));
}
