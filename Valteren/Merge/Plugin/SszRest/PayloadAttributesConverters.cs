/*
 * Converts decoded forkchoiceUpdated payload-attribute containers into the engine's
 * PayloadAttributes, and provides the SSZ codec for the V1 and V2 wire containers. V1 is a fixed
 * 60-byte record: an 8-byte timestamp at 0, a 32-byte prev-randao at 8 and a 20-byte fee recipient
 * at 40. V2 keeps that prefix, adds a 4-byte offset at 60, and places the withdrawals list at 64.
 * Bytes are decoded into a wire struct, and ToPayloadAttributes then maps it, filling zero values
 * for missing hashes and addresses. Encoding and Merkleization run the other way over the same
 * field order.
 */
using System;
using System.Buffers;
using System.IO;
using System.Runtime.CompilerServices;
using Valteren.Consensus.Producers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// The engine's <see cref="PayloadAttributes"/> of each forkchoiceUpdated version's wire attributes: V1 without
/// withdrawals, V2 with, V3 with the parent beacon block root, V4 and V5 with the slot number (their target gas limit,
/// and V5's inclusion list, have no use in a node that builds blocks without transactions).
/// </summary>
public static class PayloadAttributesConverters
{
    /// <summary>
    /// V1 passes no withdrawals, so the result's Withdrawals stays null. V2 and later pass at least
    /// an empty array, so their result always carries a list.
    /// </summary>
    public static PayloadAttributes ToPayloadAttributes(this PayloadAttributesV1Wire wire) => Attributes(wire.Timestamp, wire.PrevRandao, wire.SuggestedFeeRecipient);

    /// <summary>
    /// A null wire list becomes an empty array, so a V2 result with no withdrawals has an empty
    /// Withdrawals list rather than null.
    /// </summary>
    public static PayloadAttributes ToPayloadAttributes(this PayloadAttributesV2Wire wire) =>
        Attributes(wire.Timestamp, wire.PrevRandao, wire.SuggestedFeeRecipient, wire.Withdrawals ?? []);

    public static PayloadAttributes ToPayloadAttributes(this PayloadAttributesV3Wire wire) =>
        Attributes(wire.Timestamp, wire.PrevRandao, wire.SuggestedFeeRecipient, wire.Withdrawals ?? [], wire.ParentBeaconBlockRoot);

    /// <summary>
    /// This overload and the V5 one below map the same six fields. Nothing else on these wire types
    /// reaches the result.
    /// </summary>
    public static PayloadAttributes ToPayloadAttributes(this PayloadAttributesWire wire) =>
        Attributes(wire.Timestamp, wire.PrevRandao, wire.SuggestedFeeRecipient, wire.Withdrawals ?? [], wire.ParentBeaconBlockRoot, wire.SlotNumber);

    public static PayloadAttributes ToPayloadAttributes(this PayloadAttributesV5Wire wire) =>
        Attributes(wire.Timestamp, wire.PrevRandao, wire.SuggestedFeeRecipient, wire.Withdrawals ?? [], wire.ParentBeaconBlockRoot, wire.SlotNumber);

    /// <summary>
    /// Missing prev-randao and fee recipient become Keccak.Zero and Address.Zero, so the result
    /// never holds null for them. Withdrawals stay null only when the caller passes null, and each
    /// SszWithdrawal is converted by ToWithdrawal. ParentBeaconBlockRoot and SlotNumber pass
    /// through as given, so V1 and V2 leave them null.
    /// </summary>
    private static PayloadAttributes Attributes(ulong timestamp, Hash256? prevRandao, Address? feeRecipient, SszWithdrawal[]? withdrawals = null,
        Hash256? parentBeaconBlockRoot = null, ulong? slotNumber = null) => new()
    {
        Timestamp = timestamp,
        PrevRandao = prevRandao ?? Keccak.Zero,
        SuggestedFeeRecipient = feeRecipient ?? Address.Zero,
        Withdrawals = withdrawals is null ? null : [.. withdrawals.Select(static w => w.ToWithdrawal())],
        ParentBeaconBlockRoot = parentBeaconBlockRoot,
        SlotNumber = slotNumber,
    };
}

// WIRE-ONLY types for payloadAttributes SSZ decoding. Withdrawals use the EIP-4895 wire form,
// the fixed 44-byte (index + validator_index + address + amount).
// Field ordering MUST be kept in sync with PayloadAttributes / PayloadAttributesV1 / V2 — a
// single misordered field silently corrupts every block produced post-fork.

