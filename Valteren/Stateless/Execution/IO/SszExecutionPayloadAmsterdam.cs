/*
 * Maps an execution payload DTO to and from SSZ bytes and computes its SSZ hash tree root, for a
 * container of nineteen fields. Every field reads and writes through the wrapped
 * ExecutionPayloadV4, so decoding fills a fresh DTO that AsExecutionPayload then hands back. The
 * encoded form is a 540-byte fixed region of values and 4-byte offsets, followed by the four
 * variable fields in order: ExtraData, Transactions, Withdrawals and BlockAccessList. GetLength,
 * Encode and Decode share the same fixed offsets and must be changed together. The span overloads
 * handle offset-prefixed sequences of payloads, where each item is sized with GetLength before it
 * is written.
 */
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;
using static Valteren.Serialization.SszCodecHelpers;


namespace Valteren.Stateless.Execution.IO;

[SszContainer(false)]
public class SszExecutionPayloadAmsterdam(ExecutionPayloadV4 payload) : SszExecutionPayload(payload), ISszCodec<SszExecutionPayloadAmsterdam>
{
    /// <summary>
    /// Decode relies on this constructor to start each decoded container from an empty V4 DTO that
    /// its setters then fill.
    /// </summary>
    public SszExecutionPayloadAmsterdam() : this(new ExecutionPayloadV4()) { }

    /// <summary>
    /// Cheap projection from a consensus <see cref="Block"/> to the outbound V4 payload.
    /// </summary>
    public static SszExecutionPayloadAmsterdam From(Block block) => new(ExecutionPayloadV4.Create(block));

    /// <summary>
    /// The cast holds because every constructor passes an ExecutionPayloadV4 to the base, so the
    /// V4-only fields below can reach it.
    /// </summary>
    protected override ExecutionPayloadV4 Inner => (ExecutionPayloadV4)base.Inner;

    // Return the V4 DTO so callers get BlockAccessList populated.
    public override ExecutionPayloadV4 AsExecutionPayload() => Inner;


    /// <summary>
    /// An empty array and a null value on the DTO are the same here: the getter turns null into an
    /// empty array and the setter stores null for an empty one. A payload decoded with no
    /// access-list bytes therefore leaves the DTO's BlockAccessList null.
    /// </summary>
    [SszField(17), SszProgressiveList]
    public byte[] BlockAccessList { get => Inner.BlockAccessList ?? []; set => Inner.BlockAccessList = value.Length == 0 ? null : value; }

    /// <summary>
    /// A null slot on the DTO reads as 0, so encoding and merkleizing write 0 when the DTO has no
    /// slot.
    /// </summary>
    [SszField(18)]
    public ulong SlotNumber { get => Inner.SlotNumber ?? default; set => Inner.SlotNumber = value; }

    /// <summary>
    /// The 540 fixed bytes hold every fixed-size field plus four 4-byte offsets. Those are
    /// 32+20+32+32+256+32 bytes of hashes, address and bloom, four 8-byte integers, a 32-byte base
    /// fee, a 32-byte block hash and three 8-byte integers, which give 504 bytes, plus 16 bytes of
    /// offsets and 20 more for the other values. The variable part is the sum of the four dynamic
    /// fields' encoded sizes.
    /// </summary>
    public static int GetLength(SszExecutionPayloadAmsterdam container)
    {
        // A null container counts as zero bytes, which matches Encode writing nothing for it.
        if (container is null) return 0;
        // Checking the limit here rejects ExtraData longer than 32 bytes before any buffer is
        // sized from it.
        ValidateSszListLimit(container.ExtraData.AsSpan().Length, 32, nameof(SszExecutionPayloadAmsterdam), nameof(container.ExtraData));
        int dynamicLength = container.ExtraData.AsSpan().Length + SszProgressiveBytes.GetLength(container.Transactions.AsSpan()) + SszWithdrawal.GetLength(container.Withdrawals.AsSpan()) + container.BlockAccessList.AsSpan().Length;
        return 540 + dynamicLength;
    }

