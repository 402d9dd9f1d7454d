/*
 * SSZ codec for the V5 payload attributes. It extends the shared 96-byte head with the slot
 * number, the target gas limit and a second offset, then appends the withdrawals and the
 * inclusion-list transactions. Encode and Merkleize reuse WriteCommon and FeedCommon from the V3
 * codec for the shared part and add their own fields after it. Decode reads both offsets and uses
 * the second one as the end of the withdrawals.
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
/// Fixed part of 116 bytes: the 96 bytes shared with V3, the slot number, the target gas limit and
/// the inclusion-list offset; the withdrawals, then the inclusion-list transactions follow.
/// </summary>
public partial struct PayloadAttributesV5Wire : ISszCodec<PayloadAttributesV5Wire>
{
    /// <summary>
    /// 96 shared bytes + 8 (slot) + 8 (target gas limit) + 4 (inclusion-list offset) = 116.
    /// </summary>
    private const int FixedLength = 116;
    /// <summary>
    /// Largest number of inclusion-list transactions, used in GetLength, Decode and the root.
    /// </summary>
    private const ulong InclusionListLimit = 131072;

    /// <summary>
    /// Both list limits are checked before the length is summed. For example, with 44-byte
    /// withdrawals, one withdrawal and no transactions give 116 + 44 = 160.
    /// </summary>
    public static int GetLength(PayloadAttributesV5Wire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(PayloadAttributesV5Wire), nameof(Withdrawals));
        SszCodecHelpers.ValidateSszListLimit(container.InclusionListTransactions.AsSpan().Length, InclusionListLimit, nameof(PayloadAttributesV5Wire), nameof(InclusionListTransactions));
        return FixedLength + SszWithdrawal.GetLength(container.Withdrawals.AsSpan()) + SszTransaction.GetLength(container.InclusionListTransactions.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<PayloadAttributesV5Wire> container) => SszListCodec<PayloadAttributesV5Wire>.GetVariableLength(container);

    public static byte[] Encode(PayloadAttributesV5Wire container) => SszListCodec<PayloadAttributesV5Wire>.Encode(container);

    public static void Encode(Span<byte> data, PayloadAttributesV5Wire container)
    {
        // Result discarded; any limit breach throws before writing.
        GetLength(container);
        // Transactions start right after the withdrawals. For example, three withdrawals put them
        // at 116 + 132 = 248.
        int inclusionListOffset = FixedLength + SszWithdrawal.GetLength(container.Withdrawals.AsSpan());
        // The withdrawals offset passed is 116, not 96, because the slot, gas limit and second
        // offset come before the withdrawals.
        PayloadAttributesV3Wire.WriteCommon(data, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, FixedLength, container.ParentBeaconBlockRoot);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(96, 8), container.SlotNumber);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(104, 8), container.TargetGasLimit);
        // The inclusion-list offset fills the last 4 bytes of the head.
        SszCodecHelpers.EncodeSszOffset(data.Slice(112, 4), inclusionListOffset);
        // Bounding the slice at the inclusion-list offset keeps the withdrawals from running into
        // the transactions.
        SszWithdrawal.Encode(data[FixedLength..inclusionListOffset], container.Withdrawals.AsSpan());
        // The transactions take all remaining bytes.
        SszTransaction.Encode(data[inclusionListOffset..], container.InclusionListTransactions.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<PayloadAttributesV5Wire> items) => SszListCodec<PayloadAttributesV5Wire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadAttributesV5Wire> items) => SszListCodec<PayloadAttributesV5Wire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV5Wire container)
    {
        // Ensures all 116 head bytes exist before the fixed slices below.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(PayloadAttributesV5Wire));
        int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(60, 4));
        // Read from bytes 112–115, after the slot and the gas limit.
        int inclusionListOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(112, 4));
        // Both offsets are checked together before either is used to slice.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(PayloadAttributesV5Wire), withdrawalsOffset, inclusionListOffset);
        // The withdrawals lie between the two offsets, so their byte count decides how many are
        // read, at most 16.
        SszListCodec<SszWithdrawal>.DecodeFixed(data[withdrawalsOffset..inclusionListOffset], 44, out SszWithdrawal[] withdrawals, 16);
        // Transactions vary in size, so they are read with the variable-list decoder under the
        // inclusion-list limit.
        SszListCodec<SszTransaction>.DecodeVariable(data[inclusionListOffset..], out SszTransaction[] inclusionList, InclusionListLimit);
        container = new PayloadAttributesV5Wire
        {
            Timestamp = UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8)),
            PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(8, 32)),
            SuggestedFeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(40, 20)),
            Withdrawals = withdrawals,
            ParentBeaconBlockRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(64, 32)),
            SlotNumber = UInt64SszBasicTypeConverter.FromSpan(data.Slice(96, 8)),
            TargetGasLimit = UInt64SszBasicTypeConverter.FromSpan(data.Slice(104, 8)),
            InclusionListTransactions = inclusionList,
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadAttributesV5Wire container) => SszListCodec<PayloadAttributesV5Wire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV5Wire[] container) => SszListCodec<PayloadAttributesV5Wire>.DecodeVariable(data, out container);

    /// <summary>
    /// Computes the root from the same fields in the same order as the head.
    /// </summary>
    public static void Merkleize(PayloadAttributesV5Wire container, out UInt256 root)
    {
        // Guards both list limits before hashing.
        GetLength(container);
        Span<UInt256> levels = stackalloc UInt256[4];
        Merkleizer merkleizer = new(levels);
        // The first five roots are the shared ones, in V3 order.
        PayloadAttributesV3Wire.FeedCommon(ref merkleizer, container.Timestamp, container.PrevRandao, container.SuggestedFeeRecipient, container.Withdrawals, container.ParentBeaconBlockRoot);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.SlotNumber);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.TargetGasLimit);
        // The inclusion list is hashed as a list under its limit and fed as one root, after the
        // slot and gas limit.
        SszTransaction.MerkleizeList(container.InclusionListTransactions.AsSpan(), InclusionListLimit, out UInt256 inclusionListRoot);
        merkleizer.Feed(inclusionListRoot);
        // Eight roots in all go into the container root.
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadAttributesV5Wire> container, out UInt256 root) => SszListCodec<PayloadAttributesV5Wire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<PayloadAttributesV5Wire> container, ulong limit, out UInt256 root) => SszListCodec<PayloadAttributesV5Wire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadAttributesV5Wire> container, out UInt256 root) => SszListCodec<PayloadAttributesV5Wire>.MerkleizeProgressiveList(container, out root);
}
