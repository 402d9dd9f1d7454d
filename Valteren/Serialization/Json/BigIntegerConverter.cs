/*
 * Reads a BigInteger from a JSON number's raw text or from a string, as "0x" hex or signed
 * decimal, and writes it back as an unquoted number of any length.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.Serialization.Json;

/// <summary>A BigInteger as a plain JSON number of any size; reads numbers, decimal and "0x" hex strings.</summary>
public class BigIntegerConverter : JsonConverter<BigInteger>
{
    public override BigInteger Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A number's text may span several buffer segments, so the ValueSequence is copied into
        // one array first.
        string text = reader.TokenType switch
        {
            JsonTokenType.Number => Encoding.UTF8.GetString(reader.HasValueSequence ? System.Buffers.BuffersExtensions.ToArray(reader.ValueSequence) : reader.ValueSpan),
            JsonTokenType.String => reader.GetString()!,
            _ => throw new JsonException($"Expected a number or a string, got {reader.TokenType}.")
        };
        // A "0" is prepended because AllowHexSpecifier treats a set top bit as a sign. "0xff"
        // becomes "0ff" = 255 rather than -1, and a bare "0x" reads as 0.
        if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
            && BigInteger.TryParse("0" + text[2..], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out BigInteger hex))
            return hex;
        // Decimal with an optional leading sign, e.g. "-12". A fraction or an exponent such as
        // "1e3" fails, as does hex that did not parse above.
        if (BigInteger.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out BigInteger number)) return number;
        throw new JsonException($"'{text}' is not an integer.");
    }

    public override void Write(Utf8JsonWriter writer, BigInteger value, JsonSerializerOptions options) =>
        writer.WriteRawValue(value.ToString(CultureInfo.InvariantCulture), skipInputValidation: true);
}
