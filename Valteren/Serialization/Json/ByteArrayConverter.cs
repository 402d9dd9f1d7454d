/*
 * Converts byte arrays, arrays of them, blooms and HexBytes to and from JSON hex strings. Every
 * reader goes through ByteArrayConverter.ReadBytes, which accepts only string tokens and rethrows
 * a hex FormatException as a JsonException quoting the text. The three ByteArrayArrayConverter
 * subclasses add no behaviour; they only give distinct converter types.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Extensions;

namespace Valteren.Serialization.Json;

/// <summary>Bytes as "0x" hex data ("0x" for none); reads with or without "0x".</summary>
public class ByteArrayConverter : JsonConverter<byte[]>
{
    public override byte[]? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : ReadBytes(ref reader);

    public override void Write(Utf8JsonWriter writer, byte[] value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToHexString(true));

    internal static byte[] ReadBytes(ref Utf8JsonReader reader)
    {
        // Null is rejected here, so callers that allow null must check for it first.
        if (reader.TokenType != JsonTokenType.String) throw new JsonException($"Expected a hex string, got {reader.TokenType}.");
        string text = reader.GetString()!;
        try
        {
            // Bytes.FromHexString decides which hex it accepts; only its FormatException is
            // converted.
            return Bytes.FromHexString(text);
        }
        catch (FormatException e)
        {
            throw new JsonException($"'{text}' is not hex data.", e);
        }
    }
}

/// <summary>A list of byte arrays as a JSON array of "0x" hex strings.</summary>
public class ByteArrayArrayConverter : JsonConverter<byte[][]>
{
    public override byte[][]? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        if (reader.TokenType != JsonTokenType.StartArray) throw new JsonException($"Expected an array, got {reader.TokenType}.");
        List<byte[]> items = [];
        // Reads elements until the closing bracket. A null element throws, since ReadBytes takes
        // only strings.
        while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
        {
            items.Add(ByteArrayConverter.ReadBytes(ref reader));
        }

        // An empty JSON array gives an empty array, not null.
        return items.ToArray();
    }

    public override void Write(Utf8JsonWriter writer, byte[][] value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        foreach (byte[] item in value) writer.WriteStringValue(item.ToHexString(true));
        writer.WriteEndArray();
    }
}

/// <summary>A payload's transactions (each the encoded transaction).</summary>
public class TransactionsByteArrayArrayConverter : ByteArrayArrayConverter;

/// <summary>A payload's execution requests (each type byte plus data).</summary>
public class ExecutionRequestsByteArrayArrayConverter : ByteArrayArrayConverter;

/// <summary>A blobs bundle's commitments, proofs or blobs.</summary>
public class BlobsBundleByteArrayArrayConverter : ByteArrayArrayConverter;

/// <summary>A 256-byte bloom as "0x" hex data.</summary>
public class BloomConverter : JsonConverter<Bloom>
{
    public override Bloom? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        byte[] bytes = ByteArrayConverter.ReadBytes(ref reader);
        // Only exactly Bloom.ByteLength bytes are accepted; 255 bytes, for example, throws.
        return bytes.Length == Bloom.ByteLength ? new Bloom(bytes) : throw new JsonException($"A bloom has {Bloom.ByteLength} bytes, not {bytes.Length}.");
    }

    public override void Write(Utf8JsonWriter writer, Bloom value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Bytes.ToHexString(true));
}

/// <summary><see cref="HexBytes"/> as "0x" hex data.</summary>
public class HexBytesConverter : JsonConverter<HexBytes>
{
    /// <summary>
    /// There is no null check, so a JSON null throws a JsonException from ReadBytes.
    /// </summary>
    public override HexBytes Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        new(ByteArrayConverter.ReadBytes(ref reader));

    public override void Write(Utf8JsonWriter writer, HexBytes value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Bytes.Span.ToHexString(true));
}
