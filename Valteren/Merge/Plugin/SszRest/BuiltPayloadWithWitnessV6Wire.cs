/*
 * Encodes, decodes and hashes an SSZ container with two variable-size fields: a built payload
 * followed by a witness. The encoding starts with an 8-byte fixed part made of two 4-byte offsets,
 * then the payload bytes, then the witness bytes, which run to the end of the buffer. The
 * byte-array encoders size their buffer with GetLength before writing. The list codecs put one
 * offset per item in front of the item bodies. Every Merkleize variant builds on the per-container
 * root, which is computed from the two field roots.
 */
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using Valteren.Serialization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer]
public struct BuiltPayloadWithWitnessV6Wire : ISszCodec<BuiltPayloadWithWitnessV6Wire>
{
    public GetPayloadResponseV6Wire BuiltPayload { get; set; }

    public ExecutionWitnessV1Wire Witness { get; set; }

    public static int GetLength(BuiltPayloadWithWitnessV6Wire container)
    {

        // Both fields are variable-size, so the fixed part is just two 4-byte offsets; a 100-byte
        // payload and a 40-byte witness give 8 + 100 + 40 = 148.
        return 8 + GetPayloadResponseV6Wire.GetLength(container.BuiltPayload) + ExecutionWitnessV1Wire.GetLength(container.Witness) ;
    }

    public static int GetLength(ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> container)
    {
        // A list of variable-size items carries one 4-byte offset per item ahead of the item
        // bodies.
        int length = container.Length * 4;
        foreach (BuiltPayloadWithWitnessV6Wire item in container)
        {
            length += GetLength(item);
        }
        return length;
    }

    public static byte[] Encode(BuiltPayloadWithWitnessV6Wire container)
    {
        // The array is not zeroed, so this relies on Encode writing every byte of the
        // GetLength-sized buffer.
        var buffer = GC.AllocateUninitializedArray<byte>(GetLength(container), pinned: false);
        Encode(buffer, container);
        return buffer;
    }

    public static void Encode(Span<byte> data, BuiltPayloadWithWitnessV6Wire container)
    {
        int builtPayloadOffset = 8;
        // The witness starts right after the payload, so a 100-byte payload puts the two offsets
        // at 8 and 108.
        int witnessOffset = builtPayloadOffset + GetPayloadResponseV6Wire.GetLength(container.BuiltPayload);

        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), builtPayloadOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), witnessOffset);
        GetPayloadResponseV6Wire.Encode(data.Slice(builtPayloadOffset, witnessOffset - builtPayloadOffset), container.BuiltPayload);
        // The witness is given everything after witnessOffset, so data has to be exactly
        // GetLength(container) bytes long.
        ExecutionWitnessV1Wire.Encode(data.Slice(witnessOffset, data.Length - witnessOffset), container.Witness);
    }

    public static byte[] Encode(ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> items)
    {
        var buffer = GC.AllocateUninitializedArray<byte>(GetLength(items), pinned: false);
        Encode(buffer, items);
        return buffer;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> items)
    {
        int fixedPartSize = items.Length * 4;
        int offsetPosition = 0;
        int totalLength = 0;
        foreach (BuiltPayloadWithWitnessV6Wire item in items)
        {
            // Offsets count from the start of data, so the first one equals the fixed part size;
            // items of 30 and 50 bytes get offsets 8 and 38 and end at 88.
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), totalLength + fixedPartSize);
            offsetPosition += 4;
            int length = GetLength(item);
            Encode(data.Slice(fixedPartSize + totalLength, length), item);
            totalLength += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out BuiltPayloadWithWitnessV6Wire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 8, nameof(BuiltPayloadWithWitnessV6Wire));
        container = new BuiltPayloadWithWitnessV6Wire();
        int builtPayloadOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int witnessOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        // Both offsets are checked against data before they are used for slicing; the payload then
        // lies between the two offsets and the witness runs from the second offset to the end.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 8, nameof(BuiltPayloadWithWitnessV6Wire), builtPayloadOffset, witnessOffset);

        GetPayloadResponseV6Wire.Decode(data.Slice(builtPayloadOffset, witnessOffset - builtPayloadOffset), out GetPayloadResponseV6Wire builtPayload);
        container.BuiltPayload = builtPayload;
        ExecutionWitnessV1Wire.Decode(data.Slice(witnessOffset, data.Length - witnessOffset), out ExecutionWitnessV1Wire witness);
        container.Witness = witness;
    }

    public static void Decode(ReadOnlySequence<byte> data, out BuiltPayloadWithWitnessV6Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            // A multi-segment sequence is copied into a pooled array first; the rental can be
            // longer than requested, so only its first length bytes are decoded.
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
    }

    public static void Decode(ReadOnlySpan<byte> data, out BuiltPayloadWithWitnessV6Wire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<BuiltPayloadWithWitnessV6Wire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(BuiltPayloadWithWitnessV6Wire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset also marks the end of the offset table, so the item count is derived
        // from it.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(BuiltPayloadWithWitnessV6Wire) + "[]");

        BuiltPayloadWithWitnessV6Wire[] items = new BuiltPayloadWithWitnessV6Wire[count];
        container = items;

        int itemStart = firstOffset;
        int offsetPosition = 4;
        // Each item except the last ends where the next offset begins; with offsets 8 and 38 in 88
        // bytes, item 0 is bytes 8 to 38, and item 1, decoded after the loop, is bytes 38 to 88.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, nameof(BuiltPayloadWithWitnessV6Wire) + "[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out items[i]);
            itemStart = nextOffset;
            offsetPosition += 4;
        }

        Decode(data.Slice(itemStart), out items[count - 1]);
    }

    public static void Merkleize(BuiltPayloadWithWitnessV6Wire container, out UInt256 root)
    {
        // One chunk per field; the roots are fed in field order, so reordering the Feed calls
        // changes the root.
        Span<UInt256> chunks = stackalloc UInt256[2];
        var merkleizer = new Merkleizer(chunks) ;
        GetPayloadResponseV6Wire.Merkleize(container.BuiltPayload, out UInt256 builtPayloadRoot);
        merkleizer.Feed(builtPayloadRoot);
        ExecutionWitnessV1Wire.Merkleize(container.Witness, out UInt256 witnessRoot);
        merkleizer.Feed(witnessRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> container, out UInt256 root)
    {
        int count = container.Length;
        // The pooled array may be longer than count, so only the first count roots are hashed.
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.Merkleize(out root, chunks.AsSpan(0, count));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            // Unlike MerkleizeVector, the roots are merkleized against limit and the count is
            // mixed in afterwards, so the root also commits to the list length.
            Merkle.Merkleize(out root, chunks.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<BuiltPayloadWithWitnessV6Wire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            // Progressive merkleization with no caller-supplied limit; the count is still mixed in
            // after it.
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, count), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }
}
