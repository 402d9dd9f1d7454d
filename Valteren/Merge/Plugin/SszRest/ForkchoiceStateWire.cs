/*
 * Encodes, decodes and hashes the forkchoice state as a fixed-size SSZ container of three 32-byte
 * hashes, so it needs no offsets. Lists of it are plain runs of 96-byte items, which SszListCodec
 * splits and joins by that stride.
 */
using System;
using System.Buffers;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed-size container of 96 bytes: head, safe and finalized block hashes. A null hash is written
/// and hashed as zeros.
/// </summary>
[SszContainer(false)]
public struct ForkchoiceStateWire : ISszCodec<ForkchoiceStateWire>
{
    /// <summary>
    /// Three 32-byte hashes.
    /// </summary>
    private const int Length = 96;

    public Hash256? HeadBlockHash { get; set; }
    public Hash256? SafeBlockHash { get; set; }
    public Hash256? FinalizedBlockHash { get; set; }

    public static int GetLength(ForkchoiceStateWire container) => Length;

    /// <summary>
    /// Fixed-size items carry no offset table, so 2 states take 192 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceStateWire> container) => container.Length * Length;

    public static byte[] Encode(ForkchoiceStateWire container) => SszListCodec<ForkchoiceStateWire>.Encode(container);

    /// <summary>
    /// The hashes are written in head, safe, finalized order into the first 96 bytes; any bytes
    /// past 96 are left as they were.
    /// </summary>
    public static void Encode(Span<byte> data, ForkchoiceStateWire container) =>
        Hash256SszVectorTypeConverter.ToSpan(data[..Length], [container.HeadBlockHash, container.SafeBlockHash, container.FinalizedBlockHash]);

    public static byte[] Encode(ReadOnlySpan<ForkchoiceStateWire> items) => SszListCodec<ForkchoiceStateWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceStateWire> items) => SszListCodec<ForkchoiceStateWire>.EncodeFixed(data, items, Length);

    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceStateWire container)
    {
        // Input must be exactly 96 bytes, so trailing data is rejected rather than ignored.
        SszCodecHelpers.ValidateSszExactLength(data.Length, Length, nameof(ForkchoiceStateWire));
        container = new ForkchoiceStateWire
        {
            HeadBlockHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(0, 32)),
            SafeBlockHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(32, 32)),
            FinalizedBlockHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(64, 32)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceStateWire container) => SszListCodec<ForkchoiceStateWire>.Decode(data, out container);

    /// <summary>
    /// The data is cut into 96-byte items, so 192 bytes decode to two states.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceStateWire[] container) => SszListCodec<ForkchoiceStateWire>.DecodeFixed(data, Length, out container);

    public static void Merkleize(ForkchoiceStateWire container, out UInt256 root)
    {
        // Three slots, one for each hash.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        // Each hash is fed as its own chunk, in the same order as the encoding.
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.HeadBlockHash);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.SafeBlockHash);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.FinalizedBlockHash);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceStateWire> container, out UInt256 root) => SszListCodec<ForkchoiceStateWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<ForkchoiceStateWire> container, ulong limit, out UInt256 root) => SszListCodec<ForkchoiceStateWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceStateWire> container, out UInt256 root) => SszListCodec<ForkchoiceStateWire>.MerkleizeProgressiveList(container, out root);
}