    /// <summary>
    /// A sequence of variable-size items is stored as one 4-byte offset per item followed by the
    /// items. For example, two payloads with no dynamic data take 2*4 + 540 + 540 = 1088 bytes.
    /// </summary>
    public static new int GetLength(ReadOnlySpan<SszExecutionPayloadAmsterdam> container)
    {
        int length = container.Length * 4;
        foreach (SszExecutionPayloadAmsterdam item in container)
        {
            length += GetLength(item);
        }
        return length;
    }

    public static new byte[] Encode(SszExecutionPayloadAmsterdam container)
    {
        if (container is null) return [];
        // The array is left uninitialized because Encode writes every byte: cleared slices stand
        // in for null fixed fields, and the dynamic regions exactly fill the rest.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// The data span must be exactly GetLength(container) long, because BlockAccessList takes every
    /// byte from offset3 to the end of the span. Any extra bytes would be treated as part of that
    /// field.
    /// </summary>
    public static new void Encode(Span<byte> data, SszExecutionPayloadAmsterdam container)
    {
        if (container is null) return;
        ValidateSszListLimit(container.ExtraData.AsSpan().Length, 32, nameof(SszExecutionPayloadAmsterdam), nameof(container.ExtraData));
        // Each dynamic field starts where the previous one ends. With 5 bytes of ExtraData and no
        // transactions, offset1 and offset2 are both 545.
        int dynamicOffset = 540;
        int offset1 = dynamicOffset + container.ExtraData.AsSpan().Length;
        int offset2 = offset1 + SszProgressiveBytes.GetLength(container.Transactions.AsSpan());
        int offset3 = offset2 + SszWithdrawal.GetLength(container.Withdrawals.AsSpan());
        // A null reference field is written as all-zero bytes of its fixed width, so the layout
        // stays the same whether or not the field is set.
        if (container.ParentHash is null) data.Slice(0, 32).Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data.Slice(0, 32), container.ParentHash);
        if (container.FeeRecipient is null) data.Slice(32, 20).Clear();
        else AddressSszVectorTypeConverter.ToSpan(data.Slice(32, 20), container.FeeRecipient);
        if (container.StateRoot is null) data.Slice(52, 32).Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data.Slice(52, 32), container.StateRoot);
        if (container.ReceiptsRoot is null) data.Slice(84, 32).Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data.Slice(84, 32), container.ReceiptsRoot);
        if (container.LogsBloom is null) data.Slice(116, 256).Clear();
        else BloomSszVectorTypeConverter.ToSpan(data.Slice(116, 256), container.LogsBloom);
        if (container.PrevRandao is null) data.Slice(372, 32).Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data.Slice(372, 32), container.PrevRandao);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(404, 8), container.BlockNumber);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(412, 8), container.GasLimit);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(420, 8), container.GasUsed);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(428, 8), container.Timestamp);
        // The ExtraData offset sits in ExtraData's position among the fields. It always holds 540,
        // because ExtraData is the first dynamic field.
        EncodeSszOffset(data.Slice(436, 4), dynamicOffset);
        UInt256SszBasicTypeConverter.ToSpan(data.Slice(440, 32), container.BaseFeePerGas);
        if (container.BlockHash is null) data.Slice(472, 32).Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data.Slice(472, 32), container.BlockHash);
        EncodeSszOffset(data.Slice(504, 4), offset1);
        EncodeSszOffset(data.Slice(508, 4), offset2);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(512, 8), container.BlobGasUsed);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(520, 8), container.ExcessBlobGas);
        EncodeSszOffset(data.Slice(528, 4), offset3);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(532, 8), container.SlotNumber);
        // A null ExtraData has length zero in the offset arithmetic, so there are no bytes to
        // write and skipping the call keeps the layout consistent.
        if (container.ExtraData is not null)
            ByteSszBasicTypeConverter.ToSpan(data.Slice(dynamicOffset, offset1 - dynamicOffset), container.ExtraData);
        SszProgressiveBytes.Encode(data.Slice(offset1, offset2 - offset1), container.Transactions.AsSpan());
        SszWithdrawal.Encode(data.Slice(offset2, offset3 - offset2), container.Withdrawals.AsSpan());
        if (container.BlockAccessList is not null)
            ByteSszBasicTypeConverter.ToSpan(data.Slice(offset3, data.Length - offset3), container.BlockAccessList);
    }

    public static new byte[] Encode(ReadOnlySpan<SszExecutionPayloadAmsterdam> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// The offset table comes first and each item follows it in sequence. Each table entry records
    /// the running byte position at which its item starts, counted from the start of data.
    /// </summary>
    public static new void Encode(Span<byte> data, ReadOnlySpan<SszExecutionPayloadAmsterdam> items)
    {
        int offset = items.Length * 4;
        int currentOffsetCounter = 0;
        foreach (SszExecutionPayloadAmsterdam item in items)
        {
            EncodeSszOffset(data.Slice(currentOffsetCounter, 4), offset);
            currentOffsetCounter += 4;
            int length = GetLength(item);
            // A null item has length 0, so its offset equals the next item's offset and nothing is
            // written for it.
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }

    public static new void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadAmsterdam container)
    {
        // Only the fixed region is required up front. The offsets read below are then validated
        // against the real data length before any dynamic slice is taken.
        ValidateSszMinimumLength(data.Length, 540, nameof(SszExecutionPayloadAmsterdam));
        container = new SszExecutionPayloadAmsterdam();
        container.ParentHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(0, 32));
        container.FeeRecipient = AddressSszVectorTypeConverter.FromSpan(data.Slice(32, 20));
        container.StateRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(52, 32));
        container.ReceiptsRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(84, 32));
        container.LogsBloom = BloomSszVectorTypeConverter.FromSpan(data.Slice(116, 256));
        container.PrevRandao = Hash256SszVectorTypeConverter.FromSpan(data.Slice(372, 32));
        container.BlockNumber = UInt64SszBasicTypeConverter.FromSpan(data.Slice(404, 8));
        container.GasLimit = UInt64SszBasicTypeConverter.FromSpan(data.Slice(412, 8));
        container.GasUsed = UInt64SszBasicTypeConverter.FromSpan(data.Slice(420, 8));
        container.Timestamp = UInt64SszBasicTypeConverter.FromSpan(data.Slice(428, 8));
        // The offsets are read in field order but used only after ValidateSszDynamicOffsets has
        // checked them against the span and against 540, the end of the fixed region. A slice with
        // a bad offset is never taken.
        int dynamicOffset = DecodeSszOffset(data.Slice(436, 4));
        container.BaseFeePerGas = UInt256SszBasicTypeConverter.FromSpan(data.Slice(440, 32));
        container.BlockHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(472, 32));
        int offset1 = DecodeSszOffset(data.Slice(504, 4));
        int offset2 = DecodeSszOffset(data.Slice(508, 4));
        container.BlobGasUsed = UInt64SszBasicTypeConverter.FromSpan(data.Slice(512, 8));
        container.ExcessBlobGas = UInt64SszBasicTypeConverter.FromSpan(data.Slice(520, 8));
        int offset3 = DecodeSszOffset(data.Slice(528, 4));
        container.SlotNumber = UInt64SszBasicTypeConverter.FromSpan(data.Slice(532, 8));
        int variableOffset = 540;
        ValidateSszDynamicOffsets(data, variableOffset, nameof(SszExecutionPayloadAmsterdam), [dynamicOffset, offset1, offset2, offset3]);
        container.ExtraData = DecodeSszByteList(data.Slice(dynamicOffset, offset1 - dynamicOffset), 32, nameof(SszExecutionPayloadAmsterdam), nameof(container.ExtraData));
        SszProgressiveBytes.Decode(data.Slice(offset1, offset2 - offset1), out SszProgressiveBytes[] transactions);
        container.Transactions = transactions;
        SszWithdrawal.Decode(data.Slice(offset2, offset3 - offset2), out SszWithdrawal[] withdrawals);
        container.Withdrawals = withdrawals;
        // The last dynamic field has no closing offset, so it runs from offset3 to the end of the
        // input.
        ReadOnlySpan<byte> blockAccessListData = data.Slice(offset3, data.Length - offset3);
        ValidateSszMultipleOf(blockAccessListData.Length, 1, $"{nameof(SszExecutionPayloadAmsterdam)}.{nameof(BlockAccessList)}");
        // The field has one-byte elements, so the multiple-of-1 check and the division by 1 keep
        // the general element-list pattern without changing the length.
        byte[] blockAccessList = new byte[blockAccessListData.Length / 1];
        ByteSszBasicTypeConverter.FromSpan(blockAccessListData, blockAccessList);
        container.BlockAccessList = blockAccessList;
    }

    public static new void Decode(ReadOnlySequence<byte> data, out SszExecutionPayloadAmsterdam container)
    {
        // A single-segment sequence is decoded in place. Only a fragmented sequence is copied into
        // a pooled buffer.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        int length = (int)data.Length;
        // Rent can return a larger array than requested, so only the first length bytes are copied
        // and decoded.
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
    /// An empty input is read as an empty array rather than an error, because a zero-item sequence
    /// has no offset table.
    /// </summary>
    public static new void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadAmsterdam[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        ValidateSszMinimumLength(data.Length, 4, $"{nameof(SszExecutionPayloadAmsterdam)}[]");
        // The first offset marks where the offset table ends, so ValidateSszVariableItemCount
        // derives the item count from it and checks it against the data.
        int dynamicOffset = DecodeSszOffset(data.Slice(0, 4));
        int count = ValidateSszVariableItemCount(data, dynamicOffset, $"{nameof(SszExecutionPayloadAmsterdam)}[]");
        container = new SszExecutionPayloadAmsterdam[count];
        int index = 0;
        int currentOffset = dynamicOffset;
        int currentOffsetCounter = 4;
        // Each item except the last ends at the next item's offset, and each next offset is
        // validated before it is used to slice. The last item runs to the end of the data.
        while (index < count - 1)
        {
            int nextOffset = DecodeSszOffset(data.Slice(currentOffsetCounter, 4));
            ValidateSszNextOffset(data, currentOffset, nextOffset, $"{nameof(SszExecutionPayloadAmsterdam)}[]");
            Decode(data.Slice(currentOffset, nextOffset - currentOffset), out container[index]);
            currentOffset = nextOffset;
            index++;
            currentOffsetCounter += 4;
        }
        Decode(data.Slice(currentOffset), out container[index]);
    }

    /// <summary>
    /// A null container gets a zero root rather than an exception, mirroring its zero length in
    /// GetLength.
    /// </summary>
    public static new void Merkleize(SszExecutionPayloadAmsterdam container, out UInt256 root)
    {
        if (container is null)
        {
            root = 0;
            return;
        }
        ValidateSszListLimit(container.ExtraData.AsSpan().Length, 32, nameof(SszExecutionPayloadAmsterdam), nameof(container.ExtraData));
        // There is one slot per field, in field order. Slot 10 is ExtraData, which is located in
        // the fixed region by its offset, and slots 13, 14 and 17 are the progressive lists.
        Span<UInt256> roots = stackalloc UInt256[19];
        MerkleizeWithConverter(container.ParentHash, Hash256SszVectorTypeConverter.Feed, out roots[0]);
        MerkleizeWithConverter(container.FeeRecipient, AddressSszVectorTypeConverter.Feed, out roots[1]);
        MerkleizeWithConverter(container.StateRoot, Hash256SszVectorTypeConverter.Feed, out roots[2]);
        MerkleizeWithConverter(container.ReceiptsRoot, Hash256SszVectorTypeConverter.Feed, out roots[3]);
        MerkleizeWithConverter(container.LogsBloom, BloomSszVectorTypeConverter.Feed, out roots[4]);
        MerkleizeWithConverter(container.PrevRandao, Hash256SszVectorTypeConverter.Feed, out roots[5]);
        MerkleizeWithConverter(container.BlockNumber, UInt64SszBasicTypeConverter.Feed, out roots[6]);
        MerkleizeWithConverter(container.GasLimit, UInt64SszBasicTypeConverter.Feed, out roots[7]);
        MerkleizeWithConverter(container.GasUsed, UInt64SszBasicTypeConverter.Feed, out roots[8]);
        MerkleizeWithConverter(container.Timestamp, UInt64SszBasicTypeConverter.Feed, out roots[9]);
        ValidateSszListLimit(container.ExtraData.AsSpan().Length, 32, nameof(SszExecutionPayloadAmsterdam), nameof(container.ExtraData));
        // ExtraData is merkleized as a list of 1-byte elements with a limit of 32, which sets the
        // tree depth whatever the actual length.
        MerkleizeBasicList(container.ExtraData, 1, 32, out roots[10]);
        MerkleizeWithConverter(container.BaseFeePerGas, UInt256SszBasicTypeConverter.Feed, out roots[11]);
        MerkleizeWithConverter(container.BlockHash, Hash256SszVectorTypeConverter.Feed, out roots[12]);
        SszProgressiveBytes.MerkleizeProgressiveList(container.Transactions.AsSpan(), out roots[13]);
        SszWithdrawal.MerkleizeProgressiveList(container.Withdrawals.AsSpan(), out roots[14]);
        MerkleizeWithConverter(container.BlobGasUsed, UInt64SszBasicTypeConverter.Feed, out roots[15]);
        MerkleizeWithConverter(container.ExcessBlobGas, UInt64SszBasicTypeConverter.Feed, out roots[16]);
        MerkleizeProgressiveBasicList(container.BlockAccessList, out roots[17]);
        MerkleizeWithConverter(container.SlotNumber, UInt64SszBasicTypeConverter.Feed, out roots[18]);
        // The nineteen field roots are combined with progressive merkleization, so the container
        // is not padded to a fixed power-of-two width.
        Merkle.MerkleizeProgressive(out root, roots, 1);
        // The bitmask marks which fields are active: 0xFF, 0xFF and 0x07 set 8 + 8 + 3 = 19 bits,
        // one for each root above. Adding or removing a field means changing both the roots span
        // and this mask.
        Merkle.MixInActiveFields(ref root, [0xFF, 0xFF, 0x07]);
    }

    public static new void MerkleizeVector(ReadOnlySpan<SszExecutionPayloadAmsterdam> container, out UInt256 root)
    {
        int count = container.Length;
        // Rent may return a larger array, so only the first count roots are passed to
        // merkleization. With count 0, the span is empty.
        UInt256[] rootsArray = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out rootsArray[i]);
            }
            Merkle.Merkleize(out root, rootsArray.AsSpan(0, count));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(rootsArray);
        }
    }

    public static new void MerkleizeList(ReadOnlySpan<SszExecutionPayloadAmsterdam> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] rootsArray = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out rootsArray[i]);
            }
            // The limit sets the tree depth, while the actual count is mixed in after the pooled
            // array has been returned.
            Merkle.Merkleize(out root, rootsArray.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(rootsArray);
        }
        // Mixing in the element count is what makes roots of lists of different lengths differ,
        // even when their padded trees match.
        Merkle.MixIn(ref root, count);
    }

    public static new void MerkleizeProgressiveList(ReadOnlySpan<SszExecutionPayloadAmsterdam> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] rootsArray = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out rootsArray[i]);
            }
            // Progressive merkleization needs no limit, and the count is still mixed in
            // afterwards, as with bounded lists.
            Merkle.MerkleizeProgressive(out root, rootsArray.AsSpan(0, count), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(rootsArray);
        }
        Merkle.MixIn(ref root, count);
    }

}
