/*
 * Serializes a container holding one `WitnessNode` as a byte list of at most 1024 bytes, alone or
 * as a list of such containers. It mirrors the byte-list codec, except that decoding builds each
 * node through the `WitnessNode` span constructor. That constructor may keep the node inside the
 * input buffer when `WitnessNode` placement is active. The length checks therefore run before each
 * node is constructed. List encodings put all offset slots first and then the payloads;
 * `GetLength` sizes the buffers that `Encode` fills.
 */
#pragma warning disable CS1591
#nullable enable

using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using System.Text.Json.Serialization;
using Valteren.Core;
using System.Runtime.CompilerServices;


namespace Valteren.Stateless.Execution.IO;



using System.Collections.Generic;
[SszContainer(true)]
public struct SszWitnessState : ISszCodec<SszWitnessState>

{
    [SszList(1024)]
    public WitnessNode Node { get; set; }


    /// <summary>
    /// A default container has a null `Node.Bytes`, whose span is empty, so this gives 0.
    /// </summary>
    public static int GetLength(SszWitnessState container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Node.AsSpan().Length, 1024, "SszWitnessState", "Node");
        return container.Node.AsSpan().Length;
    }

    public static int GetLength(ReadOnlySpan<SszWitnessState> container)
    {
        // One offset slot per item plus each payload. With 4-byte offsets, items of 10 and 20
        // bytes give 2*4 + 30 = 38.
        int length = container.Length * SszVarLenConstants.LengthSize;

        foreach (SszWitnessState item in container)
        {
            length += GetLength(item);
        }

        return length;
    }

    public static byte[] Encode(SszWitnessState container)
    {
        // Uninitialized allocation is fine because `Encode` writes all `GetLength` bytes.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, SszWitnessState container)
    {
        // Unlike the byte-list codec, there is no null branch. The node's span is copied as is,
        // and an empty span copies nothing.
        SszCodecHelpers.ValidateSszListLimit(container.Node.AsSpan().Length, 1024, "SszWitnessState", "Node");
        SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data, container.Node.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<SszWitnessState> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessState> items)
    {
        // Payloads start after the table. For two items of 10 and 20 bytes with 4-byte offsets,
        // the slots hold 8 and 18, and the payloads occupy 8..18 and 18..38.
        int offset = items.Length * SszVarLenConstants.LengthSize;
        int index = 0;

        foreach (SszWitnessState item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(index, SszVarLenConstants.LengthSize), offset);
            index += SszVarLenConstants.LengthSize;

            int length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessState container)
    {
        container = default;

        // The limit is checked on the raw input length before the node is built, so an oversized
        // node is never constructed or placed.
        SszCodecHelpers.ValidateSszListLimit(data.Length, 1024, "SszWitnessState", "Node");
        container.Node = new WitnessNode(data);
    }

    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessState container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // The rented buffer can be larger than `length`, so only its first `length` bytes are
        // copied and decoded.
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

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessState[] container)
    {
        // No bytes means no items.
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszVarLenConstants.LengthSize, "SszWitnessState[]");

        // The first offset doubles as the size of the offset table, which is how the item count is
        // recovered.
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, SszVarLenConstants.LengthSize));

        int itemsCount = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "SszWitnessState[]");

        SszWitnessState[] result = new SszWitnessState[itemsCount];
        container = result;

        int index = 0;
        int currentOffset = offset;
        int nextOffsetValueIndex = SszVarLenConstants.LengthSize;

        // Every item but the last spans from its offset to the next. The next offset is checked
        // against the current one and against `data` before slicing.
        while (index < itemsCount - 1)
        {
            int newOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextOffsetValueIndex, SszVarLenConstants.LengthSize));

            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, newOffset, "SszWitnessState[]");



            ReadOnlySpan<byte> nodeSlice = data.Slice(currentOffset, newOffset - currentOffset);
            // Each slice is limit-checked before `WitnessNode` may place it, keeping every node at
            // 1024 bytes or fewer.
            SszCodecHelpers.ValidateSszListLimit(nodeSlice.Length, 1024, "SszWitnessState", "Node");
            result[index].Node = new WitnessNode(nodeSlice);
            currentOffset = newOffset;
            index++;
            nextOffsetValueIndex += SszVarLenConstants.LengthSize;
        }
        // The final item runs to the end of the input because no offset follows it.
        ReadOnlySpan<byte> lastNodeSlice = data.Slice(currentOffset);
        SszCodecHelpers.ValidateSszListLimit(lastNodeSlice.Length, 1024, "SszWitnessState", "Node");
        result[index].Node = new WitnessNode(lastNodeSlice);
    }

    public static void Merkleize(SszWitnessState container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Node.AsSpan().Length, 1024, "SszWitnessState", "Node");
        // Leaves are the node bytes, under the same 1024 limit that is enforced on decode.
        SszCodecHelpers.MerkleizeBasicList(container.Node.AsSpan(), elementsPerChunk: 1, limit: 1024, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<SszWitnessState> container, out UInt256 root)
    {
        int count = container.Length;
        // Roots go into a pooled array. Only the first `count` entries are used because the rented
        // length can exceed the request.
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            Merkle.Merkleize(out root, roots.AsSpan(0, count));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<SszWitnessState> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            // The limit sets the tree depth, and the real count is mixed in after the pool array
            // is released.
            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessState> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            // The progressive tree has no limit, and the item count is still mixed into the root.
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }
}
