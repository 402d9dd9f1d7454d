/*
 * Gives a withdrawal its SSZ encoding, decoding and hash root as a fixed 44-byte container. The
 * single-item Encode, Decode and Merkleize read and write the four fields at fixed byte offsets.
 * The span, array, sequence and list-hashing overloads hand the work to the shared SszListCodec,
 * passing the 44-byte item size where it needs one. Because every item has the same size, lists of
 * withdrawals carry no offset table.
 */
using System;
using System.Buffers;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed-size container of 44 bytes: index (8), validator index (8), address (20), amount in Gwei
/// (8).
/// </summary>
[SszContainer(false)]
public struct SszWithdrawal : ISszCodec<SszWithdrawal>
{
    /// <summary>
    /// The field sizes sum to this value (8 + 8 + 20 + 8 = 44), and the offsets used in Encode and
    /// Decode must stay consistent with it.
    /// </summary>
    private const int Length = 44;

    public ulong Index { get; set; }
    public ulong ValidatorIndex { get; set; }
    public Address? Address { get; set; }
    public ulong Amount { get; set; }

    public static int GetLength(SszWithdrawal container) => Length;

    /// <summary>
    /// Fixed-size items need no offsets, so a list of n items takes n * 44 bytes. For example, 3
    /// withdrawals take 132 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<SszWithdrawal> container) => container.Length * Length;

    public static byte[] Encode(SszWithdrawal container) => SszListCodec<SszWithdrawal>.Encode(container);

    /// <summary>
    /// Writes the fields at byte offsets 0, 8, 16 and 36. The target span must be at least 44 bytes
    /// long.
    /// </summary>
    public static void Encode(Span<byte> data, SszWithdrawal container)
    {
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(0, 8), container.Index);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(8, 8), container.ValidatorIndex);
        // A null address is written as 20 zero bytes, which is the same encoding as an address
        // made of zero bytes.
        if (container.Address is null) data.Slice(16, 20).Clear();
        else AddressSszVectorTypeConverter.ToSpan(data.Slice(16, 20), container.Address);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(36, 8), container.Amount);
    }

    public static byte[] Encode(ReadOnlySpan<SszWithdrawal> items) => SszListCodec<SszWithdrawal>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<SszWithdrawal> items) => SszListCodec<SszWithdrawal>.EncodeFixed(data, items, Length);

    public static void Decode(ReadOnlySpan<byte> data, out SszWithdrawal container)
    {
        // The length check runs before the fixed slices below, which assume all 44 bytes are
        // present.
        SszCodecHelpers.ValidateSszExactLength(data.Length, Length, nameof(SszWithdrawal));
        container = new SszWithdrawal
        {
            Index = UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8)),
            ValidatorIndex = UInt64SszBasicTypeConverter.FromSpan(data.Slice(8, 8)),
            Address = AddressSszVectorTypeConverter.FromSpan(data.Slice(16, 20)),
            Amount = UInt64SszBasicTypeConverter.FromSpan(data.Slice(36, 8)),
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out SszWithdrawal container) => SszListCodec<SszWithdrawal>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszWithdrawal[] container) => SszListCodec<SszWithdrawal>.DecodeFixed(data, Length, out container);

    public static void Merkleize(SszWithdrawal container, out UInt256 root)
    {
        // The tree lives on the stack, so nothing is allocated on the heap. Four fields fill four
        // leaf chunks, which gives a tree of depth two.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        // A field's chunk position is set by the order of the Feed calls, so they must follow
        // field order; swapping two of them changes the root.
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Index);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.ValidatorIndex);
        AddressSszVectorTypeConverter.Feed(ref merkleizer, container.Address);
        UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Amount);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<SszWithdrawal> container, out UInt256 root) => SszListCodec<SszWithdrawal>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszWithdrawal> container, ulong limit, out UInt256 root) => SszListCodec<SszWithdrawal>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWithdrawal> container, out UInt256 root) => SszListCodec<SszWithdrawal>.MerkleizeProgressiveList(container, out root);
}
