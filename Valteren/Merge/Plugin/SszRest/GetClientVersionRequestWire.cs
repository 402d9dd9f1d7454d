using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

// Engine execution-API SSZ wire shape of the get_client_version request body. The spec signature is
// `def get_client_version(self, client_version: ClientVersionV1) -> List[ClientVersionV1, 1]` — the
// body is a single ClientVersionV1 (not a List), wrapped in a one-element container: a 4-byte
// offset (= 4) followed by the inner ClientVersionV1 bytes.
[SszContainer(false)]
public partial struct GetClientVersionRequestWire : ISszCodec<GetClientVersionRequestWire>
{
    /// <summary>
    /// This is the only field and it is variable-size. The encoding is therefore a 4-byte offset
    /// whose value is always 4, followed by the inner record.
    /// </summary>
    public ClientVersionWire ClientVersion { get; set; }
    /// <summary>
    /// Length is the 4-byte offset plus the inner record, so the 31-byte ClientVersion example
    /// gives 35 bytes.
    /// </summary>
    public static int GetLength(GetClientVersionRequestWire container)
    {
        return (int)(4 + ClientVersionWire.GetLength(container.ClientVersion));
    }
    public static int GetLength(ReadOnlySpan<GetClientVersionRequestWire> container)
    {
        var length = container.Length * 4;
        foreach (var element in container)
        {
            length += GetLength(element);
        }
        return (int)length;
    }
    public static byte[] Encode(GetClientVersionRequestWire container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }
    /// <summary>
    /// data must be exactly GetLength(container) bytes. The inner record gets everything after the
    /// offset, and its Version field in turn fills to the end.
    /// </summary>
    public static void Encode(Span<byte> data, GetClientVersionRequestWire container)
    {
        var __fixedLength = 4;
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), __fixedLength);
        ClientVersionWire.Encode(data.Slice(__fixedLength, data.Length - __fixedLength), container.ClientVersion);
    }
    public static byte[] Encode(ReadOnlySpan<GetClientVersionRequestWire> items)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }
    /// <summary>
    /// Same layout as the ClientVersionWire list: one offset per item, each measured from the start
    /// of data.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<GetClientVersionRequestWire> items)
    {
        var fixedLength = items.Length * 4;
        var dynamicOffset = 0;
        foreach (var element in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(dynamicOffset, 4), fixedLength);
            dynamicOffset += 4;
            var elementLength = GetLength(element);
            Encode(data.Slice(fixedLength, elementLength), element);
            fixedLength += elementLength;
        }
    }
    /// <summary>
    /// Only the 4-byte offset is required here. The offset is validated against the data before the
    /// record slice is taken, and the record runs to the end of data. The inner Decode enforces its
    /// own 16-byte minimum.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionRequestWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetClientVersionRequestWire");
        container = new();
        var requiredOffset_ClientVersion = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, "GetClientVersionRequestWire", requiredOffset_ClientVersion);
        ClientVersionWire.Decode(data.Slice(requiredOffset_ClientVersion, data.Length - requiredOffset_ClientVersion), out ClientVersionWire __requiredClientVersion);
        container.ClientVersion = __requiredClientVersion;
    }
    public static void Decode(ReadOnlySequence<byte> data, out GetClientVersionRequestWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        var __length = (int)data.Length;
        var __rented = System.Buffers.ArrayPool<byte>.Shared.Rent(__length);
        try
        {
            data.CopyTo(__rented.AsSpan(0, __length));
            Decode(__rented.AsSpan(0, __length), out container);
        }
        finally
        {
            System.Buffers.ArrayPool<byte>.Shared.Return(__rented);
        }
    }
    /// <summary>
    /// Empty input yields an empty array. Otherwise the first offset fixes the item count, and the
    /// last item runs to the end of data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionRequestWire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<GetClientVersionRequestWire>();
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetClientVersionRequestWire[]");
        var __firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        var __itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, __firstOffset, "GetClientVersionRequestWire[]");
        var __items = new GetClientVersionRequestWire[__itemCount];
        container = __items;
        var __currentOffset = __firstOffset;
        var __offsetPosition = 4;
        for (var index = 0; index < __itemCount - 1; index++)
        {
            var __nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(__offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, __currentOffset, __nextOffset, "GetClientVersionRequestWire[]");
            Decode(data.Slice(__currentOffset, __nextOffset - __currentOffset), out __items[index]);
            __currentOffset = __nextOffset;
            __offsetPosition += 4;
        }
        Decode(data.Slice(__currentOffset), out __items[__itemCount - 1]);
    }
    /// <summary>
    /// This is a one-field container, so the root is built from a single leaf: the inner record's
    /// root.
    /// </summary>
    public static void Merkleize(GetClientVersionRequestWire container, out UInt256 root)
    {
        Span<UInt256> __leaves = stackalloc UInt256[1];
        var __merkleizer = new Merkleizer(__leaves);
        ClientVersionWire.Merkleize(container.ClientVersion, out var __clientVersion);
        __merkleizer.Feed(__clientVersion);
        __merkleizer.CalculateRoot(out root);
    }
    public static void MerkleizeVector(ReadOnlySpan<GetClientVersionRequestWire> container, out UInt256 root)
    {
        var __count = container.Length;
        var __leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(__count);
        try
        {
            for (var index = 0; index < __count; index++)
            {
                Merkleize(container[index], out __leaves[index]);
            }
            Merkle.Merkleize(out root, __leaves.AsSpan(0, __count), 0UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(__leaves);
        }
    }
    /// <summary>
    /// Only the first __count leaves of the rented array are used. The length is mixed in after the
    /// pooled array has been returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<GetClientVersionRequestWire> container, ulong limit, out UInt256 root)
    {
        var __count = container.Length;
        var __leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(__count);
        try
        {
            for (var index = 0; index < __count; index++)
            {
                Merkleize(container[index], out __leaves[index]);
            }
            Merkle.Merkleize(out root, __leaves.AsSpan(0, __count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(__leaves);
        }
        Merkle.MixIn(ref root, __count);
    }
    public static void MerkleizeProgressiveList(ReadOnlySpan<GetClientVersionRequestWire> container, out UInt256 root)
    {
        var __count = container.Length;
        var __leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(__count);
        try
        {
            for (var index = 0; index < __count; index++)
            {
                Merkleize(container[index], out __leaves[index]);
            }
            Merkle.MerkleizeProgressive(out root, __leaves.AsSpan(0, __count), 1UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(__leaves);
        }
        Merkle.MixIn(ref root, __count);
    }
}
