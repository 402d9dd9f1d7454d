/*
 * Encodes, decodes and hashes WithdrawalRequest as SSZ. GetLength also checks that the validator
 * key is exactly 48 bytes, so Encode and Merkleize call it first and discard its result. List
 * forms go through SszListCodec with the fixed length, so items sit back to back. Merkleize hashes
 * the key on its own and feeds that root as one field, since 48 bytes do not fit in one chunk.
 * Encode and Decode share the slices 0-20, 20-68 and 68-76.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Stateless.Execution.IO;

/// <summary>
/// Fixed-size container of 76 bytes with no offsets: the source address (20), the validator key
/// (48) and the amount (8). A null address is written and hashed as zeros.
/// </summary>
public partial struct WithdrawalRequest : ISszCodec<WithdrawalRequest>
{
    /// <summary>
    /// 20 + 48 + 8 = 76.
    /// </summary>
    private const int Length = 76;

    public static int GetLength(WithdrawalRequest container)
    {
        // A key of any length other than 48 throws here, before anything is written or hashed.
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.ValidatorPublicKey.Span, 48, nameof(WithdrawalRequest), nameof(ValidatorPublicKey));
        return Length;
    }

    /// <summary>
    /// Count × 76, so two requests take 152 bytes; keys are not checked on this path.
    /// </summary>
    public static int GetLength(ReadOnlySpan<WithdrawalRequest> container) => container.Length * Length;

    public static byte[] Encode(WithdrawalRequest container) => SszListCodec<WithdrawalRequest>.Encode(container);

    public static void Encode(Span<byte> data, WithdrawalRequest container)
    {
        // Called only for its key-length check; the length is already known.
        GetLength(container);
        // A null address becomes 20 zero bytes.
        if (container.SourceAddress is null) data.Slice(0, 20).Clear();
        else AddressSszVectorTypeConverter.ToSpan(data.Slice(0, 20), container.SourceAddress);
        // The 48 key bytes go to offsets 20-68.
        ByteSszBasicTypeConverter.ToSpan(data.Slice(20, 48), container.ValidatorPublicKey.Span);
        // The amount fills the last 8 bytes, 68-76.
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(68, 8), container.Amount);
    }

    public static byte[] Encode(ReadOnlySpan<WithdrawalRequest> items) => SszListCodec<WithdrawalRequest>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<WithdrawalRequest> items) => SszListCodec<WithdrawalRequest>.EncodeFixed(data, items, Length);

    public static void Decode(ReadOnlySpan<byte> data, out WithdrawalRequest container)
    {
        // Only an input of exactly 76 bytes is accepted.
        SszCodecHelpers.ValidateSszExactLength(data.Length, Length, nameof(WithdrawalRequest));
        container = new WithdrawalRequest
        {
            SourceAddress = AddressSszVectorTypeConverter.FromSpan(data.Slice(0, 20)),
            ValidatorPublicKey = SszCodecHelpers.DecodeSszByteVector(data.Slice(20, 48), 48, nameof(WithdrawalRequest), nameof(ValidatorPublicKey)),
            Amount = UInt64SszBasicTypeConverter.FromSpan(data.Slice(68, 8)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out WithdrawalRequest container) => SszListCodec<WithdrawalRequest>.Decode(data, out container);

    /// <summary>
    /// Splits the input into 76-byte items.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out WithdrawalRequest[] container) => SszListCodec<WithdrawalRequest>.DecodeFixed(data, Length, out container);

    public static void Merkleize(WithdrawalRequest container, out UInt256 root)
    {
        // Checks the key first, so a wrong-length key fails instead of hashing.
        GetLength(container);
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, container.SourceAddress);
        // 48 bytes span two 32-byte chunks (32 + 16 padded), so the key is merkleized to its own
        // root first.
        SszCodecHelpers.MerkleizeBasicVector<byte>(container.ValidatorPublicKey.Span, 1, 48, out UInt256 publicKeyRoot);
        merkleizer.Feed(publicKeyRoot);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Amount);
        // The root covers three field chunks: address, key root and amount.
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// The vector, list and progressive forms delegate to SszListCodec.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<WithdrawalRequest> container, out UInt256 root) => SszListCodec<WithdrawalRequest>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<WithdrawalRequest> container, ulong limit, out UInt256 root) => SszListCodec<WithdrawalRequest>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<WithdrawalRequest> container, out UInt256 root) => SszListCodec<WithdrawalRequest>.MerkleizeProgressiveList(container, out root);
}
