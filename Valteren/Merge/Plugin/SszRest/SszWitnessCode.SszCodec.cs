/*
 * Gives a witness code entry its SSZ encoding, decoding and hash root as a bare byte list of at
 * most 65536 bytes, with no offset for the container itself. The single-entry methods act on Bytes
 * directly through the shared byte-list routines and SszCodecHelpers. Arrays of entries are laid
 * out as variable-size items through SszListCodec.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Encoded as the byte list alone (at most 65536 bytes, no offset of its own); its root is the
/// byte list's root. A null list counts as empty.
/// </summary>
public partial struct SszWitnessCode : ISszCodec<SszWitnessCode>
{
    /// <summary>
    /// This one cap is passed to the length, encode, decode and merkleize calls, so all four
    /// enforce the same limit.
    /// </summary>
    private const ulong BytesLimit = 65536;

    public static int GetLength(SszWitnessCode container) => SszListCodec<SszWitnessCode>.GetByteListLength(container.Bytes, BytesLimit);

    public static int GetLength(ReadOnlySpan<SszWitnessCode> container) => SszListCodec<SszWitnessCode>.GetVariableLength(container);

    public static byte[] Encode(SszWitnessCode container) => SszListCodec<SszWitnessCode>.Encode(container);

    public static void Encode(Span<byte> data, SszWitnessCode container) => SszListCodec<SszWitnessCode>.EncodeByteList(data, container.Bytes, BytesLimit);

    public static byte[] Encode(ReadOnlySpan<SszWitnessCode> items) => SszListCodec<SszWitnessCode>.Encode(items);

    /// <summary>
    /// Entries vary in size, so an array is written as an offset table followed by each entry's
    /// bytes.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessCode> items) => SszListCodec<SszWitnessCode>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessCode container) =>
        container = new SszWitnessCode { Bytes = SszCodecHelpers.DecodeSszByteList(data, BytesLimit, nameof(SszWitnessCode), nameof(Bytes)) };

    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessCode container) => SszListCodec<SszWitnessCode>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessCode[] container) => SszListCodec<SszWitnessCode>.DecodeVariable(data, out container);

    /// <summary>
    /// Each byte is an element of size 1, so 32 bytes fill one chunk, and the 65536 limit sizes the
    /// tree for 2048 chunks. AsSpan on a null array gives an empty span, so a null list hashes as
    /// an empty one.
    /// </summary>
    public static void Merkleize(SszWitnessCode container, out UInt256 root) =>
        SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), 1, BytesLimit, out root);

    public static void MerkleizeVector(ReadOnlySpan<SszWitnessCode> container, out UInt256 root) => SszListCodec<SszWitnessCode>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszWitnessCode> container, ulong limit, out UInt256 root) => SszListCodec<SszWitnessCode>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessCode> container, out UInt256 root) => SszListCodec<SszWitnessCode>.MerkleizeProgressiveList(container, out root);
}
