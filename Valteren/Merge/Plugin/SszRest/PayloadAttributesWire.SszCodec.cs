/*
 * SSZ codec for the payload attributes that add the slot number and target gas limit to the shared
 * 96-byte head, giving a 112-byte head followed only by the withdrawals. Encode and Merkleize
 * reuse the V3 helpers for the shared part and append the two numbers. Decode reads the
 * withdrawals offset at the same position as V3 and reads the two numbers at bytes 96 and 104.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed part of 112 bytes: the 96 bytes shared with V3, then the slot number and the target gas
/// limit; the withdrawals follow.
/// </summary>
public partial struct PayloadAttributesWire : ISszCodec<PayloadAttributesWire>
{
    /// <summary>
    /// 96 shared bytes + 8 (slot) + 8 (target gas limit) = 112; there is no second offset, as there
    /// are no other variable fields.
    /// </summary>
    private const int FixedLength = 112;

    /// <summary>
    /// For example, with 44-byte withdrawals, one withdrawal gives 112 + 44 = 156. More than 16
    /// throws.
    /// </summary>
    public static int GetLength(PayloadAttributesWire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(PayloadAttributesWire), nameof(Withdrawals));
        return FixedLength + SszWithdrawal.GetLength(container.Withdrawals.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<PayloadAttributesWire> container) => SszListCodec<PayloadAttributesWire>.GetVariableLength(container);

    public static byte[] Encode(PayloadAttributesWire container) => SszListCodec<PayloadAttributesWire>.Encode(container);

    public static void Encode(Span<byte> data, PayloadAttributesWire container)
    {
        // Result discarded; this check stops an oversized list before writing.
        GetLength(container);
        // The offset written at byte 60 is 112, so the withdrawals start after the two numbers
        // rather than at byte 96.
        PayloadAttributesV3Wire.WriteCommon(data, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, FixedLength, container.ParentBeaconBlockRoot);
        // The slot number follows the shared head directly.
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(96, 8), container.SlotNumber);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(104, 8), container.TargetGasLimit);
        // The withdrawals fill everything from the end of the head.
        SszWithdrawal.Encode(data[FixedLength..], container.Withdrawals.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<PayloadAttributesWire> items) => SszListCodec<PayloadAttributesWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadAttributesWire> items) => SszListCodec<PayloadAttributesWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesWire container)
    {
        // Checks the whole 112-byte head before the slices at 96 and 104.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(PayloadAttributesWire));
        // The offset sits at byte 60, as in every layout built on WriteCommon.
        int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(60, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(PayloadAttributesWire), withdrawalsOffset);
        // All bytes from the offset to the end are withdrawals, at most 16.
        SszListCodec<SszWithdrawal>.DecodeFixed(data[withdrawalsOffset..], 44, out SszWithdrawal[] withdrawals, 16);
        container = new PayloadAttributesWire
        {
            Timestamp = UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8)),
            PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(8, 32)),
            SuggestedFeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(40, 20)),
            Withdrawals = withdrawals,
            ParentBeaconBlockRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(64, 32)),
            SlotNumber = UInt64SszBasicTypeConverter.FromSpan(data.Slice(96, 8)),
            TargetGasLimit = UInt64SszBasicTypeConverter.FromSpan(data.Slice(104, 8)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadAttributesWire container) => SszListCodec<PayloadAttributesWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesWire[] container) => SszListCodec<PayloadAttributesWire>.DecodeVariable(data, out container);

    public static void Merkleize(PayloadAttributesWire container, out UInt256 root)
    {
        // Guards the withdrawals limit before hashing.
        GetLength(container);
        Span<UInt256> levels = stackalloc UInt256[4];
        Merkleizer merkleizer = new(levels);
        // The shared five roots come first, in V3 order.
        PayloadAttributesV3Wire.FeedCommon(ref merkleizer, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, container.Withdrawals, container.ParentBeaconBlockRoot);
        // The slot and gas limit are fed after the shared roots, matching their place in the head.
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.SlotNumber);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.TargetGasLimit);
        // Seven roots in all go into the container root.
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadAttributesWire> container, out UInt256 root) => SszListCodec<PayloadAttributesWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<PayloadAttributesWire> container, ulong limit, out UInt256 root) => SszListCodec<PayloadAttributesWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadAttributesWire> container, out UInt256 root) => SszListCodec<PayloadAttributesWire>.MerkleizeProgressiveList(container, out root);
}
