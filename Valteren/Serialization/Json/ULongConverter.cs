/*
 * Converters for ulong, ulong?, long and byte share ULongConverter's reader and hex writer.
 * ReadULong takes a JSON number, or a string or property name holding "0x" hex or plain decimal
 * digits. Narrower types range-check its result. The raw variants read the same way but write
 * plain JSON numbers. LongConverter handles negative strings itself, because ReadULong has no
 * sign.
 */
using System;
using System.Buffers.Text;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.Serialization.Json;

/// <summary>Reads a JSON number, a "0x" hex string or a decimal string; writes a "0x" hex quantity ("0x0", "0x1a").</summary>
public class ULongConverter : JsonConverter<ulong>
{
    public override ulong Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => ReadULong(ref reader);

    public override void Write(Utf8JsonWriter writer, ulong value, JsonSerializerOptions options) => WriteHex(writer, value);

    public override ulong ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => ReadULong(ref reader);

    public override void WriteAsPropertyName(Utf8JsonWriter writer, ulong value, JsonSerializerOptions options) =>
        writer.WritePropertyName(ToHex(value));

    internal static string ToHex(ulong value) => "0x" + value.ToString("x", CultureInfo.InvariantCulture);

    internal static void WriteHex(Utf8JsonWriter writer, ulong value)
    {
        // 18 bytes hold "0x" plus the 16 hex digits of ulong.MaxValue, so the formatting below
        // always fits. For example, 26 gives "0x1a" and 0 gives "0x0".
        Span<byte> text = stackalloc byte[18];
        text[0] = (byte)'0';
        text[1] = (byte)'x';
        value.TryFormat(text[2..], out int written, "x", CultureInfo.InvariantCulture);
        writer.WriteStringValue(text[..(2 + written)]);
    }

    internal static ulong ReadULong(ref Utf8JsonReader reader)
    {
        // GetUInt64 throws for a negative, fractional or too-large number token.
        if (reader.TokenType == JsonTokenType.Number) return reader.GetUInt64();
        if (reader.TokenType is not (JsonTokenType.String or JsonTokenType.PropertyName))
            throw new JsonException($"Expected a number or a string, got {reader.TokenType}.");

        // The raw ValueSpan is used only when it is contiguous and unescaped. Otherwise the
        // decoded string is encoded back to UTF-8 bytes.
        ReadOnlySpan<byte> text = reader.HasValueSequence || reader.ValueIsEscaped
            ? System.Text.Encoding.UTF8.GetBytes(reader.GetString()!)
            : reader.ValueSpan;
        // OR-ing 0x20 folds 'X' (0x58) to 'x' (0x78), so "0X1A" is accepted. The text must be
        // longer than 2, so a bare "0x" goes to the decimal branch, where only its "0" is
        // consumed, and it fails.
        if (text.Length > 2 && text[0] == '0' && (text[1] | 0x20) == 'x')
        {
            // The hex digits may not carry a sign or spaces. More than 16 significant digits
            // overflow and fall through to the throw.
            if (ulong.TryParse(text[2..], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ulong hex)) return hex;
        }
        else if (Utf8Parser.TryParse(text, out ulong number, out int consumed) && consumed == text.Length)
        {
            // This is reached only when Utf8Parser consumed every byte, so "1000" gives 1000 while
            // "12abc" or "1 " fail.
            return number;
        }

        // Bad hex, bad decimal and overflow all end here.
        throw new JsonException($"'{System.Text.Encoding.UTF8.GetString(text)}' is not a 64-bit unsigned quantity.");
    }
}

/// <summary><see cref="ULongConverter"/> for <c>ulong?</c>; JSON null is null.</summary>
public class NullableULongConverter : JsonConverter<ulong?>
{
    /// <summary>
    /// HandleNull makes the serializer pass JSON null and null values to this converter, which maps
    /// them to and from null itself.
    /// </summary>
    public override bool HandleNull => true;

    public override ulong? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : ULongConverter.ReadULong(ref reader);

    public override void Write(Utf8JsonWriter writer, ulong? value, JsonSerializerOptions options)
    {
        if (value is null) writer.WriteNullValue();
        else ULongConverter.WriteHex(writer, value.Value);
    }
}

/// <summary>Reads as <see cref="ULongConverter"/> does; writes a plain JSON number.</summary>
public class ULongRawJsonConverter : JsonConverter<ulong>
{
    /// <summary>
    /// Reading accepts the same hex, decimal and number forms as ULongConverter, so only the output
    /// form differs.
    /// </summary>
    public override ulong Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => ULongConverter.ReadULong(ref reader);

    public override void Write(Utf8JsonWriter writer, ulong value, JsonSerializerOptions options) => writer.WriteNumberValue(value);
}

/// <summary><see cref="ULongRawJsonConverter"/> for <c>ulong?</c>; JSON null is null.</summary>
public class NullableRawULongConverter : JsonConverter<ulong?>
{
    public override bool HandleNull => true;

    public override ulong? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : ULongConverter.ReadULong(ref reader);

    public override void Write(Utf8JsonWriter writer, ulong? value, JsonSerializerOptions options)
    {
        if (value is null) writer.WriteNullValue();
        else writer.WriteNumberValue(value.Value);
    }
}

/// <summary>A long as a "0x" hex quantity (a negative one as a plain number); reads numbers, "0x" hex and decimal strings.</summary>
public class LongConverter : JsonConverter<long>
{
    public override long Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A negative number token is handled here by GetInt64.
        if (reader.TokenType == JsonTokenType.Number) return reader.GetInt64();
        if (reader.TokenType == JsonTokenType.String)
        {
            string text = reader.GetString()!;
            // Only strings starting with '-' take the signed path, so "-5" gives -5. "-0x5" fails
            // TryParse and then fails again in ReadULong.
            if (text.StartsWith('-') && long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long negative))
                return negative;
        }

        ulong value = ULongConverter.ReadULong(ref reader);
        // An unsigned value above long.MaxValue, such as "0x8000000000000000", is rejected rather
        // than wrapped.
        return value <= long.MaxValue ? (long)value : throw new JsonException($"{value} does not fit a long.");
    }

    public override void Write(Utf8JsonWriter writer, long value, JsonSerializerOptions options)
    {
        // The hex writer is unsigned, so a negative value goes out as a plain number, for example
        // -1.
        if (value < 0) writer.WriteNumberValue(value);
        else ULongConverter.WriteHex(writer, (ulong)value);
    }
}

/// <summary>A byte as a "0x" hex quantity (a receipt's status "0x1").</summary>
public class ByteConverter : JsonConverter<byte>
{
    public override byte Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        ulong value = ULongConverter.ReadULong(ref reader);
        // For example, "0x100" (256) is rejected because it exceeds 255.
        return value <= byte.MaxValue ? (byte)value : throw new JsonException($"{value} does not fit a byte.");
    }

    public override void Write(Utf8JsonWriter writer, byte value, JsonSerializerOptions options) => ULongConverter.WriteHex(writer, value);
}
