/*
 * Converts builder exit requests between three forms: a typed execution request with type code 4
 * and a 68-byte payload, a flat 68-byte SSZ encoding, and an SSZ hash tree root. The encoding
 * holds a 20-byte source address followed by a 48-byte public key. From and ToExecutionRequest
 * move bytes between the payload and these two fields. Encode, Decode and Merkleize work on the
 * SSZ form and use the same fixed offsets. The span and array overloads treat a collection as
 * back-to-back 68-byte items. The collection Merkleize methods reduce each item to its own root
 * before combining those roots.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Stateless.Execution.IO;

[SszContainer(false)]
public struct BuilderExitRequest : ISszCodec<BuilderExitRequest>
{
    public Valteren.Core.Address SourceAddress { get; set; }
    [SszVector(48)]
    public ReadOnlyMemory<byte> PublicKey { get; set; }

    /// <summary>
    /// Requires type 4 and exactly 68 bytes, and a null payload counts as length 0, so it fails the
    /// length check. PublicKey is a slice of the request's payload memory, so it shares that
    /// buffer; the address is built from the first 20 bytes.
    /// </summary>
    public static BuilderExitRequest From(Valteren.Core.ExecutionRequest.ExecutionRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestType, (byte)4, nameof(request.RequestType));
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestData?.Length ?? 0, 68, nameof(request.RequestData));

        ReadOnlyMemory<byte> data = request.RequestData;
        return new BuilderExitRequest
        {
            SourceAddress = new Valteren.Core.Address(data.Span[..20]),
            PublicKey = data.Slice(20, 48)
        };
    }

    public readonly Valteren.Core.ExecutionRequest.ExecutionRequest ToExecutionRequest()
    {
        // The new array starts zero-filled. The address goes into bytes 0 to 19 and the public key
        // is copied from offset 20, which is the same layout From reads.
        byte[] bytes = new byte[68];
        Span<byte> data = bytes;
        SourceAddress.Bytes.CopyTo(data);
        PublicKey.Span.CopyTo(data[20..]);

        return new Valteren.Core.ExecutionRequest.ExecutionRequest
        {
            RequestType = 4,
            RequestData = bytes
        };
    }

    public static int GetLength(BuilderExitRequest container)
    {
        // The size is always 68, but the key length is still checked so that a wrong-sized key is
        // rejected before a caller allocates or writes with this size.
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "BuilderExitRequest", "PublicKey");
        return 68;
    }

    public static int GetLength(ReadOnlySpan<BuilderExitRequest> container)
    {
        int length = container.Length;
        // Under unchecked, a count above int.MaxValue / 68 wraps instead of throwing; 3 items give
        // 204.
        unchecked
        {
            return length * 68;
        }
    }

    public static byte[] Encode(BuilderExitRequest container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, BuilderExitRequest container)
    {
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "BuilderExitRequest", "PublicKey");
        // Encode(container) writes into an array from GC.AllocateUninitializedArray, so a missing
        // address must be written as 20 explicit zero bytes rather than left untouched.
        if (container.SourceAddress is null)
        {
            data.Slice(0, 20).Clear();
        }
        else
        {
            AddressSszVectorTypeConverter.ToSpan(data.Slice(0, 20), container.SourceAddress);
        }
        ByteSszBasicTypeConverter.ToSpan(data.Slice(20, 48), container.PublicKey.Span);
    }

    public static byte[] Encode(ReadOnlySpan<BuilderExitRequest> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<BuilderExitRequest> items)
    {
        // Items are written back to back in 68-byte slots, so data must hold at least items.Length
        // * 68 bytes or Slice throws.
        int currentOffset = 0;
        foreach (BuilderExitRequest item in items)
        {
            int itemLength = 68;
            Encode(data.Slice(currentOffset, itemLength), item);
            currentOffset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out BuilderExitRequest container)
    {
        // Any length other than exactly 68 is rejected before slicing, which keeps the fixed
        // offsets below in range.
        SszCodecHelpers.ValidateSszExactLength(data.Length, 68, "BuilderExitRequest");
        container = new();
        container.SourceAddress = AddressSszVectorTypeConverter.FromSpan(data.Slice(0, 20));
        container.PublicKey = SszCodecHelpers.DecodeSszByteVector(data.Slice(20, 48), 48, "BuilderExitRequest", "PublicKey");
    }

    public static void Decode(ReadOnlySequence<byte> data, out BuilderExitRequest container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            // A multi-segment sequence is copied into one contiguous rented buffer. The pool may
            // hand back a larger array, so only the first totalLength bytes are used, and the
            // exact-length check still sees the real size.
            int totalLength = (int)data.Length;
            byte[] rented = ArrayPool<byte>.Shared.Rent(totalLength);
            try
            {
                data.CopyTo(rented.AsSpan(0, totalLength));
                Decode(rented.AsSpan(0, totalLength), out container);
            }
            finally
            {
                ArrayPool<byte>.Shared.Return(rented);
            }
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out BuilderExitRequest[] container)
    {
        // Empty input yields an empty array. Otherwise the length must be a whole multiple of 68;
        // for example, 136 bytes decode to two items from offsets 0 and 68.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMultipleOf(data.Length, 68, "BuilderExitRequest[]");
        int count = data.Length / 68;
        BuilderExitRequest[] items = new BuilderExitRequest[count];
        container = items;
        int offset = 0;
        for (int i = 0; i < count; i++)
        {
            Decode(data.Slice(offset, 68), out items[i]);
            offset += 68;
        }
    }

    public static void Merkleize(BuilderExitRequest container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "BuilderExitRequest", "PublicKey");
        // Fields are fed in declaration order because the container root depends on each field's
        // position.
        Span<UInt256> chunks = stackalloc UInt256[2];
        Merkleizer merkleizer = new(chunks);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, container.SourceAddress);
        // The 48-byte key spans more than one 32-byte SSZ chunk. It is reduced to its own root
        // first, and that root is fed as the second field.
        SszCodecHelpers.MerkleizeBasicVector<byte>(container.PublicKey.Span, 1, 48, out UInt256 publicKeyRoot);
        merkleizer.Feed(publicKeyRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<BuilderExitRequest> container, out UInt256 root)
    {
        int count = container.Length;
        // The pool may return a longer array, so only the first count entries are filled and
        // merkleized; each entry holds one item's container root.
        UInt256[] leafChunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out leafChunks[i]);
            }
            Merkle.Merkleize(out root, leafChunks.AsSpan(0, count), 0);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(leafChunks);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<BuilderExitRequest> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] leafChunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out leafChunks[i]);
            }
            Merkle.Merkleize(out root, leafChunks.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(leafChunks);
        }
        // After the tree is built against limit, the item count is mixed in so that the root also
        // commits to the list length.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<BuilderExitRequest> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] leafChunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out leafChunks[i]);
            }
            Merkle.MerkleizeProgressive(out root, leafChunks.AsSpan(0, count), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(leafChunks);
        }
        // As in MerkleizeList, the count is mixed in after the progressive tree is built over the
        // item roots.
        Merkle.MixIn(ref root, count);
    }
}
