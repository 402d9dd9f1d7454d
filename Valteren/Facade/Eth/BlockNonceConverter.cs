/*
 * Converts a ulong nonce to and from big-endian hex: Read left-pads shorter input with zeros, and
 * Write emits all 8 bytes.
 */
using System;
using System.Buffers.Binary;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Extensions;

namespace Valteren.Facade.Eth;

/// <summary>A block nonce as 8 bytes of "0x" hex, leading zeros kept ("0x0000000000000042").</summary>
public class BlockNonceConverter : JsonConverter<ulong>
{
    public override ulong Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null yields no string and is rejected.
        byte[] bytes = Bytes.FromHexString(reader.GetString() ?? throw new JsonException("A block nonce is a hex string."));
        // More than 8 bytes cannot fit a ulong, so the input is refused rather than truncated.
        if (bytes.Length > sizeof(ulong)) throw new JsonException("A block nonce has at most 8 bytes.");
        Span<byte> padded = stackalloc byte[sizeof(ulong)];
        // Right-aligns the bytes: "0x42" fills only the last byte, giving 66.
        bytes.CopyTo(padded[(sizeof(ulong) - bytes.Length)..]);
        return BinaryPrimitives.ReadUInt64BigEndian(padded);
    }

    public override void Write(Utf8JsonWriter writer, ulong value, JsonSerializerOptions options)
    {
        Span<byte> bytes = stackalloc byte[sizeof(ulong)];
        BinaryPrimitives.WriteUInt64BigEndian(bytes, value);
        writer.WriteStringValue(bytes.ToHexString(true));
    }
}
