/*
 * Encodes one progressive byte list as its raw bytes, with no length or offset, so the caller's
 * slice alone bounds an item; InputDecoder slices by SSZ offsets before decoding. The overloads
 * that take several items hand the work to SszListCodec as a list of variable-size items. Hashing
 * one item goes through SszCodecHelpers.MerkleizeProgressiveBasicList instead.
 */
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution;

/// <summary>
/// A progressive byte list (EIP-7916), such as an encoded transaction: encoded as the bytes alone
/// (no offset of its own), hashed as merkleize_progressive of the packed bytes with the length
/// mixed in. A null list counts as empty.
/// </summary>
[SszContainer(true)]
public struct SszProgressiveBytes : ISszCodec<SszProgressiveBytes>
{
    [SszProgressiveList]
    public byte[]? Bytes { get; set; }

    /// <summary>
    /// AsSpan on a null array gives an empty span, so null Bytes has length 0.
    /// </summary>
    public static int GetLength(SszProgressiveBytes container) => container.Bytes.AsSpan().Length;

    public static int GetLength(ReadOnlySpan<SszProgressiveBytes> container) => SszListCodec<SszProgressiveBytes>.GetVariableLength(container);

    public static byte[] Encode(SszProgressiveBytes container) => SszListCodec<SszProgressiveBytes>.Encode(container);

    /// <summary>
    /// Writes nothing for null Bytes; otherwise data needs at least GetLength bytes or CopyTo
    /// throws.
    /// </summary>
    public static void Encode(Span<byte> data, SszProgressiveBytes container) => container.Bytes.AsSpan().CopyTo(data);

    public static byte[] Encode(ReadOnlySpan<SszProgressiveBytes> items) => SszListCodec<SszProgressiveBytes>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<SszProgressiveBytes> items) => SszListCodec<SszProgressiveBytes>.EncodeVariable(data, items);

    /// <summary>
    /// Takes the whole span as the list and copies it with ToArray, so the item no longer depends
    /// on the input buffer; an empty span gives an empty array, not null.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszProgressiveBytes container) => container = new SszProgressiveBytes { Bytes = data.ToArray() };

    /// <summary>
    /// Unlike the span overload just above, a sequence is decoded through SszListCodec rather than
    /// copied directly.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out SszProgressiveBytes container) => SszListCodec<SszProgressiveBytes>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszProgressiveBytes[] container) => SszListCodec<SszProgressiveBytes>.DecodeVariable(data, out container);

    /// <summary>
    /// Bytes is passed on even when null.
    /// </summary>
    public static void Merkleize(SszProgressiveBytes container, out UInt256 root) => SszCodecHelpers.MerkleizeProgressiveBasicList(container.Bytes, out root);

    public static void MerkleizeVector(ReadOnlySpan<SszProgressiveBytes> container, out UInt256 root) => SszListCodec<SszProgressiveBytes>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszProgressiveBytes> container, ulong limit, out UInt256 root) => SszListCodec<SszProgressiveBytes>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszProgressiveBytes> container, out UInt256 root) => SszListCodec<SszProgressiveBytes>.MerkleizeProgressiveList(container, out root);
}
