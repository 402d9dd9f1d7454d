/*
 * SSZ codec for the Cancun payload attributes: a 96-byte head followed by the withdrawals list. It
 * also hosts WriteCommon and FeedCommon, which the later attribute codecs reuse for their first 96
 * bytes and their first five roots. Encode checks the limit, writes the head with the withdrawals
 * offset pointing just past it, then the withdrawals. Decode reads that offset back from bytes
 * 60–63, checks it, and reads the remaining fields at fixed positions. Merkleize feeds the five
 * field roots in declaration order.
 */
using System;
using System.Buffers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// PayloadAttributesV3 (Cancun): fixed part of 96 bytes (timestamp, randao, fee recipient,
/// withdrawals offset, parent beacon block root), then the withdrawals. Null values are written and
/// hashed as zeros or an empty list.
/// </summary>
[SszContainer(false)]
public struct PayloadAttributesV3Wire : ISszPayloadAttributesWire, ISszCodec<PayloadAttributesV3Wire>
{
    /// <summary>
    /// 8 (timestamp) + 32 (randao) + 20 (fee recipient) + 4 (withdrawals offset) + 32 (parent
    /// beacon block root) = 96.
    /// </summary>
    private const int FixedLength = 96;

    public ulong Timestamp { get; set; }
    public Hash256? PrevRandao { get; set; }
    public Address? SuggestedFeeRecipient { get; set; }
    /// <summary>
    /// Limit of 16 withdrawals, enforced in GetLength, Decode and the root.
    /// </summary>
    [SszList(16)]
    public SszWithdrawal[]? Withdrawals { get; set; }
    public Hash256? ParentBeaconBlockRoot { get; set; }

    /// <summary>
    /// With 44-byte withdrawals, as Decode reads them, two withdrawals give 96 + 88 = 184 bytes. A
    /// null list gives 96.
    /// </summary>
    public static int GetLength(PayloadAttributesV3Wire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(PayloadAttributesV3Wire), nameof(Withdrawals));
        return FixedLength + SszWithdrawal.GetLength(container.Withdrawals.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<PayloadAttributesV3Wire> container) => SszListCodec<PayloadAttributesV3Wire>.GetVariableLength(container);

    public static byte[] Encode(PayloadAttributesV3Wire container) => SszListCodec<PayloadAttributesV3Wire>.Encode(container);

    public static void Encode(Span<byte> data, PayloadAttributesV3Wire container)
    {
        // The result is discarded; the call throws for more than 16 withdrawals before anything is
        // written. The data span must already be sized by GetLength.
        GetLength(container);
        // Withdrawals are the only variable field, so their offset is the head length itself.
        WriteCommon(data, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, FixedLength, container.ParentBeaconBlockRoot);
        SszWithdrawal.Encode(data[FixedLength..], container.Withdrawals.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<PayloadAttributesV3Wire> items) => SszListCodec<PayloadAttributesV3Wire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadAttributesV3Wire> items) => SszListCodec<PayloadAttributesV3Wire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV3Wire container)
    {
        // Rejects data shorter than the head before any fixed slice is taken.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(PayloadAttributesV3Wire));
        // The withdrawals offset sits between the fee recipient and the parent beacon block root.
        int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(60, 4));
        // The offset is validated against the fixed length and the data before it is used to
        // slice.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(PayloadAttributesV3Wire), withdrawalsOffset);
        // All bytes from the offset to the end are withdrawals of 44 bytes each, at most 16.
        SszListCodec<SszWithdrawal>.DecodeFixed(data[withdrawalsOffset..], 44, out SszWithdrawal[] withdrawals, 16);
        container = new PayloadAttributesV3Wire
        {
            Timestamp = UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8)),
            PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(8, 32)),
            SuggestedFeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(40, 20)),
            Withdrawals = withdrawals,
            ParentBeaconBlockRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(64, 32)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadAttributesV3Wire container) => SszListCodec<PayloadAttributesV3Wire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV3Wire[] container) => SszListCodec<PayloadAttributesV3Wire>.DecodeVariable(data, out container);

    public static void Merkleize(PayloadAttributesV3Wire container, out UInt256 root)
    {
        GetLength(container);
        // Stack-allocated scratch levels for the merkleizer, so hashing allocates no heap memory.
        Span<UInt256> levels = stackalloc UInt256[4];
        Merkleizer merkleizer = new(levels);
        // Feed order follows field order; swapping two feeds gives a different root.
        FeedCommon(ref merkleizer, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, container.Withdrawals, container.ParentBeaconBlockRoot);
        // Combines the fed roots into the container root.
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadAttributesV3Wire> container, out UInt256 root) => SszListCodec<PayloadAttributesV3Wire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<PayloadAttributesV3Wire> container, ulong limit, out UInt256 root) => SszListCodec<PayloadAttributesV3Wire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadAttributesV3Wire> container, out UInt256 root) => SszListCodec<PayloadAttributesV3Wire>.MerkleizeProgressiveList(container, out root);

    /// <summary>
    /// Writes the first 96 bytes that the V3 and later attributes share: timestamp, randao, fee
    /// recipient, the withdrawals offset and the parent beacon block root.
    /// </summary>
    internal static void WriteCommon(Span<byte> data, ulong timestamp, Hash256? prevRandao, Address? feeRecipient, int withdrawalsOffset, Hash256? parentBeaconBlockRoot)
    {
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(0, 8), timestamp);
        // Written through the vector converter as a one-element array; a null randao is written as
        // zeros.
        Hash256SszVectorTypeConverter.ToSpan(data.Slice(8, 32), [prevRandao]);
        // A null fee recipient is cleared explicitly rather than passed to the converter.
        if (feeRecipient is null) data.Slice(40, 20).Clear();
        else AddressSszVectorTypeConverter.ToSpan(data.Slice(40, 20), feeRecipient);
        // Each caller passes its own head length, so V5 and the slot-carrying attributes point
        // past their larger heads rather than to byte 96.
        SszCodecHelpers.EncodeSszOffset(data.Slice(60, 4), withdrawalsOffset);
        Hash256SszVectorTypeConverter.ToSpan(data.Slice(64, 32), [parentBeaconBlockRoot]);
    }

    /// <summary>Feeds the roots of the five fields the V3 and later attributes share.</summary>
    internal static void FeedCommon(ref Merkleizer merkleizer, ulong timestamp, Hash256? prevRandao, Address? feeRecipient, SszWithdrawal[]? withdrawals, Hash256? parentBeaconBlockRoot)
    {
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, timestamp);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, prevRandao);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, feeRecipient);
        // The withdrawals are hashed as a list with limit 16 and fed as a single root, like the
        // other fields.
        SszWithdrawal.MerkleizeList(withdrawals.AsSpan(), 16, out UInt256 withdrawalsRoot);
        merkleizer.Feed(withdrawalsRoot);
        // The parent beacon block root is fed last of the five shared roots, matching its place
        // after the withdrawals offset in the head.
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, parentBeaconBlockRoot);
    }
}
