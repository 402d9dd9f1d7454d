/*
 * Wraps one opaque byte list as an SSZ value and plugs it into the generic list codec, so arrays
 * of transactions are sized, encoded, decoded and hashed as variable-size lists. An extension
 * turns a decoded array into plain byte arrays.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// An opaque transaction (or execution request): a byte list of at most 2^30 bytes, encoded as
/// those bytes alone, with no offset of its own.
/// </summary>
[SszContainer(true)]
public struct SszTransaction : ISszCodec<SszTransaction>
{
    /// <summary>
    /// 2^30 bytes; the same limit is applied when sizing, encoding, decoding and hashing a single
    /// item.
    /// </summary>
    private const ulong BytesLimit = 1073741824;

    [SszList(BytesLimit)]
    public byte[]? Bytes { get; set; }

    /// <summary>
    /// The length is just the byte count, subject to the limit.
    /// </summary>
    public static int GetLength(SszTransaction container) => SszListCodec<SszTransaction>.GetByteListLength(container.Bytes, BytesLimit);

    public static int GetLength(ReadOnlySpan<SszTransaction> container) => SszListCodec<SszTransaction>.GetVariableLength(container);

    public static byte[] Encode(SszTransaction container) => SszListCodec<SszTransaction>.Encode(container);

    public static void Encode(Span<byte> data, SszTransaction container) => SszListCodec<SszTransaction>.EncodeByteList(data, container.Bytes, BytesLimit);

    public static byte[] Encode(ReadOnlySpan<SszTransaction> items) => SszListCodec<SszTransaction>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<SszTransaction> items) => SszListCodec<SszTransaction>.EncodeVariable(data, items);

    /// <summary>
    /// The whole span becomes the item's bytes, since the byte list carries no length of its own;
    /// an enclosing list's offsets decide where it ends.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszTransaction container) =>
        container = new SszTransaction { Bytes = SszCodecHelpers.DecodeSszByteList(data, BytesLimit, nameof(SszTransaction), nameof(Bytes)) };

    public static void Decode(ReadOnlySequence<byte> data, out SszTransaction container) => SszListCodec<SszTransaction>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszTransaction[] container) => SszListCodec<SszTransaction>.DecodeVariable(data, out container);

    /// <summary>
    /// Root of a list of single bytes under the 2^30 limit; a null list hashes as empty.
    /// </summary>
    public static void Merkleize(SszTransaction container, out UInt256 root) =>
        SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), 1, BytesLimit, out root);

    public static void MerkleizeVector(ReadOnlySpan<SszTransaction> container, out UInt256 root) => SszListCodec<SszTransaction>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszTransaction> container, ulong limit, out UInt256 root) => SszListCodec<SszTransaction>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszTransaction> container, out UInt256 root) => SszListCodec<SszTransaction>.MerkleizeProgressiveList(container, out root);
}

public static class SszTransactionExtensions
{
    /// <summary>The raw bytes of each item; a null item gives an empty array.</summary>
    public static byte[][] ToExecutionRequests(this SszTransaction[] transactions)
    {
        // The result matches the input in length and order.
        byte[][] requests = new byte[transactions.Length][];
        for (int i = 0; i < transactions.Length; i++) requests[i] = transactions[i].Bytes ?? [];
        return requests;
    }
}