[SszContainer(false)]
public struct PayloadAttributesV1Wire : ISszPayloadAttributesWire, ISszCodec<PayloadAttributesV1Wire>
{
    public ulong Timestamp { get; set; }
    public Hash256 PrevRandao { get; set; }
    public Address SuggestedFeeRecipient { get; set; }

    /// <summary>
    /// The size is the fixed layout of 8 + 32 + 20 = 60 bytes, whatever the field values are.
    /// </summary>
    public static int GetLength(PayloadAttributesV1Wire container) => 60;

    public static int GetLength(ReadOnlySpan<PayloadAttributesV1Wire> container) => container.Length * 60;

    public static byte[] Encode(PayloadAttributesV1Wire container)
    {
        // The buffer is left uninitialized, which is why Encode below must write or clear every
        // one of the 60 bytes.
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer.AsSpan(), container);
        return buffer;
    }

    public static void Encode(Span<byte> data, PayloadAttributesV1Wire container)
    {
        SszBasicTypeConverters.UInt64SszBasicTypeConverter.ToSpan(data.Slice(0, 8), container.Timestamp);

        // A null hash is written as 32 zero bytes. Without the Clear, the uninitialized buffer
        // from the array overload would leak stale bytes into the output.
        if (container.PrevRandao is null)
        {
            data.Slice(8, 32).Clear();
        }
        else
        {
            Hash256SszVectorTypeConverter.ToSpan(data.Slice(8, 32), container.PrevRandao);
        }

        if (container.SuggestedFeeRecipient is null)
        {
            data.Slice(40, 20).Clear();
        }
        else
        {
            AddressSszVectorTypeConverter.ToSpan(data.Slice(40, 20), container.SuggestedFeeRecipient);
        }
    }

    public static byte[] Encode(ReadOnlySpan<PayloadAttributesV1Wire> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer.AsSpan(), items);
        return buffer;
    }

    /// <summary>
    /// Items are packed back to back with no offsets, because each one is exactly 60 bytes; for
    /// example, the third item starts at byte 120. The caller must supply at least items.Length *
    /// 60 bytes.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadAttributesV1Wire> items)
    {
        int offset = 0;
        foreach (PayloadAttributesV1Wire item in items)
        {
            Encode(data.Slice(offset, 60), item);
            offset += 60;
        }
    }

    /// <summary>
    /// Any length other than 60 is rejected before a field is read. Zero bytes decode to
    /// zero-valued hashes and addresses, not to null.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV1Wire container)
    {
        SszCodecHelpers.ValidateSszExactLength(data.Length, 60, nameof(PayloadAttributesV1Wire));
        container = default;
        container.Timestamp = SszBasicTypeConverters.UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8));
        container.PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(8, 32));
        container.SuggestedFeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(40, 20));
    }

    /// <summary>
    /// The span decoder needs contiguous bytes, so a multi-segment sequence is first copied into a
    /// pooled buffer. Only the first length bytes are used, because the rented array may be larger.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out PayloadAttributesV1Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        int length = (int)data.Length;
        byte[] rented = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(rented);
        }
    }

    /// <summary>
    /// Empty input yields an empty array rather than an error. Otherwise the length must divide by
    /// 60; for example, 180 bytes give 3 items, and 170 bytes are rejected.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV1Wire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<PayloadAttributesV1Wire>();
            return;
        }

        SszCodecHelpers.ValidateSszMultipleOf(data.Length, 60, "PayloadAttributesV1Wire[]");
        int count = data.Length / 60;
        PayloadAttributesV1Wire[] items = new PayloadAttributesV1Wire[count];
        container = items;
        int offset = 0;
        for (int i = 0; i < count; i++)
        {
            Decode(data.Slice(offset, 60), out items[i]);
            offset += 60;
        }
    }

    /// <summary>
    /// Each field is fed in declaration order, so the root depends on the field order matching the
    /// encoded layout.
    /// </summary>
    public static void Merkleize(PayloadAttributesV1Wire container, out UInt256 root)
    {
        root = default;
        Span<UInt256> chunks = stackalloc UInt256[3];
        Merkleizer merkleizer = new Merkleizer(chunks);
        SszBasicTypeConverters.UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Timestamp);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.PrevRandao);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, container.SuggestedFeeRecipient);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Each element's root is computed into a pooled array, and only the first count slots are
    /// merkleized, since the rented array may be longer. The pool is returned in finally, even if
    /// an element's Merkleize throws.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<PayloadAttributesV1Wire> container, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.Merkleize(out root, roots.AsSpan(0, count), 0UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// Unlike the vector form, the element roots are merkleized against the given limit, and the
    /// element count is then mixed into the root. Two lists with equal roots but different lengths
    /// therefore hash differently.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<PayloadAttributesV1Wire> container, ulong limit, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        // The mix-in runs after the pooled array has been returned, because it only touches root.
        Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// This matches MerkleizeList, except that the element roots go through the progressive
    /// merkleization before the count is mixed in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadAttributesV1Wire> container, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }
}

