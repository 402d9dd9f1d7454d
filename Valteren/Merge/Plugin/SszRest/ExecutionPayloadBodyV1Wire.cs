/*
 * Encodes, decodes and hashes a two-field SSZ container, a transactions list and a withdrawals
 * list. Both fields are variable-size, so the fixed part is two 4-byte offsets and the list bytes
 * follow in field order. GetLength sizes the buffer, and Encode fills it up to the end. Decode
 * reads the offsets back, checks them, and checks each list's count against its limit both before
 * and after decoding that list. Merkleize builds the root from one leaf per field, and the span
 * overloads build on these methods for arrays of containers; a null list is handled as an empty
 * one throughout.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Runtime.CompilerServices;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Serialization;
using Valteren.Merge.Plugin.SszRest;

namespace Valteren.Merge.Plugin.SszRest
{
 [SszContainer(false)]
 public struct ExecutionPayloadBodyV1Wire : ISszCodec<ExecutionPayloadBodyV1Wire>
 {
	/// <summary>
	/// The limit 1048576 is written out again in every length check, decode count check and
	/// MerkleizeList call below, so a change here has to be made in each of those places.
	/// </summary>
	[SszList(1048576)]
	public SszTransaction[] Transactions { get; set; }

	/// <summary>
	/// The limit 16 is repeated in the same way in the validation calls, the decode count check and
	/// the MerkleizeList call.
	/// </summary>
	[SszList(16)]
	public SszWithdrawal[] Withdrawals { get; set; }

	/// <summary>
	/// The size is 8 bytes for the two offsets plus each list's encoded length, and a null list
	/// adds nothing: 100 bytes of transactions and 88 bytes of withdrawals give 8 + 100 + 88 = 196.
	/// Both lists are checked against their limits before any size is computed.
	/// </summary>
	public static int GetLength(ExecutionPayloadBodyV1Wire container)
	{
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Withdrawals));
		return 8
		+ (container.Transactions is null ? 0 : SszTransaction.GetLength(container.Transactions.AsSpan()))
		+ (container.Withdrawals is null ? 0 : SszWithdrawal.GetLength(container.Withdrawals.AsSpan()));
	}
	/// <summary>
	/// Each container is variable-size, so an array of them puts one 4-byte offset per element
	/// ahead of the element bytes. Two containers of 8 and 196 bytes take 8 + 204 = 212 bytes.
	/// </summary>
	public static int GetLength(System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> container)
	{
		int length = container.Length * 4;
		foreach (var item in container)
			length += GetLength(item);
		return length;
	}

	public static byte[] Encode(ExecutionPayloadBodyV1Wire container)
	{
		// The array is not zeroed, so what it holds is only what Encode writes into it.
		byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
		Encode(data, container);
		return data;
	}
	public static void Encode(Span<byte> data, ExecutionPayloadBodyV1Wire container)
	{
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Withdrawals));
		// The transactions start right after the two offsets, and the withdrawals start where the
		// transactions end. With 100 bytes of transactions, the offsets written are 8 and 108, and
		// a null transactions list leaves both offsets at 8.
		int transactionsOffset = 8;
		int withdrawalsOffset = transactionsOffset + (container.Transactions is null ? 0 : SszTransaction.GetLength(container.Transactions.AsSpan()));
		SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), transactionsOffset);
		SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), withdrawalsOffset);
		// The withdrawals slice runs to the end of data, so data must be exactly
		// GetLength(container) bytes long. A null list writes no bytes.
		if (container.Transactions is not null) SszTransaction.Encode(data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset), container.Transactions);
		if (container.Withdrawals is not null) SszWithdrawal.Encode(data.Slice(withdrawalsOffset, data.Length - withdrawalsOffset), container.Withdrawals);
	}

	public static byte[] Encode(System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> items)
	{
		byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
		Encode(data, items);
		return data;
	}
	public static void Encode(Span<byte> data, System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> items)
	{
		// itemOffset is where the next element's bytes go, starting after the offset table;
		// offsetPosition walks the table itself.
		int itemOffset = items.Length * 4;
		int offsetPosition = 0;

		foreach (var item in items)
		{
			// Table slot i holds the start of element i, and the element is encoded there. For
			// elements of 8 and 196 bytes, the slots hold 8 and 16, and the last element ends at
			// 212.
			SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), itemOffset);
			offsetPosition += 4;
			int length = GetLength(item);
			Encode(data.Slice(itemOffset, length), item);
			itemOffset += length;
		}
	}

	public static void Decode(ReadOnlySpan<byte> data, out ExecutionPayloadBodyV1Wire container)
	{
		// The 8 offset bytes must be present before they are read.
		SszCodecHelpers.ValidateSszMinimumLength(data.Length, 8, nameof(ExecutionPayloadBodyV1Wire));
		container = default;

		// Both offsets are read first so the helper can check them together against the 8-byte
		// fixed part and the data length before any slice uses them.
		int transactionsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
		int withdrawalsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
		SszCodecHelpers.ValidateSszDynamicOffsets(data, 8, nameof(ExecutionPayloadBodyV1Wire), transactionsOffset, withdrawalsOffset);
		// In a non-empty transactions list, the first inner offset is 4 times the element count,
		// so the count is known before SszTransaction.Decode runs. A first offset of 12 means 3
		// transactions. If fewer than 4 bytes are present, this check is skipped.
		if (data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset).Length >= 4)
		{
			int transactionsListCount = SszCodecHelpers.DecodeSszOffset(data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset).Slice(0, 4)) / 4;
			if (transactionsListCount > 1048576) throw new InvalidDataException($"{nameof(ExecutionPayloadBodyV1Wire)}.{nameof(ExecutionPayloadBodyV1Wire.Transactions)}: list count {transactionsListCount} exceeds SSZ limit {1048576}");
		}
		SszTransaction.Decode(data.Slice(transactionsOffset, withdrawalsOffset - transactionsOffset), out SszTransaction[] transactions);
		container.Transactions = transactions;
        // The decoded array is checked against the limit again, which also covers input where the
        // early check was skipped.
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Transactions));
		// Withdrawals are counted as 44-byte elements before decoding, using integer division of
		// the byte length. 88 bytes give 2, and 748 bytes give 17, which exceeds 16 and throws.
		int withdrawalsListCount = data.Slice(withdrawalsOffset, data.Length - withdrawalsOffset).Length / 44;
		if (withdrawalsListCount > 16) throw new InvalidDataException($"{nameof(ExecutionPayloadBodyV1Wire)}.{nameof(ExecutionPayloadBodyV1Wire.Withdrawals)}: list count {withdrawalsListCount} exceeds SSZ limit {16}");
		SszWithdrawal.Decode(data.Slice(withdrawalsOffset, data.Length - withdrawalsOffset), out SszWithdrawal[] withdrawals);
		container.Withdrawals = withdrawals;
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Withdrawals));
	}

	public static void Decode(System.Buffers.ReadOnlySequence<byte> data, out ExecutionPayloadBodyV1Wire container)
	{
		// A single segment is decoded in place; a multi-segment sequence is first copied into one
		// contiguous pooled buffer.
		if (data.IsSingleSegment)
		{
			Decode(data.FirstSpan, out container);
			return;
		}
		// Rent can return a longer array, so only the first length bytes are copied and decoded.
		// The buffer goes back to the pool in finally, even if Decode throws.
		int length = (int)data.Length;
		byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
		try
		{
			data.CopyTo(buffer.AsSpan(0, length));
			Decode(buffer.AsSpan(0, length), out container);
		}
		finally
		{
			ArrayPool<byte>.Shared.Return(buffer);
		}
	}

	public static void Decode(ReadOnlySpan<byte> data, out ExecutionPayloadBodyV1Wire[] container)
	{
		// Empty input decodes to an empty array rather than an error, so the 4-byte minimum
		// applies only to non-empty input.
		if (data.Length == 0)
		{
			container = Array.Empty<ExecutionPayloadBodyV1Wire>();
			return;
		}
		SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "ExecutionPayloadBodyV1Wire[]");
		// The first offset is also where the offset table ends, so it fixes the element count: a
		// first offset of 8 means 2 containers.
		int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
		int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "ExecutionPayloadBodyV1Wire[]");
		ExecutionPayloadBodyV1Wire[] result = new ExecutionPayloadBodyV1Wire[itemCount];
		container = result;
		int currentOffset = firstOffset;
		int nextHeaderOffset = 4;
		// Element i spans from its own offset to the next one, and each pair is validated before
		// slicing. The last element has no following offset, so it runs to the end of data.
		for (int i = 0; i < itemCount - 1; i++)
		{
			int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextHeaderOffset, 4));
			SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "ExecutionPayloadBodyV1Wire[]");
			Decode(data.Slice(currentOffset, nextOffset - currentOffset), out result[i]);
			currentOffset = nextOffset;
			nextHeaderOffset += 4;
		}
		Decode(data.Slice(currentOffset), out result[itemCount - 1]);
	}

	/// <summary>
	/// Each field contributes one leaf, the root of its list under its limit, in field order, and
	/// the Merkleizer combines the two leaves. A null list is hashed as an empty span, so it gets
	/// the same root as an empty array.
	/// </summary>
	public static void Merkleize(ExecutionPayloadBodyV1Wire container, out UInt256 root)
	{
        if (container.Transactions is not null) SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 1048576, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Transactions));
        if (container.Withdrawals is not null) SszCodecHelpers.ValidateSszListLimit(container.Withdrawals.AsSpan().Length, 16, nameof(ExecutionPayloadBodyV1Wire), nameof(ExecutionPayloadBodyV1Wire.Withdrawals));
		Span<UInt256> levels = stackalloc UInt256[2];
		Merkleizer merkleizer = new Merkleizer(levels);
		UInt256 transactionsRoot; if (container.Transactions is null) SszTransaction.MerkleizeList(ReadOnlySpan<SszTransaction>.Empty, 1048576, out transactionsRoot); else SszTransaction.MerkleizeList(container.Transactions.AsSpan(), 1048576, out transactionsRoot); merkleizer.Feed(transactionsRoot);
		UInt256 withdrawalsRoot; if (container.Withdrawals is null) SszWithdrawal.MerkleizeList(ReadOnlySpan<SszWithdrawal>.Empty, 16, out withdrawalsRoot); else SszWithdrawal.MerkleizeList(container.Withdrawals.AsSpan(), 16, out withdrawalsRoot); merkleizer.Feed(withdrawalsRoot);
		merkleizer.CalculateRoot(out root);
	}

	/// <summary>
	/// Each container is hashed into a pooled buffer, and the first count roots are merkleized with
	/// no length mix-in. Only count entries are used because the rented array may be longer.
	/// </summary>
	public static void MerkleizeVector(System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> container, out UInt256 root)
	{
		int count = container.Length;
		UInt256[] rootBuffer = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
		try
		{
			for (int i = 0; i < count; i++)
			{
				Merkleize(container[i], out rootBuffer[i]);
			}
			Merkle.Merkleize(out root, new System.ReadOnlySpan<UInt256>(rootBuffer, 0, count));
		}
		finally
		{
			System.Buffers.ArrayPool<UInt256>.Shared.Return(rootBuffer);
		}
	}

	/// <summary>
	/// Works like MerkleizeVector but merkleizes under limit, then mixes the element count into the
	/// root, as SSZ does for lists.
	/// </summary>
	public static void MerkleizeList(System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> container, ulong limit, out UInt256 root)
	{
		int count = container.Length;
		UInt256[] rootBuffer = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
		try
		{
			for (int i = 0; i < count; i++)
			{
				Merkleize(container[i], out rootBuffer[i]);
			}
			Merkle.Merkleize(out root, new System.ReadOnlySpan<UInt256>(rootBuffer, 0, count), limit);
		}
		finally
		{
			System.Buffers.ArrayPool<UInt256>.Shared.Return(rootBuffer);
		}
		Merkle.MixIn(ref root, count);
	}

	/// <summary>
	/// Uses progressive merkleization, which takes no limit, and then mixes in the count just as
	/// MerkleizeList does.
	/// </summary>
	public static void MerkleizeProgressiveList(System.ReadOnlySpan<ExecutionPayloadBodyV1Wire> container, out UInt256 root)
	{
		int count = container.Length;
		UInt256[] rootBuffer = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
		try
		{
			for (int i = 0; i < count; i++)
			{
				Merkleize(container[i], out rootBuffer[i]);
			}
			Merkle.MerkleizeProgressive(out root, new System.ReadOnlySpan<UInt256>(rootBuffer, 0, count));
		}
		finally
		{
			System.Buffers.ArrayPool<UInt256>.Shared.Return(rootBuffer);
		}
		Merkle.MixIn(ref root, count);
	}
 }
}
