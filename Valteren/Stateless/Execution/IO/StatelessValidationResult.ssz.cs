/*
 * Encodes, decodes and hashes StatelessValidationResult as SSZ. The single-value methods use fixed
 * slices, while the list forms hand off to SszListCodec with the fixed item length, so items sit
 * back to back without offsets. Merkleize feeds the four fields as chunks and takes the root.
 * Encode, Decode and Length must agree on the slices 0-32, 32, 33-41 and 41-43, so changing one
 * means changing the others.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Stateless.Execution.IO;

/// <summary>
/// Fixed-size container of 43 bytes: the request root (32), the success flag (1), the chain id (8)
/// and the schema id (2, little-endian). A null root is written and hashed as zeros.
/// </summary>
public partial struct StatelessValidationResult : ISszCodec<StatelessValidationResult>
{
    /// <summary>
    /// 32 + 1 + 8 + 2 = 43.
    /// </summary>
    private const int Length = 43;

    public static int GetLength(StatelessValidationResult container) => Length;

    /// <summary>
    /// Three results take 3 × 43 = 129 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<StatelessValidationResult> container) => container.Length * Length;

    public static byte[] Encode(StatelessValidationResult container) => SszListCodec<StatelessValidationResult>.Encode(container);

    public static void Encode(Span<byte> data, StatelessValidationResult container)
    {
        // The root is wrapped in a one-element collection for the vector converter.
        Hash256SszVectorTypeConverter.ToSpan(data.Slice(0, 32), [container.NewPayloadRequestRoot]);
        BooleanSszBasicTypeConverter.ToSpan(data.Slice(32, 1), container.IsSuccess);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(33, 8), container.ChainId);
        // The schema id is written with BinaryPrimitives rather than a converter, at the
        // container's last two bytes.
        BinaryPrimitives.WriteUInt16LittleEndian(data.Slice(41, 2), container.SchemaId);
    }

    public static byte[] Encode(ReadOnlySpan<StatelessValidationResult> items) => SszListCodec<StatelessValidationResult>.Encode(items);

    /// <summary>
    /// Writes each item at index × 43 through the fixed-size list codec.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<StatelessValidationResult> items) => SszListCodec<StatelessValidationResult>.EncodeFixed(data, items, Length);

    public static void Decode(ReadOnlySpan<byte> data, out StatelessValidationResult container)
    {
        // Any length other than 43 is rejected before slicing, so 42 or 44 bytes fail.
        SszCodecHelpers.ValidateSszExactLength(data.Length, Length, nameof(StatelessValidationResult));
        container = new StatelessValidationResult
        {
            NewPayloadRequestRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(0, 32)),
            IsSuccess = BooleanSszBasicTypeConverter.FromSpan(data.Slice(32, 1)),
            ChainId = UInt64SszBasicTypeConverter.FromSpan(data.Slice(33, 8)),
            SchemaId = BinaryPrimitives.ReadUInt16LittleEndian(data.Slice(41, 2)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out StatelessValidationResult container) => SszListCodec<StatelessValidationResult>.Decode(data, out container);

    /// <summary>
    /// Splits the input into 43-byte items.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out StatelessValidationResult[] container) => SszListCodec<StatelessValidationResult>.DecodeFixed(data, Length, out container);

    public static void Merkleize(StatelessValidationResult container, out UInt256 root)
    {
        // Four chunks are fed below, and the Merkleizer works in this three-entry stack buffer.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.NewPayloadRequestRoot);
        BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.IsSuccess);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.ChainId);
        // The schema id is widened to a UInt256 and fed as its own chunk.
        merkleizer.Feed(new UInt256(container.SchemaId));
        // The root covers the four field chunks, in the order they were fed.
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// The vector, list and progressive forms all delegate to SszListCodec.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<StatelessValidationResult> container, out UInt256 root) => SszListCodec<StatelessValidationResult>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<StatelessValidationResult> container, ulong limit, out UInt256 root) => SszListCodec<StatelessValidationResult>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<StatelessValidationResult> container, out UInt256 root) => SszListCodec<StatelessValidationResult>.MerkleizeProgressiveList(container, out root);
}
