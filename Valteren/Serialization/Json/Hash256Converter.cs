/*
 * Converts 32-byte hashes, as the Hash256 class and the ValueHash256 struct, to and from hex
 * strings, both as values and as dictionary keys. Every read goes through
 * ValueHash256Converter.Parse, and Hash256 wraps the struct that Parse returns. Every write passes
 * the bytes' ToHexString(true) to the writer.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;

namespace Valteren.Serialization.Json;

/// <summary>A hash as "0x" followed by 64 lower-case hex digits, also as a dictionary key.</summary>
public class Hash256Converter : JsonConverter<Hash256>
{
    /// <summary>
    /// A JSON null yields a null Hash256 instead of reaching Parse.
    /// </summary>
    public override Hash256? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : new Hash256(ValueHash256Converter.Parse(reader.GetString()));

    public override void Write(Utf8JsonWriter writer, Hash256 value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Bytes.ToHexString(true));

    /// <summary>
    /// A property name cannot be JSON null, so this path has no null check.
    /// </summary>
    public override Hash256 ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        new(ValueHash256Converter.Parse(reader.GetString()));

    public override void WriteAsPropertyName(Utf8JsonWriter writer, Hash256 value, JsonSerializerOptions options) =>
        writer.WritePropertyName(value.Bytes.ToHexString(true));
}

/// <summary>As <see cref="Hash256Converter"/>, for <see cref="ValueHash256"/>.</summary>
public class ValueHash256Converter : JsonConverter<ValueHash256>
{
    /// <summary>
    /// A JSON null token makes GetString return null, so Parse throws with an empty text shown in
    /// the message.
    /// </summary>
    public override ValueHash256 Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        Parse(reader.GetString());

    public override void Write(Utf8JsonWriter writer, ValueHash256 value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Bytes.ToHexString(true));

    public override ValueHash256 ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        Parse(reader.GetString());

    public override void WriteAsPropertyName(Utf8JsonWriter writer, ValueHash256 value, JsonSerializerOptions options) =>
        writer.WritePropertyName(value.Bytes.ToHexString(true));

    internal static ValueHash256 Parse(string? text)
    {
        // The prefix may be "0x" or "0X" and may be left out. A null text becomes an empty span,
        // which the length check below rejects.
        ReadOnlySpan<char> digits = text is not null && text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? text.AsSpan(2) : text.AsSpan();
        Span<byte> bytes = stackalloc byte[ValueHash256.Size];
        // The text must have exactly 64 digits, and FromHexString must report Done. For example,
        // 63 digits fail the length check, and a non-hex character fails the status check.
        if (digits.Length != ValueHash256.Size * 2 || Convert.FromHexString(digits, bytes, out _, out _) != System.Buffers.OperationStatus.Done)
            throw new JsonException($"'{text}' is not a 32-byte hash.");
        return new ValueHash256(bytes);
    }
}
