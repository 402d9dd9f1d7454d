/*
 * Gives a witness node its SSZ encoding, decoding and hash root as a bare byte list of at most
 * 1024 bytes, with no offset for the node itself. The single-node methods work on Bytes through
 * the shared byte-list routines and SszCodecHelpers. Arrays of nodes go through SszListCodec as
 * variable-size items with an offset table.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Encoded as the byte list alone (at most 1024 bytes, no offset of its own); its root is the
/// byte list's root. A null list counts as empty.
/// </summary>
public partial struct SszWitnessNode : ISszCodec<SszWitnessNode>
{
    /// <summary>
    /// The length, encode, decode and merkleize calls all share this one limit, so raising it
    /// changes both the size of accepted input and the hash root.
    /// </summary>
    private const ulong BytesLimit = 1024;

    public static int GetLength(SszWitnessNode container) => SszListCodec<SszWitnessNode>.GetByteListLength(container.Bytes, BytesLimit);

    public static int GetLength(ReadOnlySpan<SszWitnessNode> container) => SszListCodec<SszWitnessNode>.GetVariableLength(container);

    public static byte[] Encode(SszWitnessNode container) => SszListCodec<SszWitnessNode>.Encode(container);

    public static void Encode(Span<byte> data, SszWitnessNode container) => SszListCodec<SszWitnessNode>.EncodeByteList(data, container.Bytes, BytesLimit);

    public static byte[] Encode(ReadOnlySpan<SszWitnessNode> items) => SszListCodec<SszWitnessNode>.Encode(items);

    /// <summary>
    /// Nodes vary in size, so an array of nodes is encoded as an offset table followed by each
    /// node's bytes.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessNode> items) => SszListCodec<SszWitnessNode>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessNode container) =>
        container = new SszWitnessNode { Bytes = SszCodecHelpers.DecodeSszByteList(data, BytesLimit, nameof(SszWitnessNode), nameof(Bytes)) };

    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessNode container) => SszListCodec<SszWitnessNode>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessNode[] container) => SszListCodec<SszWitnessNode>.DecodeVariable(data, out container);

    /// <summary>
    /// With one byte per element, 32 bytes make a chunk, so the 1024 limit sizes the tree for 32
    /// chunks. A null Bytes becomes an empty span through AsSpan and hashes as an empty list.
    /// </summary>
    public static void Merkleize(SszWitnessNode container, out UInt256 root) =>
        SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), 1, BytesLimit, out root);

    public static void MerkleizeVector(ReadOnlySpan<SszWitnessNode> container, out UInt256 root) => SszListCodec<SszWitnessNode>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszWitnessNode> container, ulong limit, out UInt256 root) => SszListCodec<SszWitnessNode>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessNode> container, out UInt256 root) => SszListCodec<SszWitnessNode>.MerkleizeProgressiveList(container, out root);
}