[SszContainer(false)]
public struct PayloadAttributesV2Wire : ISszPayloadAttributesWire, ISszCodec<PayloadAttributesV2Wire>
{
    public ulong Timestamp { get; set; }
    public Hash256 PrevRandao { get; set; }
    public Address SuggestedFeeRecipient { get; set; }
    /// <summary>
    /// The wire list is capped at 16 entries. Encode, GetLength, Decode and Merkleize each enforce
    /// that cap.
    /// </summary>
    [SszList(16UL)] public SszWithdrawal[]? Withdrawals { get; set; }

    /// <summary>
    /// The size is 64 fixed bytes (three fields plus one 4-byte offset) plus the withdrawals. At 44
    /// bytes each, two withdrawals give 64 + 88 = 152. A null list adds nothing, so it encodes
    /// exactly like an empty one.
    /// </summary>
    public static int GetLength(PayloadAttributesV2Wire container)
    {
        if (container.Withdrawals is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.Length, 16UL, nameof(PayloadAttributesV2Wire), nameof(Withdrawals));
        }

        return 64 + (container.Withdrawals is null ? 0 : SszWithdrawal.GetLength(container.Withdrawals));
    }

    /// <summary>
    /// A list of V2 items is variable-size, so each item costs a 4-byte offset plus its own length.
    /// For example, two items without withdrawals need 8 + 64 + 64 = 136 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<PayloadAttributesV2Wire> container)
    {
        int length = container.Length * 4;
        foreach (PayloadAttributesV2Wire item in container)
        {
            length += GetLength(item);
        }

        return length;
    }

    public static byte[] Encode(PayloadAttributesV2Wire container)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer.AsSpan(), container);
        return buffer;
    }

    /// <summary>
    /// The limit is checked before anything is written, so an over-long list fails without leaving
    /// a partly filled buffer.
    /// </summary>
    public static void Encode(Span<byte> data, PayloadAttributesV2Wire container)
    {
        if (container.Withdrawals is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.Length, 16UL, nameof(PayloadAttributesV2Wire), nameof(Withdrawals));
        }

        // The withdrawals list is the only variable field, so its data always begins right after
        // the 64-byte fixed part.
        int withdrawalsOffset = 64;
        SszBasicTypeConverters.UInt64SszBasicTypeConverter.ToSpan(data.Slice(0, 8), container.Timestamp);

        if (container.PrevRandao is null)
        {
            data.Slice(8, 32).Clear();
        }
        else
        {
            Hash256SszVectorTypeConverter.ToSpan(data.Slice(8, 32), container.PrevRandao);
        }

        if (container.SuggestedFeeRecipient is null)
        {
            data.Slice(40, 20).Clear();
        }
        else
        {
            AddressSszVectorTypeConverter.ToSpan(data.Slice(40, 20), container.SuggestedFeeRecipient);
        }

        // The offset is written even when Withdrawals is null. The decoder then finds a list that
        // starts at 64 and runs to the end, which gives zero withdrawals.
        SszCodecHelpers.EncodeSszOffset(data.Slice(60, 4), withdrawalsOffset);

        if (container.Withdrawals is not null)
        {
            SszWithdrawal.Encode(data.Slice(withdrawalsOffset), container.Withdrawals);
        }
    }

    public static byte[] Encode(ReadOnlySpan<PayloadAttributesV2Wire> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer.AsSpan(), items);
        return buffer;
    }

    /// <summary>
    /// The output opens with a table of one 4-byte offset per item, followed by the items in order.
    /// Each offset is the item's start measured from the beginning of data; with two 64-byte items,
    /// the offsets are 8 and 72.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadAttributesV2Wire> items)
    {
        int dataOffset = items.Length * 4;
        int offsetPosition = 0;
        foreach (PayloadAttributesV2Wire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), dataOffset);
            offsetPosition += 4;
            int length = GetLength(item);
            Encode(data.Slice(dataOffset, length), item);
            dataOffset += length;
        }
    }

    /// <summary>
    /// At least the 64 fixed bytes must be present. Everything after the withdrawals offset is
    /// treated as withdrawal data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV2Wire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 64, nameof(PayloadAttributesV2Wire));
        container = default;
        container.Timestamp = SszBasicTypeConverters.UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8));
        container.PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(8, 32));
        container.SuggestedFeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(40, 20));

        // The offset is read from bytes 60–63 and validated against the fixed-part size and the
        // data length before it is used to slice.
        int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(60, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 64, nameof(PayloadAttributesV2Wire), new ReadOnlySpan<int>(in withdrawalsOffset));

        ReadOnlySpan<byte> withdrawalsData = data.Slice(withdrawalsOffset);
        // The count is taken from the byte length and checked before SszWithdrawal.Decode
        // allocates anything. For example, 64 + 17 × 44 = 812 bytes gives 17 withdrawals and is
        // rejected.
        int withdrawalCount = withdrawalsData.Length / 44;
        if (withdrawalCount > 16)
        {
            throw new InvalidDataException($"PayloadAttributesV2Wire.Withdrawals: list count {withdrawalCount} exceeds SSZ limit 16");
        }

        // The decoded array replaces Withdrawals outright. An empty tail yields whatever the
        // withdrawal decoder returns for no bytes.
        SszWithdrawal.Decode(withdrawalsData, out SszWithdrawal[] withdrawals);
        container.Withdrawals = withdrawals;

        if (container.Withdrawals is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.Length, 16UL, nameof(PayloadAttributesV2Wire), nameof(Withdrawals));
        }
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadAttributesV2Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        int length = (int)data.Length;
        byte[] rented = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(rented);
        }
    }

    /// <summary>
    /// Empty input yields an empty array. Otherwise the input starts with an offset table whose
    /// first entry also marks where the table ends.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out PayloadAttributesV2Wire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<PayloadAttributesV2Wire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "PayloadAttributesV2Wire[]");
        // In SSZ, the first offset equals four times the item count; for example, 8 means two
        // items. The count is derived and validated from this value.
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "PayloadAttributesV2Wire[]");
        PayloadAttributesV2Wire[] items = new PayloadAttributesV2Wire[count];
        container = items;

        int index = 0;
        int start = firstOffset;
        int offsetPosition = 4;
        // Each item except the last spans from its own offset to the next one, and every next
        // offset is validated before slicing.
        while (index < count - 1)
        {
            int end = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, start, end, "PayloadAttributesV2Wire[]");
            Decode(data.Slice(start, end - start), out items[index]);
            start = end;
            index++;
            offsetPosition += 4;
        }

        // The last item has no following offset, so it runs to the end of the data.
        Decode(data.Slice(start), out items[index]);
    }

    /// <summary>
    /// The list limit is checked first, so an over-long list throws instead of producing a root.
    /// </summary>
    public static void Merkleize(PayloadAttributesV2Wire container, out UInt256 root)
    {
        if (container.Withdrawals is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.Length, 16UL, nameof(PayloadAttributesV2Wire), nameof(Withdrawals));
        }

        root = default;
        Span<UInt256> chunks = stackalloc UInt256[3];
        Merkleizer merkleizer = new Merkleizer(chunks);
        SszBasicTypeConverters.UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Timestamp);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.PrevRandao);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, container.SuggestedFeeRecipient);

        UInt256 withdrawalsRoot;
        // A null list is hashed as an empty list with the same 16 limit, so null and [] give the
        // same root, matching their identical encodings.
        if (container.Withdrawals is null)
        {
            SszWithdrawal.MerkleizeList(ReadOnlySpan<SszWithdrawal>.Empty, 16UL, out withdrawalsRoot);
        }
        else
        {
            SszWithdrawal.MerkleizeList(container.Withdrawals, 16UL, out withdrawalsRoot);
        }

        // The withdrawals contribute a single precomputed list root, fed after the three fixed
        // fields in their encoded order.
        merkleizer.Feed(withdrawalsRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// This works like the V1 vector form, using the V2 element roots, which include each element's
    /// withdrawals list root.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<PayloadAttributesV2Wire> container, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.Merkleize(out root, roots.AsSpan(0, count), 0UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// This works like the V1 list form: the element roots are merkleized against limit, then the
    /// count is mixed in after the pool is returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<PayloadAttributesV2Wire> container, ulong limit, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// This works like the V1 progressive form: the element roots are merkleized progressively,
    /// then the count is mixed in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadAttributesV2Wire> container, out UInt256 root)
    {
        root = default;
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }
}
