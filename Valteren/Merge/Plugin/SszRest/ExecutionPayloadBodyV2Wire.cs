/*
 * Converts a payload body of transactions, withdrawals and a block access byte list to and from
 * SSZ bytes and computes its hash tree root, with the same operations for spans of such bodies.
 * Encoding first sizes the buffer with GetLength. It then writes a 12-byte table of three offsets,
 * followed by each list's bytes in field order. Decoding reads those offsets back and slices each
 * field between consecutive offsets, with the last field running to the end of the data. The
 * encode, sizing and hashing paths check list counts against the limits in the attributes and
 * treat a null list as an empty one.
 */
using System;
using Valteren.Serialization.Ssz.Merkleization;
using System.Collections.Generic;
using System.IO;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Core.Crypto;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct ExecutionPayloadBodyV2Wire: ISszCodec<ExecutionPayloadBodyV2Wire>
{
    /// <summary>
    /// Up to 1048576 transactions; the same constant is repeated in every check below, so changing
    /// the limit means changing each of them along with this attribute.
    /// </summary>
    [SszList(1048576)]
    public SszTransaction[]? Transactions { get; set; }
    /// <summary>
    /// At most 16 withdrawals; decoding infers their count from the byte length at 44 bytes each.
    /// </summary>
    [SszList(16)]
    public SszWithdrawal[]? Withdrawals { get; set; }
    /// <summary>
    /// Raw bytes up to 1073741824 long, placed last in the encoding so it takes every byte after
    /// its offset.
    /// </summary>
    [SszList(1073741824)]
    public byte[]? BlockAccessList { get; set; }

    /// <summary>
    /// The size is the 12-byte offset table plus each list's encoded bytes, with a null list adding
    /// nothing. For example, no transactions, two withdrawals at 44 bytes each and a 5-byte access
    /// list give 12 + 0 + 88 + 5 = 105.
    /// </summary>
    public static int GetLength(ExecutionPayloadBodyV2Wire container)
    {
        // The count checks run before sizing, so an oversized list fails here instead of being
        // sized.
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Withdrawals));
        if (container.BlockAccessList is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockAccessList.AsSpan().Length, 1073741824, nameof(ExecutionPayloadBodyV2Wire), nameof(container.BlockAccessList));
        return 12 + (container.Transactions is null ? 0 : SszTransaction.GetLength(container.Transactions.AsSpan())) + (container.Withdrawals is null ? 0 : SszWithdrawal.GetLength(container.Withdrawals.AsSpan())) + (container.BlockAccessList is null ? 0 : container.BlockAccessList.AsSpan().Length);
    }

    /// <summary>
    /// A list of bodies takes one 4-byte offset per body plus every body's own length.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ExecutionPayloadBodyV2Wire> container)
    {
        int size = container.Length * 4;
        foreach (var item in container) size += GetLength(item);
        return size;
    }

    public static byte[] Encode(ExecutionPayloadBodyV2Wire container)
    {
        // Allocates exactly GetLength bytes, which the span overload relies on because it writes
        // the access list up to the end of the span.
        var result = new byte[GetLength(container)];
        Encode(result, container);
        return result;
    }

    public static void Encode(Span<byte> data, ExecutionPayloadBodyV2Wire container)
    {
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Withdrawals));
        if (container.BlockAccessList is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockAccessList.AsSpan().Length, 1073741824, nameof(ExecutionPayloadBodyV2Wire), nameof(container.BlockAccessList));
        // The offsets are cumulative: transactions start right after the 12-byte table,
        // withdrawals after the transaction bytes, and the access list after the withdrawal bytes.
        // With 100 transaction bytes and 88 withdrawal bytes, the table holds 12, 112 and 200.
        int transactionsOffset = 0 + 4*3;
        int withdrawalsOffset = transactionsOffset + (container.Transactions is null ? 0 : SszTransaction.GetLength(container.Transactions.AsSpan()));
        int blockAccessListOffset = withdrawalsOffset + (container.Withdrawals is null ? 0 : SszWithdrawal.GetLength(container.Withdrawals.AsSpan()));
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), transactionsOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), withdrawalsOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(8, 4), blockAccessListOffset);
        // Each list fills exactly the gap between its offset and the next one; a null list leaves
        // a zero-width gap, so null and empty lists encode the same way.
        if (container.Transactions is not null)
        {
            SszTransaction.Encode(data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset), container.Transactions.AsSpan());
        }
        if (container.Withdrawals is not null)
        {
            SszWithdrawal.Encode(data.Slice(withdrawalsOffset, blockAccessListOffset - withdrawalsOffset), container.Withdrawals.AsSpan());
        }
        if (container.BlockAccessList is not null)
        {
            // The access list takes everything from its offset to the end of the data, so the span
            // is expected to be exactly GetLength bytes long.
            ByteSszBasicTypeConverter.ToSpan(data.Slice(blockAccessListOffset, data.Length - blockAccessListOffset), container.BlockAccessList);
        }
    }

    public static byte[] Encode(ReadOnlySpan<ExecutionPayloadBodyV2Wire> items)
    {
        var result = new byte[GetLength(items)];
        Encode(result, items);
        return result;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<ExecutionPayloadBodyV2Wire> items)
    {
        // Bodies start after an offset table of 4 bytes per item, and each offset written is the
        // running total. Two bodies of 20 and 30 bytes get offsets 8 and 28, for 58 bytes in all.
        int offset = items.Length * 4;
        int writeCursor = 0;
        foreach (var val in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(writeCursor, 4), offset);
            writeCursor += 4;
            int length = GetLength(val);
            Encode(data.Slice(offset, length), val);
            offset += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out ExecutionPayloadBodyV2Wire container)
    {
        // At least the 12-byte offset table must be present before any offset is read.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 12, nameof(ExecutionPayloadBodyV2Wire));
        container = default;
        int transactionsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        int blockAccessListOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(8, 4));
        // The offsets are checked against the data as a group before any slice uses them, because
        // the slices below use differences between consecutive offsets as lengths.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 12, nameof(ExecutionPayloadBodyV2Wire), [transactionsOffset, withdrawalsOffset, blockAccessListOffset]);
        // A list of variable-size transactions begins with its own offset table, so its first
        // offset divided by 4 gives the count before any item is decoded: a first offset of 8
        // means two transactions. The guard is skipped when fewer than 4 bytes are present, as
        // with an empty list.
        if (data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset).Length >= 4)
        {
            var transactionsData = data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset);
            var transactionCount = SszCodecHelpers.DecodeSszOffset(transactionsData.Slice(0, 4)) / 4;
            if (transactionCount > 1048576)
            {
                throw new InvalidDataException($"{nameof(ExecutionPayloadBodyV2Wire)}.{nameof(container.Transactions)}: list count {transactionCount} exceeds SSZ limit 1048576");
            }
        }
        SszTransaction.Decode(data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset), out SszTransaction[]? transactions);
        container.Transactions = transactions;
        // The count is checked again on the decoded array.
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Transactions));
        // Withdrawals are fixed size, so the count is the byte length divided by 44: 88 bytes give
        // 2, while 748 bytes give 17 and throw before decoding.
        var withdrawalCount = data.Slice(withdrawalsOffset, blockAccessListOffset - withdrawalsOffset).Length / 44;
        if (withdrawalCount > 16)
        {
            throw new InvalidDataException($"{nameof(ExecutionPayloadBodyV2Wire)}.{nameof(container.Withdrawals)}: list count {withdrawalCount} exceeds SSZ limit 16");
        }
        SszWithdrawal.Decode(data.Slice(withdrawalsOffset, blockAccessListOffset - withdrawalsOffset), out SszWithdrawal[]? withdrawals);
        container.Withdrawals = withdrawals;
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Withdrawals));
        // The access list runs from its offset to the end of the data, and its limit is passed to
        // the helper instead of being checked here.
        container.BlockAccessList = SszCodecHelpers.DecodeSszByteList(data.Slice(blockAccessListOffset, data.Length - blockAccessListOffset), 1073741824, nameof(ExecutionPayloadBodyV2Wire), nameof(container.BlockAccessList));
    }

    public static void Decode(ReadOnlySequence<byte> data, out ExecutionPayloadBodyV2Wire container)
    {
        // A single-segment sequence is decoded in place without copying.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // A multi-segment sequence is copied into a pooled buffer; the checked cast throws
        // OverflowException for sequences longer than int.MaxValue bytes.
        int length = checked((int)data.Length);
        byte[] rented = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            // Rent can return a larger array, so only the first length bytes are copied and
            // decoded.
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            // The buffer goes back to the pool even if decoding throws.
            ArrayPool<byte>.Shared.Return(rented);
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out ExecutionPayloadBodyV2Wire[] container)
    {
        // Empty input decodes to an empty array instead of failing the minimum-length check.
        if (data.Length == 0)
        {
            container = Array.Empty<ExecutionPayloadBodyV2Wire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(ExecutionPayloadBodyV2Wire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset marks the end of the offset table, which fixes the item count.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(ExecutionPayloadBodyV2Wire) + "[]");
        var result = new ExecutionPayloadBodyV2Wire[count];
        container = result;
        int itemStart = firstOffset;
        int offsetPosition = 4;
        // Each item except the last spans from its offset to the next one; the last runs to the
        // end of the data, so the loop stops one short.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, nameof(ExecutionPayloadBodyV2Wire) + "[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out result[i]);
            itemStart = nextOffset;
            offsetPosition += 4;
        }
        
        Decode(data.Slice(itemStart), out result[count - 1]);
    }

    public static void Merkleize(ExecutionPayloadBodyV2Wire container, out UInt256 root)
    {
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV2Wire), nameof(container.Withdrawals));
        if (container.BlockAccessList is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockAccessList.AsSpan().Length, 1073741824, nameof(ExecutionPayloadBodyV2Wire), nameof(container.BlockAccessList));
        // There is one level slot per field, and the three field roots are fed in declaration
        // order, which is the order the root depends on.
        Span<UInt256> levels = stackalloc UInt256[3];
        var merkleizer = new Merkleizer(levels);
        UInt256 transactionsRoot;
        // A null list is hashed as an empty list with the same limit, so null and empty give the
        // same root.
        if (container.Transactions is null) SszTransaction.MerkleizeList([], 1048576, out transactionsRoot); else SszTransaction.MerkleizeList(container.Transactions.AsSpan(), 1048576, out transactionsRoot);
        merkleizer.Feed(transactionsRoot);
        UInt256 withdrawalsRoot;
        if (container.Withdrawals is null) SszWithdrawal.MerkleizeList([], 16, out withdrawalsRoot); else SszWithdrawal.MerkleizeList(container.Withdrawals.AsSpan(), 16, out withdrawalsRoot);
        merkleizer.Feed(withdrawalsRoot);
        UInt256 blockAccessListRoot;
        // Both branches hash a byte list with element size 1 and the same limit; the null branch
        // goes through the converter variant with empty input.
        if (container.BlockAccessList is null) SszCodecHelpers.MerkleizeBasicListWithConverter<byte>([], 1, 1073741824, ByteSszBasicTypeConverter.ToSpan, out blockAccessListRoot); else SszCodecHelpers.MerkleizeBasicList<byte>(container.BlockAccessList.AsSpan(), 1, 1073741824, out blockAccessListRoot);
        merkleizer.Feed(blockAccessListRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<ExecutionPayloadBodyV2Wire> container, out UInt256 root)
    {
        // A pooled array may be longer than requested, so only the first Length roots are
        // merkleized.
        var items = ArrayPool<UInt256>.Shared.Rent(container.Length);
        try
        {
            for (int i = 0; i < container.Length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, items.AsSpan(0, container.Length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }
    }

    /// <summary>
    /// Hashes each body, merkleizes the roots against the given limit, and then mixes in the actual
    /// count.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ExecutionPayloadBodyV2Wire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        var items = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, items.AsSpan(0, length), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }

        // The item count, not the limit, is mixed in after the pooled array has been returned.
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, length);
    }

    /// <summary>
    /// Works like MerkleizeList but uses progressive merkleization, which takes no limit; the count
    /// is still mixed in at the end.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ExecutionPayloadBodyV2Wire> container, out UInt256 root)
    {
        int length = container.Length;
        var items = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, items.AsSpan(0, length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }

        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, length);
    }

}
