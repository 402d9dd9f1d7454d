/*
 * Converts deposit requests between three forms: a typed execution request with type code 0 and a
 * 192-byte payload, a fixed 192-byte SSZ encoding, and an SSZ hash tree root. Both byte forms use
 * one layout: a 48-byte public key at 0, 32-byte withdrawal credentials at 48, a little-endian
 * amount at 80, a 96-byte signature at 88 and a little-endian index at 184. From and
 * ToExecutionRequest copy bytes between the payload and the fields. Encode, GetLength and
 * Merkleize check the lengths of the two byte vectors before using them. The collection overloads
 * treat input as back-to-back 192-byte items and build collection roots from each item's own root.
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
public struct DepositRequest : ISszCodec<DepositRequest>
{
    [SszVector(48)]
    public ReadOnlyMemory<byte> PublicKey { get; set; }
    public ValueHash256 WithdrawalCredentials { get; set; }
    public ulong Amount { get; set; }
    [SszVector(96)]
    public ReadOnlyMemory<byte> Signature { get; set; }
    public ulong Index { get; set; }

    /// <summary>
    /// Requires type 0 and exactly 192 bytes, and a null payload is treated as length 0. PublicKey
    /// and Signature are slices that share the request's payload memory. The two integers are read
    /// little-endian, so bytes 01 00 00 00 00 00 00 00 at offset 80 give an Amount of 1.
    /// </summary>
    public static DepositRequest From(Valteren.Core.ExecutionRequest.ExecutionRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestType, (byte)0, nameof(request.RequestType));
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestData?.Length ?? 0, 192, nameof(request.RequestData));

        ReadOnlyMemory<byte> data = request.RequestData;
        ReadOnlySpan<byte> span = data.Span;
        return new DepositRequest
        {
            PublicKey = data.Slice(0, 48),
            WithdrawalCredentials = new ValueHash256(span.Slice(48, 32)),
            Amount = BinaryPrimitives.ReadUInt64LittleEndian(span.Slice(80, 8)),
            Signature = data.Slice(88, 96),
            Index = BinaryPrimitives.ReadUInt64LittleEndian(span.Slice(184, 8))
        };
    }

    public readonly Valteren.Core.ExecutionRequest.ExecutionRequest ToExecutionRequest()
    {
        // The offsets mirror From, so a value built by From turns back into the same 192 bytes: 48
        // + 32 + 8 + 96 + 8 = 192.
        byte[] bytes = new byte[192];
        Span<byte> data = bytes;
        PublicKey.Span.CopyTo(data);
        WithdrawalCredentials.Bytes.CopyTo(data[48..]);
        BinaryPrimitives.WriteUInt64LittleEndian(data[80..], Amount);
        Signature.Span.CopyTo(data[88..]);
        BinaryPrimitives.WriteUInt64LittleEndian(data[184..], Index);

        return new Valteren.Core.ExecutionRequest.ExecutionRequest
        {
            RequestType = 0,
            RequestData = bytes
        };
    }

    public static int GetLength(DepositRequest container)
    {
        // The total is always 192, but both vectors are checked so that a wrong-sized key or
        // signature fails here rather than when bytes are written.
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "DepositRequest", "PublicKey");
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.Signature.Span, 96, "DepositRequest", "Signature");
        return 192;
    }

    public static int GetLength(ReadOnlySpan<DepositRequest> container)
    {
        int length = container.Length;
        // Under unchecked, counts above int.MaxValue / 192 wrap instead of throwing; two items
        // give 384.
        unchecked
        {
            return length * 192;
        }
    }

    public static byte[] Encode(DepositRequest container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, DepositRequest container)
    {
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "DepositRequest", "PublicKey");
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.Signature.Span, 96, "DepositRequest", "Signature");
        // The five slices cover bytes 0 to 191 with no gaps, so every byte is written. This
        // matters because Encode(container) passes in an uninitialized array.
        ByteSszBasicTypeConverter.ToSpan(data.Slice(0, 48), container.PublicKey.Span);
        ValueHash256SszVectorTypeConverter.ToSpan(data.Slice(48, 32), container.WithdrawalCredentials);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(80, 8), container.Amount);
        ByteSszBasicTypeConverter.ToSpan(data.Slice(88, 96), container.Signature.Span);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(184, 8), container.Index);
    }

    public static byte[] Encode(ReadOnlySpan<DepositRequest> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<DepositRequest> items)
    {
        // Items go into consecutive 192-byte slots, and data shorter than items.Length * 192 makes
        // Slice throw.
        int currentOffset = 0;
        foreach (DepositRequest item in items)
        {
            int itemLength = 192;
            Encode(data.Slice(currentOffset, itemLength), item);
            currentOffset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out DepositRequest container)
    {
        // The exact-length check guarantees that every fixed slice below lies inside data.
        SszCodecHelpers.ValidateSszExactLength(data.Length, 192, "DepositRequest");
        container = new();
        container.PublicKey = SszCodecHelpers.DecodeSszByteVector(data.Slice(0, 48), 48, "DepositRequest", "PublicKey");
        container.WithdrawalCredentials = ValueHash256SszVectorTypeConverter.FromSpan(data.Slice(48, 32));
        container.Amount = UInt64SszBasicTypeConverter.FromSpan(data.Slice(80, 8));
        container.Signature = SszCodecHelpers.DecodeSszByteVector(data.Slice(88, 96), 96, "DepositRequest", "Signature");
        container.Index = UInt64SszBasicTypeConverter.FromSpan(data.Slice(184, 8));
    }

    public static void Decode(ReadOnlySequence<byte> data, out DepositRequest container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            // The sequence length is cast to int. A rented array can be longer than requested, so
            // the spans are cut to totalLength before decoding.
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

    public static void Decode(ReadOnlySpan<byte> data, out DepositRequest[] container)
    {
        // Empty data gives an empty array without the multiple check. Otherwise 384 bytes decode
        // to two items from offsets 0 and 192, while 200 bytes fail.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMultipleOf(data.Length, 192, "DepositRequest[]");
        int count = data.Length / 192;
        DepositRequest[] items = new DepositRequest[count];
        container = items;
        int offset = 0;
        for (int i = 0; i < count; i++)
        {
            Decode(data.Slice(offset, 192), out items[i]);
            offset += 192;
        }
    }

    public static void Merkleize(DepositRequest container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.PublicKey.Span, 48, "DepositRequest", "PublicKey");
        SszCodecHelpers.ValidateSszVectorLength<byte>(container.Signature.Span, 96, "DepositRequest", "Signature");
        Span<UInt256> chunks = stackalloc UInt256[4];
        Merkleizer merkleizer = new(chunks);
        // Fields are fed in the same order as the byte layout. The key (48 bytes) and signature
        // (96 bytes) are too long for one 32-byte chunk, so each is merkleized to its own root and
        // fed in its field's place. The hash and the integers are fed directly by their
        // converters.
        SszCodecHelpers.MerkleizeBasicVector<byte>(container.PublicKey.Span, 1, 48, out UInt256 publicKeyRoot);
        merkleizer.Feed(publicKeyRoot);
        ValueHash256SszVectorTypeConverter.Feed(ref merkleizer, container.WithdrawalCredentials);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Amount);
        SszCodecHelpers.MerkleizeBasicVector<byte>(container.Signature.Span, 1, 96, out UInt256 signatureRoot);
        merkleizer.Feed(signatureRoot);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Index);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<DepositRequest> container, out UInt256 root)
    {
        int count = container.Length;
        // A rented array can exceed count, so only the first count slots hold item roots, and only
        // those are merkleized.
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

    public static void MerkleizeList(ReadOnlySpan<DepositRequest> container, ulong limit, out UInt256 root)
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
        // Mixing in count binds the list length into the root after the tree is built against
        // limit.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<DepositRequest> container, out UInt256 root)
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
        // As in MerkleizeList, the length is mixed in after the progressive tree is formed from
        // the item roots.
        Merkle.MixIn(ref root, count);
    }
}
