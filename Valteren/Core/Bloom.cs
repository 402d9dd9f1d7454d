/*
 * Holds a 256-byte log bloom filter that compares and hashes by its bytes. A bloom can be built
 * from log entries: each address and each topic is hashed with Keccak, and the hash sets three
 * bits.
 */
using System;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Serialization.Json;

namespace Valteren.Core;

/// <summary>The 2048-bit (256-byte) log bloom filter of a block or receipt.</summary>
[JsonConverter(typeof(BloomConverter))]
public sealed class Bloom : IEquatable<Bloom>
{
    public const int ByteLength = 256;

    public static readonly Bloom Empty = new();

    public byte[] Bytes { get; }

    public Bloom() => Bytes = new byte[ByteLength];

    public Bloom(byte[] bytes)
    {
        ArgumentNullException.ThrowIfNull(bytes);
        if (bytes.Length != ByteLength) throw new ArgumentException($"A bloom has {ByteLength} bytes, not {bytes.Length}.", nameof(bytes));
        Bytes = bytes;
    }

    public Bloom(ReadOnlySpan<byte> bytes) : this(bytes.ToArray()) { }

    /// <summary>The bloom of <paramref name="logs"/>: each address and topic sets the three bits its Keccak names.</summary>
    public Bloom(IEnumerable<LogEntry> logs) : this()
    {
        foreach (LogEntry log in logs)
        {
            Set(log.Address.Bytes);
            foreach (Hash256 topic in log.Topics) Set(topic.Bytes);
        }
    }

    private void Set(ReadOnlySpan<byte> item)
    {
        ValueHash256 hash = ValueKeccak.Compute(item);
        // Bytes 0–1, 2–3 and 4–5 of the hash are each read as a big-endian 16-bit number, and the
        // low 11 bits give a bit index from 0 to 2047.
        for (int i = 0; i < 6; i += 2)
        {
            int bit = ((hash.Bytes[i] << 8) | hash.Bytes[i + 1]) & 2047;
            // Bit 0 is the lowest bit of the last byte, so the filter reads as one big-endian
            // number. For example, bit 2047 gives index 255 - 2047 / 8 = 0 and mask 1 << 7, the
            // top bit of byte 0.
            Bytes[ByteLength - 1 - bit / 8] |= (byte)(1 << (bit % 8));
        }
    }

    public bool Equals(Bloom? other) => other is not null && Bytes.AsSpan().SequenceEqual(other.Bytes);
    public override bool Equals(object? obj) => obj is Bloom other && Equals(other);
    public override int GetHashCode()
    {
        HashCode hash = new();
        hash.AddBytes(Bytes);
        return hash.ToHashCode();
    }

    public override string ToString() => Bytes.ToHexString(true);
}
