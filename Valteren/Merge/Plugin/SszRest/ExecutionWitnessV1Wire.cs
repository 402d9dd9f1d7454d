/*
 * Serializes and hashes an SSZ container that holds three variable-size lists, State, Codes and
 * Headers, with element limits of 1048576, 1048576 and 256. The encoding is a head of three
 * offsets followed by the three list bodies in declaration order, and GetLength, Encode, Decode
 * and Merkleize all depend on that same order. A null list is treated as empty on every path: it
 * adds no body bytes and hashes as an empty list. Element lengths, encoding, decoding and list
 * hashing are delegated to each element type. List limits are checked before sizing, encoding and
 * hashing, and both before and after decoding each field.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Valteren.Core.Extensions;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct ExecutionWitnessV1Wire : ISszCodec<ExecutionWitnessV1Wire>
{
    /// <summary>
    /// The 1048576 limit is repeated as a literal in GetLength, Encode, Decode and Merkleize, so a
    /// change here must be made in all of them.
    /// </summary>
    [SszList(1048576UL)]
    public SszWitnessNode[]? State { get; set; }


    [SszList(1048576UL)]
    public SszWitnessCode[]? Codes { get; set; }


    /// <summary>
    /// Headers has a much smaller limit than the other two lists, and 256 is likewise repeated in
    /// every check and in the hashing call below.
    /// </summary>
    [SszList(256UL)]
    public SszWitnessHeader[]? Headers { get; set; }


    /// <summary>
    /// The total is the three-offset head plus each list's encoded body, and a null list adds zero
    /// bytes; limits are checked first, so sizing an oversized container throws before Encode
    /// allocates anything.
    /// </summary>
    public static int GetLength(ExecutionWitnessV1Wire container)
    {
        if (container.State is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.State.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "State");
        }

        if (container.Codes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Codes.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "Codes");
        }

        if (container.Headers is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, 256ul, "ExecutionWitnessV1Wire", "Headers");
        }

        return SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize + (container.State is null ? 0 : SszWitnessNode.GetLength(container.State.AsSpan())) + (container.Codes is null ? 0 : SszWitnessCode.GetLength(container.Codes.AsSpan())) + (container.Headers is null ? 0 : SszWitnessHeader.GetLength(container.Headers.AsSpan()));
    }
    /// <summary>
    /// A list of these containers takes one offset per item followed by the item bodies; for
    /// example, two items of 40 and 60 bytes with 4-byte offsets take 8 + 100 = 108 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ExecutionWitnessV1Wire> container)
    {
        int length = container.Length * SszCodecHelpers.SszOffsetSize;
        foreach (ExecutionWitnessV1Wire item in container)
        {
            length += GetLength(item);
        }
        return length;
    }
    public static byte[] Encode(ExecutionWitnessV1Wire container)
    {
        // The buffer is not zeroed, so the encoder below is relied on to fill all of it.
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }
    /// <summary>
    /// The buffer must be exactly GetLength(container) long, because the Headers body is given
    /// everything from its offset to the end of data and any extra bytes would go to it.
    /// </summary>
    public static void Encode(Span<byte> data, ExecutionWitnessV1Wire container)
    {
        if (container.State is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.State.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "State");
        }

        if (container.Codes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Codes.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "Codes");
        }

        if (container.Headers is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, 256ul, "ExecutionWitnessV1Wire", "Headers");
        }

        // Offsets count from the start of this container and each body starts where the previous
        // one ends; for example, with 4-byte offsets and State and Codes bodies of 10 and 20
        // bytes, the head holds 12, 22 and 42.
        int stateOffset = SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize;
        int codesOffset = stateOffset + (container.State is null ? 0 : SszWitnessNode.GetLength(container.State.AsSpan()));
        int headersOffset = codesOffset + (container.Codes is null ? 0 : SszWitnessCode.GetLength(container.Codes.AsSpan()));
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, SszCodecHelpers.SszOffsetSize), stateOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize), codesOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize), headersOffset);
        // A null list writes nothing, so its offset equals the next one and decodes back as a
        // zero-length body.
        if (container.State is not null)
        {
            SszWitnessNode.Encode(data.Slice(stateOffset, codesOffset - stateOffset), container.State.AsSpan());
        }

        if (container.Codes is not null)
        {
            SszWitnessCode.Encode(data.Slice(codesOffset, headersOffset - codesOffset), container.Codes.AsSpan());
        }

        if (container.Headers is not null)
        {
            SszWitnessHeader.Encode(data.Slice(headersOffset, data.Length - headersOffset), container.Headers.AsSpan());
        }
    }
    public static byte[] Encode(ReadOnlySpan<ExecutionWitnessV1Wire> items)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }
    /// <summary>
    /// The offset table for all items is written first, and itemOffset starts past that whole table
    /// so each body lands right after the previous one.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ExecutionWitnessV1Wire> items)
    {
        int itemOffset = items.Length * SszCodecHelpers.SszOffsetSize;
        int offsetPosition = 0;
        foreach (ExecutionWitnessV1Wire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, SszCodecHelpers.SszOffsetSize), itemOffset);
            offsetPosition += SszCodecHelpers.SszOffsetSize;
            int itemLength = GetLength(item);
            Encode(data.Slice(itemOffset, itemLength), item);
            itemOffset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out ExecutionWitnessV1Wire container)
    {
        // At least the three-offset head must be present before any offset is read.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize, "ExecutionWitnessV1Wire");
        container = default;
        // The offsets go into a three-slot stack span so they can be passed to the validation
        // helper in one call before any of them is used to slice.
        Span<int> fieldOffsets = stackalloc int[3];
        fieldOffsets[0] = SszCodecHelpers.DecodeSszOffset(data.Slice(0, SszCodecHelpers.SszOffsetSize));
        fieldOffsets[1] = SszCodecHelpers.DecodeSszOffset(data.Slice(SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize));
        fieldOffsets[2] = SszCodecHelpers.DecodeSszOffset(data.Slice(SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize + SszCodecHelpers.SszOffsetSize, "ExecutionWitnessV1Wire", fieldOffsets);
        // When a field body holds at least one offset, its first offset divided by the offset size
        // is the element count, because a list of variable-size elements opens with one offset per
        // element; for example, a first offset of 40 with 4-byte offsets means 10 elements. An
        // over-limit count is rejected here, before the element decoder builds its array.
        if (data.Slice(fieldOffsets[0], fieldOffsets[1] - fieldOffsets[0]).Length >= SszCodecHelpers.SszOffsetSize) { int stateCount = SszCodecHelpers.DecodeSszOffset(data.Slice(fieldOffsets[0], fieldOffsets[1] - fieldOffsets[0]).Slice(0, SszCodecHelpers.SszOffsetSize)) / SszCodecHelpers.SszOffsetSize; if (stateCount > 1048576) { throw new InvalidDataException($"ExecutionWitnessV1Wire.State: list count {stateCount} exceeds SSZ limit 1048576"); } }
        SszWitnessNode.Decode(data.Slice(fieldOffsets[0], fieldOffsets[1] - fieldOffsets[0]), out SszWitnessNode[]? state);
        container.State = state;

        // The decoded count is checked again, which also covers bodies too short for the
        // pre-check.
        if (container.State is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.State.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "State");
        }
        // This is the same pre-check for Codes, whose body lies between the second and third
        // offsets.
        if (data.Slice(fieldOffsets[1], fieldOffsets[2] - fieldOffsets[1]).Length >= SszCodecHelpers.SszOffsetSize) { int codeCount = SszCodecHelpers.DecodeSszOffset(data.Slice(fieldOffsets[1], fieldOffsets[2] - fieldOffsets[1]).Slice(0, SszCodecHelpers.SszOffsetSize)) / SszCodecHelpers.SszOffsetSize; if (codeCount > 1048576) { throw new InvalidDataException($"ExecutionWitnessV1Wire.Codes: list count {codeCount} exceeds SSZ limit 1048576"); } }
        SszWitnessCode.Decode(data.Slice(fieldOffsets[1], fieldOffsets[2] - fieldOffsets[1]), out SszWitnessCode[]? codes);
        container.Codes = codes;

        if (container.Codes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Codes.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "Codes");
        }
        // Headers has no following offset, so its body runs to the end of the input.
        if (data.Slice(fieldOffsets[2], data.Length - fieldOffsets[2]).Length >= SszCodecHelpers.SszOffsetSize) { int headerCount = SszCodecHelpers.DecodeSszOffset(data.Slice(fieldOffsets[2], data.Length - fieldOffsets[2]).Slice(0, SszCodecHelpers.SszOffsetSize)) / SszCodecHelpers.SszOffsetSize; if (headerCount > 256) { throw new InvalidDataException($"ExecutionWitnessV1Wire.Headers: list count {headerCount} exceeds SSZ limit 256"); } }
        SszWitnessHeader.Decode(data.Slice(fieldOffsets[2], data.Length - fieldOffsets[2]), out SszWitnessHeader[]? headers);
        container.Headers = headers;

        if (container.Headers is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, 256ul, "ExecutionWitnessV1Wire", "Headers");
        }

    }
    /// <summary>
    /// Input in several segments is copied into a pooled buffer so the span decoder can be reused.
    /// The rented array may be longer than requested, which is why it is sliced to length, and it
    /// is returned to the pool even when decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ExecutionWitnessV1Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        int length = (int)data.Length;
        byte[] scratch = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(scratch.AsSpan(0, length));
            Decode(scratch.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(scratch);
        }
    }
    /// <summary>
    /// Empty input yields an empty array; otherwise the first offset fixes the item count, and each
    /// item spans from its own offset to the next one.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ExecutionWitnessV1Wire[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszCodecHelpers.SszOffsetSize, "ExecutionWitnessV1Wire[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, SszCodecHelpers.SszOffsetSize));
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "ExecutionWitnessV1Wire[]");
        container = new ExecutionWitnessV1Wire[itemCount];
        ExecutionWitnessV1Wire[] result = container;
        int itemStart = firstOffset;
        int nextHeadOffset = SszCodecHelpers.SszOffsetSize;
        for (int i = 0; i < itemCount - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextHeadOffset, SszCodecHelpers.SszOffsetSize));
            // Each next offset is passed to the helper together with the current start before it
            // is used to slice the item.
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, "ExecutionWitnessV1Wire[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out result[i]);
            itemStart = nextOffset;
            nextHeadOffset += SszCodecHelpers.SszOffsetSize;
        }

        // The last item has no following offset and takes the remaining bytes; a one-item list
        // skips the loop and comes straight here.
        Decode(data.Slice(itemStart), out result[itemCount - 1]);
    }
    /// <summary>
    /// The root is built from the three field roots fed in declaration order, each list hashed
    /// against its own limit. A null list is hashed as an empty one, so it matches its zero-byte
    /// encoding.
    /// </summary>
    public static void Merkleize(ExecutionWitnessV1Wire container, out UInt256 root)
    {
        if (container.State is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.State.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "State");
        }

        if (container.Codes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Codes.AsSpan().Length, 1048576ul, "ExecutionWitnessV1Wire", "Codes");
        }

        if (container.Headers is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, 256ul, "ExecutionWitnessV1Wire", "Headers");
        }

        Span<UInt256> fieldRoots = stackalloc UInt256[3];
        Merkleizer fieldMerkleizer = new(fieldRoots);
        SszWitnessNode.MerkleizeList(container.State is null ? Array.Empty<SszWitnessNode>() : container.State.AsSpan(), 1048576ul, out UInt256 stateRoot);
        fieldMerkleizer.Feed(stateRoot);
        SszWitnessCode.MerkleizeList(container.Codes is null ? Array.Empty<SszWitnessCode>() : container.Codes.AsSpan(), 1048576ul, out UInt256 codesRoot);
        fieldMerkleizer.Feed(codesRoot);
        SszWitnessHeader.MerkleizeList(container.Headers is null ? Array.Empty<SszWitnessHeader>() : container.Headers.AsSpan(), 256ul, out UInt256 headersRoot);
        fieldMerkleizer.Feed(headersRoot);
        fieldMerkleizer.CalculateRoot(out root);
    }
    /// <summary>
    /// Item roots go into a pooled array that may be longer than itemCount, so only the first
    /// itemCount entries are merkleized; this form uses limit 0 and mixes in no length.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ExecutionWitnessV1Wire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out itemRoots[i]);
            }

            Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), 0);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

    }
    /// <summary>
    /// This works like the vector form but hashes against the caller's limit and then mixes the
    /// item count into the root.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ExecutionWitnessV1Wire> container, ulong limit, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out itemRoots[i]);
            }

            Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

        Merkle.MixIn(ref root, itemCount);
    }
    /// <summary>
    /// Item roots go through the progressive merkleizer instead of a limit, and the count is then
    /// mixed in, as in MerkleizeList.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ExecutionWitnessV1Wire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out itemRoots[i]);
            }

            Merkle.MerkleizeProgressive(out root, itemRoots.AsSpan(0, itemCount), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

        Merkle.MixIn(ref root, itemCount);
    }
}
