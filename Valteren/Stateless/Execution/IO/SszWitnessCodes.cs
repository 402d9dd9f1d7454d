/*
 * Holds one contract code as a single byte list capped at 65536 bytes and encodes it as the raw
 * code bytes, with no length prefix or offset. A list of entries is encoded as a 4-byte offset
 * table followed by the code bodies. Decoding slices each body between consecutive offsets and
 * checks every body against the cap. The root of one entry is its byte list merkleized under the
 * same cap, and list roots combine those per-entry roots.
 */
using System.Buffers;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Stateless.Execution.IO;

#nullable enable

[SszContainer(true)]
public struct SszWitnessCodes : ISszCodec<SszWitnessCodes>
{
    /// <summary>
    /// Cap on code length in bytes, checked on length, encode, decode and merkleize.
    /// </summary>
    private const ulong BytesLimit = 65536;

    [SszList(BytesLimit)]
    public WitnessCode Bytes { get; set; }

    /// <summary>
    /// The length is just the code byte count, since a lone entry carries no offset; a null Bytes
    /// counts as 0.
    /// </summary>
    public static int GetLength(SszWitnessCodes container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes?.Code.Length ?? 0, BytesLimit, "SszWitnessCodes", "Bytes");
        return container.Bytes?.Code.Length ?? 0;
    }

    public static int GetLength(ReadOnlySpan<SszWitnessCodes> container)
    {
        int length = container.Length * 4;
        foreach (SszWitnessCodes item in container) length += GetLength(item);
        return length;
    }

    public static byte[] Encode(SszWitnessCodes container)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer, container);
        return buffer;
    }

    public static void Encode(Span<byte> data, SszWitnessCodes container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes?.Code.Length ?? 0, BytesLimit, "SszWitnessCodes", "Bytes");
        // A null Bytes writes nothing, which matches the zero length GetLength reports for it.
        if (container.Bytes != null)
        {
            ByteSszBasicTypeConverter.ToSpan(data, container.Bytes.AsSpan());
        }
    }

    public static byte[] Encode(ReadOnlySpan<SszWitnessCodes> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer, items);
        return buffer;
    }

    /// <summary>
    /// Each item's offset is the table size plus all earlier bodies; for example, codes of 10 and
    /// 20 bytes get offsets 8 and 18.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessCodes> items)
    {
        int dataOffset = items.Length * 4;
        for (int i = 0; i < items.Length; i++)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(i * 4, 4), dataOffset);
            int itemLength = GetLength(items[i]);
            Encode(data.Slice(dataOffset, itemLength), items[i]);
            dataOffset += itemLength;
        }
    }

    /// <summary>
    /// The whole span becomes the code. Empty data yields an empty WitnessCode rather than null, so
    /// a null entry comes back from a round trip as an empty one.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessCodes container)
    {
        container = default;
        SszCodecHelpers.ValidateSszListLimit(data.Length, BytesLimit, "SszWitnessCodes", "Bytes");
        container.Bytes = new WitnessCode(data);
    }

    /// <summary>
    /// Multi-segment input is copied into a rented buffer sliced to its exact length, and the
    /// buffer is returned even if decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessCodes container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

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

    /// <summary>
    /// Uses the same offset walk as the witness list decoder, but wraps each body directly instead
    /// of calling Decode. The 65536-byte cap is checked on every slice, including the last one that
    /// runs to the end.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessCodes[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "SszWitnessCodes[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "SszWitnessCodes[]");
        SszWitnessCodes[] items = new SszWitnessCodes[count];
        container = items;

        int start = firstOffset;
        int index = 0;
        for (; index < count - 1; index++)
        {
            int end = SszCodecHelpers.DecodeSszOffset(data.Slice((index + 1) * 4, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, start, end, "SszWitnessCodes[]");
            ReadOnlySpan<byte> itemData = data[start..end];
            SszCodecHelpers.ValidateSszListLimit(itemData.Length, BytesLimit, "SszWitnessCodes", "Bytes");
            items[index].Bytes = new WitnessCode(itemData);
            start = end;
        }

        ReadOnlySpan<byte> lastData = data[start..];
        SszCodecHelpers.ValidateSszListLimit(lastData.Length, BytesLimit, "SszWitnessCodes", "Bytes");
        items[index].Bytes = new WitnessCode(lastData);
    }

    /// <summary>
    /// A null Bytes is merkleized as an empty byte list under the 65536-byte cap.
    /// </summary>
    public static void Merkleize(SszWitnessCodes container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes?.Code.Length ?? 0, BytesLimit, "SszWitnessCodes", "Bytes");
        SszCodecHelpers.MerkleizeBasicList<byte>(container.Bytes is null ? default : container.Bytes.AsSpan(), 1, BytesLimit, out root);
    }

    /// <summary>
    /// Hashes each entry, then merkleizes the roots with a limit of 0 and no length mix-in; only
    /// the first count slots of the rented array are used.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<SszWitnessCodes> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.Merkleize(out root, roots.AsSpan(0, count), 0ul);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// Bounded by limit, with the entry count mixed in after the rented buffer is returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<SszWitnessCodes> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// The roots go through MerkleizeProgressive, and the entry count is then mixed into the
    /// result.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessCodes> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1ul);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, count);
    }
}

#nullable restore
