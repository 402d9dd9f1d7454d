/*
 * Readers of fixed-size and Ethereum values built on RlpReader, throwing RlpReaderException on a
 * wrong length or form, plus the UInt256 writer. The decoders of this namespace build hashes,
 * addresses, big integers and arrays with them.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.FluentRlp.Instances;

namespace Valteren.Serialization.Rlp;

/// <summary>Reads of the Ethereum types on <see cref="RlpReader"/>.</summary>
public static class RlpReaderExtensions
{
    /// <summary>Throws when bytes are left after the items read.</summary>
    public static void CheckEnd(this ref RlpReader reader)
    {
        // Used after a top-level read to refuse trailing bytes.
        if (reader.HasNext) throw new RlpReaderException("RLP input has bytes after the last item");
    }

    /// <summary>A list whose every item <paramref name="decoder"/> reads.</summary>
    public static T[] DecodeArray<T>(this ref RlpReader reader, IRlpValueDecoder<T> decoder)
        => reader.ReadArray((scoped ref RlpReader items) => decoder.Decode(ref items)!);

    /// <summary>
    /// The item must be exactly Hash256.Size bytes.
    /// </summary>
    internal static Hash256 ReadHash(this ref RlpReader reader) => new(reader.ReadFixed(Hash256.Size));

    /// <summary>An empty string reads as null (no recipient).</summary>
    internal static Address? ReadAddress(this ref RlpReader reader)
    {
        ReadOnlySpan<byte> bytes = reader.ReadBytes();
        if (bytes.IsEmpty) return null;
        // Only an empty string or exactly Address.Size bytes are accepted.
        if (bytes.Length != Address.Size) throw new RlpReaderException($"RLP address has {bytes.Length} bytes");
        return new Address(bytes);
    }

    internal static ReadOnlySpan<byte> ReadFixed(this ref RlpReader reader, int length)
    {
        ReadOnlySpan<byte> bytes = reader.ReadBytes();
        if (bytes.Length != length) throw new RlpReaderException($"RLP item has {bytes.Length} bytes, not {length}");
        return bytes;
    }

    internal static UInt256 ReadUInt256(this ref RlpReader reader)
    {
        ReadOnlySpan<byte> bytes = reader.ReadBytes();
        if (bytes.Length > 32) throw new RlpReaderException("RLP integer does not fit in UInt256");
        // The integer must use its shortest form. [0x05] reads as 5, [0x00, 0x05] is refused, and
        // an empty string reads as zero.
        if (bytes.Length != 0 && bytes[0] == 0) throw new RlpReaderException("RLP integer has a leading zero byte");
        return new UInt256(bytes, isBigEndian: true);
    }

    internal static void WriteUInt256(this ref RlpWriter writer, in UInt256 value)
    {
        // The value is laid out in a 32-byte big-endian stack buffer, and all 32 bytes are passed
        // to WriteIntegerBytes.
        Span<byte> bytes = stackalloc byte[32];
        value.ToBigEndian(bytes);
        writer.WriteIntegerBytes(bytes);
    }
}
