/*
 * Gives validation errors, held as a byte list, an SSZ codec in the same pattern as a transaction.
 * Single values are sized, encoded, decoded and hashed directly, and arrays go through the generic
 * variable-size list codec.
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
public partial struct SszValidationError : ISszCodec<SszValidationError>
{
    /// <summary>
    /// 1024 bytes, applied when sizing, encoding and decoding, and used as the tree limit when
    /// hashing.
    /// </summary>
    private const ulong BytesLimit = 1024;

    /// <summary>
    /// The encoded length is the byte count alone; 10 bytes give 10.
    /// </summary>
    public static int GetLength(SszValidationError container) => SszListCodec<SszValidationError>.GetByteListLength(container.Bytes, BytesLimit);

    public static int GetLength(ReadOnlySpan<SszValidationError> container) => SszListCodec<SszValidationError>.GetVariableLength(container);

    public static byte[] Encode(SszValidationError container) => SszListCodec<SszValidationError>.Encode(container);

    /// <summary>
    /// Writes the bytes with nothing before them, checked against the 1024-byte limit.
    /// </summary>
    public static void Encode(Span<byte> data, SszValidationError container) => SszListCodec<SszValidationError>.EncodeByteList(data, container.Bytes, BytesLimit);

    public static byte[] Encode(ReadOnlySpan<SszValidationError> items) => SszListCodec<SszValidationError>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<SszValidationError> items) => SszListCodec<SszValidationError>.EncodeVariable(data, items);

    /// <summary>
    /// Takes the whole span as the bytes, checked against the 1024-byte limit.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszValidationError container) =>
        container = new SszValidationError { Bytes = SszCodecHelpers.DecodeSszByteList(data, BytesLimit, nameof(SszValidationError), nameof(Bytes)) };

    public static void Decode(ReadOnlySequence<byte> data, out SszValidationError container) => SszListCodec<SszValidationError>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszValidationError[] container) => SszListCodec<SszValidationError>.DecodeVariable(data, out container);

    /// <summary>
    /// Hashes the bytes as a list of single bytes limited to 1024, which is 32 chunks of 32; a null
    /// list hashes as empty.
    /// </summary>
    public static void Merkleize(SszValidationError container, out UInt256 root) =>
        SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), 1, BytesLimit, out root);

    public static void MerkleizeVector(ReadOnlySpan<SszValidationError> container, out UInt256 root) => SszListCodec<SszValidationError>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszValidationError> container, ulong limit, out UInt256 root) => SszListCodec<SszValidationError>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszValidationError> container, out UInt256 root) => SszListCodec<SszValidationError>.MerkleizeProgressiveList(container, out root);
}
