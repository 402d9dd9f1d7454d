/*
 * Encodes, decodes and hashes an SSZ container that pairs a payload status with an optional
 * witness, stored as a list of at most one witness. The layout is two 4-byte offsets, then the
 * status bytes, then the witness list bytes up to the end of the buffer. A null witness is handled
 * as an empty list by the length, encode and hash paths, so null and an empty array produce the
 * same bytes and root, and decoding cannot tell them apart. The one-item limit is checked when
 * sizing, encoding, decoding and hashing.
 */
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using Valteren.Serialization;
using System.IO;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer]
public struct PayloadStatusWithWitnessWire : ISszCodec<PayloadStatusWithWitnessWire>
{
    public PayloadStatusWire PayloadStatus { get; set; }

    /// <summary>
    /// At most one witness is allowed; longer arrays are rejected rather than truncated.
    /// </summary>
    [SszList(1)]
    public ExecutionWitnessV1Wire[]? Witness { get; set; }

    public static int GetLength(PayloadStatusWithWitnessWire container)
    {
        if (container.Witness is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Witness.AsSpan().Length, 1, nameof(PayloadStatusWithWitnessWire), nameof(Witness));
        }
        // AsSpan on a null array yields an empty span, so a null witness adds no bytes and the
        // length is 8 plus the status length.
        return 8 + PayloadStatusWire.GetLength(container.PayloadStatus) + ExecutionWitnessV1Wire.GetLength(container.Witness.AsSpan()) ;
    }

    public static int GetLength(ReadOnlySpan<PayloadStatusWithWitnessWire> container)
    {
        int length = container.Length * 4;
        foreach (PayloadStatusWithWitnessWire item in container)
        {
            length += GetLength(item);
        }
        return length;
    }

    public static byte[] Encode(PayloadStatusWithWitnessWire container)
    {
        // The array is left uninitialized; Encode fills all of it only when its length equals
        // GetLength.
        var buffer = GC.AllocateUninitializedArray<byte>(GetLength(container), pinned: false);
        Encode(buffer, container);
        return buffer;
    }

    public static void Encode(Span<byte> data, PayloadStatusWithWitnessWire container)
    {
        if (container.Witness is not null)
        {
            // The limit is checked before the offsets or the status are written.
            SszCodecHelpers.ValidateSszListLimit(container.Witness.AsSpan().Length, 1, nameof(PayloadStatusWithWitnessWire), nameof(Witness));
        }
        int payloadStatusOffset = 8;
        int witnessOffset = payloadStatusOffset + PayloadStatusWire.GetLength(container.PayloadStatus);

        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), payloadStatusOffset);
        // The second offset is written even for a null witness; it then equals the total length,
        // which marks an empty list.
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), witnessOffset);
        PayloadStatusWire.Encode(data.Slice(payloadStatusOffset, witnessOffset - payloadStatusOffset), container.PayloadStatus);
        if (container.Witness != null)
        {
            // The witness takes everything after witnessOffset, so data must be exactly
            // GetLength(container) bytes long, or the extra bytes end up inside the witness. A
            // null witness writes nothing after the status.
            ExecutionWitnessV1Wire.Encode(data.Slice(witnessOffset, data.Length - witnessOffset), container.Witness.AsSpan() );
        }
    }

    public static byte[] Encode(ReadOnlySpan<PayloadStatusWithWitnessWire> items)
    {
        var buffer = GC.AllocateUninitializedArray<byte>(GetLength(items), pinned: false);
        Encode(buffer, items);
        return buffer;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadStatusWithWitnessWire> items)
    {
        int fixedPartSize = items.Length * 4;
        int offsetPosition = 0;
        int totalLength = 0;
        foreach (PayloadStatusWithWitnessWire item in items)
        {
            // Item offsets are relative to the start of data, so with three items the first body
            // starts at 12, right after the offset table.
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), totalLength + fixedPartSize);
            offsetPosition += 4;
            int length = GetLength(item);
            Encode(data.Slice(fixedPartSize + totalLength, length), item);
            totalLength += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusWithWitnessWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 8, nameof(PayloadStatusWithWitnessWire));
        container = new PayloadStatusWithWitnessWire();
        int payloadStatusOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int witnessOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        // Once both offsets are checked, the status is decoded from the bytes between them.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 8, nameof(PayloadStatusWithWitnessWire), payloadStatusOffset, witnessOffset);

        PayloadStatusWire.Decode(data.Slice(payloadStatusOffset, witnessOffset - payloadStatusOffset), out PayloadStatusWire payloadStatus);
        container.PayloadStatus = payloadStatus;
        // Before the witness list is decoded, its first offset divided by 4 gives its item count,
        // so a list claiming more than one item is refused up front: a first offset of 4 means one
        // item, while 8 means two and throws. When fewer than 4 bytes remain, as for the empty
        // list written for a null witness, this check is skipped.
        if (data.Slice(witnessOffset, data.Length - witnessOffset).Length >= 4)
        {
            int witnessCount = SszCodecHelpers.DecodeSszOffset(data.Slice(witnessOffset, data.Length - witnessOffset).Slice(0, 4)) / 4;
            if (witnessCount > 1)
            {
                throw new InvalidDataException($"PayloadStatusWithWitnessWire.Witness: list count {witnessCount} exceeds SSZ limit {1}");
            }
        }
        ExecutionWitnessV1Wire.Decode(data.Slice(witnessOffset, data.Length - witnessOffset), out ExecutionWitnessV1Wire[] witness);
        container.Witness = witness;
        if (container.Witness != null)
        {
            // The early check reads only the first offset, so the decoded array's real length is
            // checked as well.
            SszCodecHelpers.ValidateSszListLimit(container.Witness.AsSpan().Length, 1, nameof(PayloadStatusWithWitnessWire), nameof(Witness));
        }
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadStatusWithWitnessWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            // A multi-segment sequence is first copied into a pooled array, and only its first
            // length bytes are decoded because the rental can be larger.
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

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusWithWitnessWire[] container)
    {
        // An empty byte span decodes to an empty array, not an error.
        if (data.Length == 0)
        {
            container = Array.Empty<PayloadStatusWithWitnessWire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(PayloadStatusWithWitnessWire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(PayloadStatusWithWitnessWire) + "[]");

        PayloadStatusWithWitnessWire[] items = new PayloadStatusWithWitnessWire[count];
        container = items;

        int itemStart = firstOffset;
        int offsetPosition = 4;
        // Each item runs from its own offset up to the next one; the last item, decoded after the
        // loop, runs to the end of data.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, nameof(PayloadStatusWithWitnessWire) + "[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out items[i]);
            itemStart = nextOffset;
            offsetPosition += 4;
        }

        Decode(data.Slice(itemStart), out items[count - 1]);
    }

    public static void Merkleize(PayloadStatusWithWitnessWire container, out UInt256 root)
    {
        if (container.Witness is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Witness.AsSpan().Length, 1, nameof(PayloadStatusWithWitnessWire), nameof(Witness));
        }
        // Two chunks: the status root, then the witness root, in field order.
        Span<UInt256> chunks = stackalloc UInt256[2];
        var merkleizer = new Merkleizer(chunks) ;
        PayloadStatusWire.Merkleize(container.PayloadStatus, out UInt256 payloadStatusRoot);
        merkleizer.Feed(payloadStatusRoot);
        if (container.Witness == null)
        {
            // A null witness hashes as an empty list with limit 1, which matches the root an empty
            // array would give.
            ExecutionWitnessV1Wire.MerkleizeList(ReadOnlySpan<ExecutionWitnessV1Wire>.Empty, 1, out UInt256 witnessRoot);
            merkleizer.Feed(witnessRoot);
        }
        else
        {
            ExecutionWitnessV1Wire.MerkleizeList(container.Witness.AsSpan() , 1, out UInt256 witnessRoot);
            merkleizer.Feed(witnessRoot);
        }
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadStatusWithWitnessWire> container, out UInt256 root)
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

    public static void MerkleizeList(ReadOnlySpan<PayloadStatusWithWitnessWire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            // The roots are merkleized against limit and the count is mixed in afterwards, so the
            // root also commits to how many elements there are.
            Merkle.Merkleize(out root, chunks.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadStatusWithWitnessWire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            // Like MerkleizeList but progressive and without a caller-supplied limit; the count is
            // still mixed in afterwards.
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, count), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }
}
