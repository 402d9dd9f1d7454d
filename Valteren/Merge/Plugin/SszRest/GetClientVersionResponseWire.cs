/*
 * Encodes, decodes and hashes a single-field SSZ container holding a list of at most 4 client
 * version entries. The list is variable-size, so the encoding is one 4-byte offset, whose value is
 * always 4, followed by the list bytes; GetLength sizes the buffer that Encode fills to its end.
 * Decode checks that offset, bounds the list count from the list's own first offset, decodes the
 * list and checks the limit again. Merkleize hashes the list root as the only leaf, and the span
 * overloads add an offset table for arrays of these containers; a null list is treated as empty.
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
 public struct GetClientVersionResponseWire : ISszCodec<GetClientVersionResponseWire>
 {
	/// <summary>
	/// The limit 4 is repeated in every validation, decode count check and MerkleizeList call
	/// below.
	/// </summary>
	[SszList(4)]
	public ClientVersionWire[] Versions { get; set; }

	/// <summary>
	/// The size is 4 bytes for the offset plus the list's encoded length, with nothing added for a
	/// null list. 60 bytes of versions make 64.
	/// </summary>
	public static int GetLength(GetClientVersionResponseWire container)
	{
        if (container.Versions is not null) SszCodecHelpers.ValidateSszListLimit(container.Versions.AsSpan().Length, 4, nameof(GetClientVersionResponseWire), nameof(GetClientVersionResponseWire.Versions));
			return 4
		+ (container.Versions is null ? 0 : ClientVersionWire.GetLength(container.Versions.AsSpan()));
	}
	/// <summary>
	/// An array adds one 4-byte offset per container: two containers of 4 and 64 bytes take 8 + 68
	/// = 76 bytes.
	/// </summary>
	public static int GetLength(System.ReadOnlySpan<GetClientVersionResponseWire> container)
	{
		int length = container.Length * 4;
		foreach (var item in container)
			length += GetLength(item);
		return length;
	}

	public static byte[] Encode(GetClientVersionResponseWire container)
	{
		// The array is not zeroed, so its contents are only what Encode writes.
		byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
		Encode(data, container);
		return data;
	}
	public static void Encode(Span<byte> data, GetClientVersionResponseWire container)
	{
        if (container.Versions is not null) SszCodecHelpers.ValidateSszListLimit(container.Versions.AsSpan().Length, 4, nameof(GetClientVersionResponseWire), nameof(GetClientVersionResponseWire.Versions));
		// With only one field, the list always starts right after its own offset, at 4. Its slice
		// runs to the end of data, so data must be exactly GetLength(container) bytes long.
		int offset = 4;
		SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), offset);
		if (container.Versions is not null) ClientVersionWire.Encode(data.Slice(offset, data.Length - offset), container.Versions);
	}

	public static byte[] Encode(System.ReadOnlySpan<GetClientVersionResponseWire> items)
	{
		byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
		Encode(data, items);
		return data;
	}
	public static void Encode(Span<byte> data, System.ReadOnlySpan<GetClientVersionResponseWire> items)
	{
		// itemOffset is where the next element's bytes go, starting after the offset table;
		// offsetPosition walks the table itself.
		int itemOffset = items.Length * 4;
		int offsetPosition = 0;

		foreach (var item in items)
		{
			// Slot i holds the start of element i: for containers of 4 and 64 bytes the slots hold
			// 8 and 12, and the data ends at 76.
			SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), itemOffset);
			offsetPosition += 4;
			int length = GetLength(item);
			Encode(data.Slice(itemOffset, length), item);
			itemOffset += length;
		}
	}

	public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionResponseWire container)
	{
		// The 4 offset bytes must exist before they are read.
		SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(GetClientVersionResponseWire));
		container = default;

		int versionsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
		// The offset is checked against the 4-byte fixed part and the data length before the
		// slices below use it.
		SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(GetClientVersionResponseWire), versionsOffset);
		// The list's first inner offset divided by 4 gives its element count before decoding. A
		// value of 12 means 3 versions, while 20 means 5 and throws. Under 4 bytes skips this
		// check, which leaves the count to the check after decoding.
		if (data.Slice(versionsOffset, data.Length - versionsOffset).Length >= 4)
		{
			int versionCount = SszCodecHelpers.DecodeSszOffset(data.Slice(versionsOffset, data.Length - versionsOffset).Slice(0, 4)) / 4;
			if (versionCount > 4) throw new InvalidDataException($"{nameof(GetClientVersionResponseWire)}.{nameof(GetClientVersionResponseWire.Versions)}: list count {versionCount} exceeds SSZ limit {4}");
		}
		ClientVersionWire.Decode(data.Slice(versionsOffset, data.Length - versionsOffset), out ClientVersionWire[] versions);
		container.Versions = versions;
        if (container.Versions is not null) SszCodecHelpers.ValidateSszListLimit(container.Versions.AsSpan().Length, 4, nameof(GetClientVersionResponseWire), nameof(GetClientVersionResponseWire.Versions));
	}

	public static void Decode(System.Buffers.ReadOnlySequence<byte> data, out GetClientVersionResponseWire container)
	{
		// Single-segment input is decoded directly; otherwise the bytes are gathered into one
		// pooled buffer.
		if (data.IsSingleSegment)
		{
			Decode(data.FirstSpan, out container);
			return;
		}
		// Only the first length bytes of the possibly longer rented array are used, and the array
		// is returned in finally even if Decode throws.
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

	public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionResponseWire[] container)
	{
		// Empty input is an empty array, so the 4-byte minimum applies only when there is data.
		if (data.Length == 0)
		{
			container = Array.Empty<GetClientVersionResponseWire>();
			return;
		}
		SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetClientVersionResponseWire[]");
		// The first offset marks the end of the offset table, so a value of 12 means 3 containers.
		int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
		int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "GetClientVersionResponseWire[]");
		GetClientVersionResponseWire[] result = new GetClientVersionResponseWire[itemCount];
		container = result;
		int currentOffset = firstOffset;
		int nextHeaderOffset = 4;
		// Each element runs from its offset to the next, validated pair by pair, and the last runs
		// to the end of data.
		for (int i = 0; i < itemCount - 1; i++)
		{
			int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextHeaderOffset, 4));
			SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "GetClientVersionResponseWire[]");
			Decode(data.Slice(currentOffset, nextOffset - currentOffset), out result[i]);
			currentOffset = nextOffset;
			nextHeaderOffset += 4;
		}
		Decode(data.Slice(currentOffset), out result[itemCount - 1]);
	}

	/// <summary>
	/// The Merkleizer is fed a single leaf, the Versions list root under limit 4; a null list
	/// hashes like an empty one.
	/// </summary>
	public static void Merkleize(GetClientVersionResponseWire container, out UInt256 root)
	{
        if (container.Versions is not null) SszCodecHelpers.ValidateSszListLimit(container.Versions.AsSpan().Length, 4, nameof(GetClientVersionResponseWire), nameof(GetClientVersionResponseWire.Versions));
		Span<UInt256> levels = stackalloc UInt256[1];
		Merkleizer merkleizer = new Merkleizer(levels);
		UInt256 versionsRoot; if (container.Versions is null) ClientVersionWire.MerkleizeList(ReadOnlySpan<ClientVersionWire>.Empty, 4, out versionsRoot); else ClientVersionWire.MerkleizeList(container.Versions.AsSpan(), 4, out versionsRoot); merkleizer.Feed(versionsRoot);
		merkleizer.CalculateRoot(out root);
	}

	/// <summary>
	/// Per-container roots go into a pooled buffer that may be longer than count, so only the first
	/// count roots are merkleized, with no length mix-in.
	/// </summary>
	public static void MerkleizeVector(System.ReadOnlySpan<GetClientVersionResponseWire> container, out UInt256 root)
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
	/// The same as MerkleizeVector, but the roots are merkleized under limit and the element count
	/// is mixed into the result.
	/// </summary>
	public static void MerkleizeList(System.ReadOnlySpan<GetClientVersionResponseWire> container, ulong limit, out UInt256 root)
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
	/// Progressive merkleization takes no limit; the count is mixed in afterwards, as in
	/// MerkleizeList.
	/// </summary>
	public static void MerkleizeProgressiveList(System.ReadOnlySpan<GetClientVersionResponseWire> container, out UInt256 root)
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
