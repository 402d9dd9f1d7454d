/*
 * Encodes, decodes and hashes execution payloads as SSZ containers in four layouts. One set of
 * private routines is keyed by a fork number from 1 to 4, and each payload class's single-object
 * public methods pass their own level. GetLength and Encode share Validate and the same offset
 * arithmetic, so the size GetLength reports is the span Encode fills. Decode reads fixed fields at
 * fixed byte positions, then slices the variable area by the offsets it finds; Merkleize builds
 * one root per field and hashes them together. The fork number also drives downcasts to the V2, V3
 * and V4 types, so it must not exceed the level of the object's runtime type.
 */
using System;
using System.Buffers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// ExecutionPayloadV1 (Paris): 508 fixed bytes, then extra data and transactions. V2 to V4 extend
/// it field by field; the codec here serves all four, laid out by fork. A null payload is encoded
/// as nothing and hashed as a zero root; a null fixed field is written and hashed as zeros.
/// </summary>
[SszContainer(false)]
public class SszExecutionPayloadV1 : ISszCodec<SszExecutionPayloadV1>
{
    /// <summary>
    /// List limits shared with the subclasses: Validate checks each one before sizing, encoding or
    /// hashing, Decode hands them to the list decoders, and Merkleize uses them as the tree limit
    /// of the matching list.
    /// </summary>
    private protected const ulong ExtraDataLimit = 32;
    private protected const ulong TransactionsLimit = 1048576;
    private protected const ulong WithdrawalsLimit = 16;
    private protected const ulong BlockAccessListLimit = 1073741824;

    /// <summary>
    /// Fixed fields sit at these byte positions in Encode and Decode: ParentHash 0, FeeRecipient
    /// 32, StateRoot 52, ReceiptsRoot 84, LogsBloom 116, PrevRandao 372, and the four counters from
    /// 404 in steps of 8. Then come the extra data offset at 436, BaseFeePerGas at 440, BlockHash
    /// at 472 and the transactions offset at 504.
    /// </summary>
    public Hash256? ParentHash { get; set; }
    public Address? FeeRecipient { get; set; }
    public Hash256? StateRoot { get; set; }
    public Hash256? ReceiptsRoot { get; set; }
    public Bloom? LogsBloom { get; set; }
    public Hash256? PrevRandao { get; set; }
    public ulong BlockNumber { get; set; }
    public ulong GasLimit { get; set; }
    public ulong GasUsed { get; set; }
    public ulong Timestamp { get; set; }
    /// <summary>
    /// Variable: only its 4-byte offset lies in the fixed part, and its bytes open the variable
    /// area right at the fixed length.
    /// </summary>
    [SszList(ExtraDataLimit)]
    public byte[]? ExtraData { get; set; }
    public UInt256 BaseFeePerGas { get; set; }
    public Hash256? BlockHash { get; set; }
    /// <summary>
    /// Variable: its offset is at 504 and its items follow the extra data, each item being a byte
    /// list with no prefix of its own.
    /// </summary>
    [SszList(TransactionsLimit)]
    public SszTransaction[]? Transactions { get; set; }

    /// <summary>
    /// The single-object methods here all pass fork 1, so even a V2 to V4 object given to them is
    /// measured, written or hashed with the V1 layout.
    /// </summary>
    public static int GetLength(SszExecutionPayloadV1 container) => GetLength(container, 1);
    public static int GetLength(ReadOnlySpan<SszExecutionPayloadV1> container) => SszListCodec<SszExecutionPayloadV1>.GetVariableLength(container);
    public static byte[] Encode(SszExecutionPayloadV1 container) => SszListCodec<SszExecutionPayloadV1>.Encode(container);
    public static void Encode(Span<byte> data, SszExecutionPayloadV1 container) => Encode(data, container, 1);
    public static byte[] Encode(ReadOnlySpan<SszExecutionPayloadV1> items) => SszListCodec<SszExecutionPayloadV1>.Encode(items);
    public static void Encode(Span<byte> data, ReadOnlySpan<SszExecutionPayloadV1> items) => SszListCodec<SszExecutionPayloadV1>.EncodeVariable(data, items);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV1 container) => Decode(data, container = new SszExecutionPayloadV1(), 1);
    public static void Decode(ReadOnlySequence<byte> data, out SszExecutionPayloadV1 container) => SszListCodec<SszExecutionPayloadV1>.Decode(data, out container);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV1[] container) => SszListCodec<SszExecutionPayloadV1>.DecodeVariable(data, out container);
    public static void Merkleize(SszExecutionPayloadV1 container, out UInt256 root) => Merkleize(container, 1, out root);
    public static void MerkleizeVector(ReadOnlySpan<SszExecutionPayloadV1> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV1>.MerkleizeVector(container, out root);
    public static void MerkleizeList(ReadOnlySpan<SszExecutionPayloadV1> container, ulong limit, out UInt256 root) => SszListCodec<SszExecutionPayloadV1>.MerkleizeList(container, limit, out root);
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszExecutionPayloadV1> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV1>.MerkleizeProgressiveList(container, out root);

    // Fixed part per fork: V2 adds the withdrawals offset, V3 two gas counters, V4 the access-list
    // offset and the slot number.
    private static int FixedLength(int fork) => fork switch { 1 => 508, 2 => 512, 3 => 528, _ => 540 };

    /// <summary>
    /// Adds the fixed length and every variable part, giving the size Encode needs; a list over its
    /// limit fails in Validate first. For example, fork 3 with 5 bytes of extra data, T bytes of
    /// transactions and W bytes of withdrawals gives 528 + 5 + T + W.
    /// </summary>
    private protected static int GetLength(SszExecutionPayloadV1? container, int fork)
    {
        if (container is null) return 0;
        Validate(container, fork);
        int length = FixedLength(fork) + container.ExtraData.AsSpan().Length + SszTransaction.GetLength(container.Transactions.AsSpan());
        // The downcasts rely on fork matching the object's type; a plain V1 object with fork 2
        // fails the cast.
        if (fork >= 2) length += SszWithdrawal.GetLength(((SszExecutionPayloadV2)container).Withdrawals.AsSpan());
        if (fork >= 4) length += ((SszExecutionPayloadV4)container).BlockAccessList.AsSpan().Length;
        return length;
    }

    /// <summary>
    /// Checks each list's length against its limit, reading a null list as empty; Decode does not
    /// call it because its decoders take the limits themselves.
    /// </summary>
    private static void Validate(SszExecutionPayloadV1 container, int fork)
    {
        // The runtime type name goes into error messages, so a V3 payload with too many
        // withdrawals is reported as SszExecutionPayloadV3.
        string name = container.GetType().Name;
        SszCodecHelpers.ValidateSszListLimit(container.ExtraData.AsSpan().Length, ExtraDataLimit, name, nameof(ExtraData));
        SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, TransactionsLimit, name, nameof(Transactions));
        if (fork >= 2) SszCodecHelpers.ValidateSszListLimit(((SszExecutionPayloadV2)container).Withdrawals.AsSpan().Length, WithdrawalsLimit, name, nameof(SszExecutionPayloadV2.Withdrawals));
        if (fork >= 4) SszCodecHelpers.ValidateSszListLimit(((SszExecutionPayloadV4)container).BlockAccessList.AsSpan().Length, BlockAccessListLimit, name, nameof(SszExecutionPayloadV4.BlockAccessList));
    }

    /// <summary>
    /// Writes into data, which must hold at least GetLength(container, fork) bytes: fixed fields go
    /// to their positions, and the variable parts follow one after another in field order.
    /// </summary>
    private protected static void Encode(Span<byte> data, SszExecutionPayloadV1? container, int fork)
    {
        if (container is null) return;
        Validate(container, fork);
        // Offsets count from the start of the payload: for fork 3 with 5 bytes of extra data,
        // extra data starts at 528 and transactions at 533.
        int extraDataOffset = FixedLength(fork);
        int transactionsOffset = extraDataOffset + container.ExtraData.AsSpan().Length;
        // end marks where the next variable part begins; it is moved past the withdrawals below,
        // so the access list lands after them.
        int end = transactionsOffset + SszTransaction.GetLength(container.Transactions.AsSpan());

        // Null hashes, address and bloom become zeros here, so decoding the result gives zero
        // values rather than null.
        WriteHash(data.Slice(0, 32), container.ParentHash);
        if (container.FeeRecipient is null) data.Slice(32, 20).Clear();
        else AddressSszVectorTypeConverter.ToSpan(data.Slice(32, 20), container.FeeRecipient);
        WriteHash(data.Slice(52, 32), container.StateRoot);
        WriteHash(data.Slice(84, 32), container.ReceiptsRoot);
        if (container.LogsBloom is null) data.Slice(116, 256).Clear();
        else BloomSszVectorTypeConverter.ToSpan(data.Slice(116, 256), container.LogsBloom);
        WriteHash(data.Slice(372, 32), container.PrevRandao);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(404, 8), container.BlockNumber);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(412, 8), container.GasLimit);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(420, 8), container.GasUsed);
        UInt64SszBasicTypeConverter.ToSpan(data.Slice(428, 8), container.Timestamp);
        SszCodecHelpers.EncodeSszOffset(data.Slice(436, 4), extraDataOffset);
        UInt256SszBasicTypeConverter.ToSpan(data.Slice(440, 32), container.BaseFeePerGas);
        WriteHash(data.Slice(472, 32), container.BlockHash);
        SszCodecHelpers.EncodeSszOffset(data.Slice(504, 4), transactionsOffset);
        container.ExtraData.AsSpan().CopyTo(data[extraDataOffset..]);
        SszTransaction.Encode(data[transactionsOffset..end], container.Transactions.AsSpan());

        if (fork >= 2)
        {
            SszWithdrawal[]? withdrawals = ((SszExecutionPayloadV2)container).Withdrawals;
            // The withdrawals offset is end, the first byte after the transactions.
            SszCodecHelpers.EncodeSszOffset(data.Slice(508, 4), end);
            // The slice is open-ended; the next line adds the withdrawals' length to end, so the
            // following part starts right after them.
            SszWithdrawal.Encode(data[end..], withdrawals.AsSpan());
            end += SszWithdrawal.GetLength(withdrawals.AsSpan());
        }

        if (fork >= 3)
        {
            SszExecutionPayloadV3 v3 = (SszExecutionPayloadV3)container;
            UInt64SszBasicTypeConverter.ToSpan(data.Slice(512, 8), v3.BlobGasUsed);
            UInt64SszBasicTypeConverter.ToSpan(data.Slice(520, 8), v3.ExcessBlobGas);
        }

        if (fork >= 4)
        {
            SszExecutionPayloadV4 v4 = (SszExecutionPayloadV4)container;
            // The access list offset is end, now past the withdrawals, and its raw bytes are
            // copied there with no length prefix.
            SszCodecHelpers.EncodeSszOffset(data.Slice(528, 4), end);
            UInt64SszBasicTypeConverter.ToSpan(data.Slice(532, 8), v4.SlotNumber);
            v4.BlockAccessList.AsSpan().CopyTo(data[end..]);
        }
    }

    private static void WriteHash(Span<byte> data, Hash256? hash)
    {
        if (hash is null) data.Clear();
        else Hash256SszVectorTypeConverter.ToSpan(data, hash);
    }

    /// <summary>
    /// Fills an existing object of the matching type from data. It reads the fixed part first, then
    /// slices each variable field from its offset up to the next offset, or to the end of data for
    /// the last one.
    /// </summary>
    private protected static void Decode(ReadOnlySpan<byte> data, SszExecutionPayloadV1 container, int fork)
    {
        string name = container.GetType().Name;
        int fixedLength = FixedLength(fork);
        // Rejects input shorter than the fixed part before any slice is taken, so the fixed reads
        // below stay in range.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, fixedLength, name);
        // Fixed fields are always set, never left null: zeroed fields from Encode come back as
        // zero values.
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
        container.BaseFeePerGas = UInt256SszBasicTypeConverter.FromSpan(data.Slice(440, 32));
        container.BlockHash = Hash256SszVectorTypeConverter.FromSpan(data.Slice(472, 32));

        // Offsets of the variable fields in field order: extra data, transactions, then
        // withdrawals (V2+) and the access list (V4).
        Span<int> offsets = stackalloc int[fork >= 4 ? 4 : fork >= 2 ? 3 : 2];
        offsets[0] = SszCodecHelpers.DecodeSszOffset(data.Slice(436, 4));
        offsets[1] = SszCodecHelpers.DecodeSszOffset(data.Slice(504, 4));
        if (fork >= 2) offsets[2] = SszCodecHelpers.DecodeSszOffset(data.Slice(508, 4));
        if (fork >= 4) offsets[3] = SszCodecHelpers.DecodeSszOffset(data.Slice(528, 4));
        // All offsets are checked together against data and the fixed length before any of them is
        // used to slice.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, fixedLength, name, offsets);
        int transactionsEnd = fork >= 2 ? offsets[2] : data.Length;

        // Extra data spans from its own offset to the transactions offset; offsets 528 and 533
        // give 5 bytes.
        container.ExtraData = SszCodecHelpers.DecodeSszByteList(data[offsets[0]..offsets[1]], ExtraDataLimit, name, nameof(ExtraData));
        SszListCodec<SszTransaction>.DecodeVariable(data[offsets[1]..transactionsEnd], out SszTransaction[] transactions, TransactionsLimit);
        container.Transactions = transactions;

        if (fork >= 2)
        {
            // Withdrawals have a fixed item size, taken from a default item, and run to the access
            // list offset in V4 or to the end of data.
            SszListCodec<SszWithdrawal>.DecodeFixed(data[offsets[2]..(fork >= 4 ? offsets[3] : data.Length)], SszWithdrawal.GetLength(default(SszWithdrawal)), out SszWithdrawal[] withdrawals, WithdrawalsLimit);
            ((SszExecutionPayloadV2)container).Withdrawals = withdrawals;
        }

        if (fork >= 3)
        {
            SszExecutionPayloadV3 v3 = (SszExecutionPayloadV3)container;
            v3.BlobGasUsed = UInt64SszBasicTypeConverter.FromSpan(data.Slice(512, 8));
            v3.ExcessBlobGas = UInt64SszBasicTypeConverter.FromSpan(data.Slice(520, 8));
        }

        if (fork >= 4)
        {
            SszExecutionPayloadV4 v4 = (SszExecutionPayloadV4)container;
            v4.SlotNumber = UInt64SszBasicTypeConverter.FromSpan(data.Slice(532, 8));
            v4.BlockAccessList = SszCodecHelpers.DecodeSszByteList(data[offsets[3]..], BlockAccessListLimit, name, nameof(SszExecutionPayloadV4.BlockAccessList));
        }
    }

    /// <summary>
    /// Validates first, so a list over its limit fails here just as it would when encoding.
    /// </summary>
    private protected static void Merkleize(SszExecutionPayloadV1? container, int fork, out UInt256 root)
    {
        if (container is null)
        {
            root = default;
            return;
        }

        Validate(container, fork);
        // One root per field, in field order.
        Span<UInt256> roots = stackalloc UInt256[fork switch { 1 => 14, 2 => 15, 3 => 17, _ => 19 }];
        // Root counts 14, 15, 17 and 19 are the field counts for forks 1 to 4; fixed-size byte
        // fields are hashed through their converters' Feed.
        SszCodecHelpers.MerkleizeWithConverter(container.ParentHash, Hash256SszVectorTypeConverter.Feed, out roots[0]);
        SszCodecHelpers.MerkleizeWithConverter(container.FeeRecipient, AddressSszVectorTypeConverter.Feed, out roots[1]);
        SszCodecHelpers.MerkleizeWithConverter(container.StateRoot, Hash256SszVectorTypeConverter.Feed, out roots[2]);
        SszCodecHelpers.MerkleizeWithConverter(container.ReceiptsRoot, Hash256SszVectorTypeConverter.Feed, out roots[3]);
        SszCodecHelpers.MerkleizeWithConverter(container.LogsBloom, BloomSszVectorTypeConverter.Feed, out roots[4]);
        SszCodecHelpers.MerkleizeWithConverter(container.PrevRandao, Hash256SszVectorTypeConverter.Feed, out roots[5]);
        // A uint64 is stored straight as its field root, without hashing.
        roots[6] = container.BlockNumber;
        roots[7] = container.GasLimit;
        roots[8] = container.GasUsed;
        roots[9] = container.Timestamp;
        // Extra data is hashed as a list of single bytes with limit 32.
        SszCodecHelpers.MerkleizeBasicList(container.ExtraData.AsSpan(), 1, ExtraDataLimit, out roots[10]);
        roots[11] = container.BaseFeePerGas;
        SszCodecHelpers.MerkleizeWithConverter(container.BlockHash, Hash256SszVectorTypeConverter.Feed, out roots[12]);
        // Transactions are hashed as a list of item roots under their 2^20 limit.
        SszTransaction.MerkleizeList(container.Transactions.AsSpan(), TransactionsLimit, out roots[13]);
        if (fork >= 2) SszWithdrawal.MerkleizeList(((SszExecutionPayloadV2)container).Withdrawals.AsSpan(), WithdrawalsLimit, out roots[14]);
        if (fork >= 3)
        {
            roots[15] = ((SszExecutionPayloadV3)container).BlobGasUsed;
            roots[16] = ((SszExecutionPayloadV3)container).ExcessBlobGas;
        }

        if (fork >= 4)
        {
            SszCodecHelpers.MerkleizeBasicList(((SszExecutionPayloadV4)container).BlockAccessList.AsSpan(), 1, BlockAccessListLimit, out roots[17]);
            roots[18] = ((SszExecutionPayloadV4)container).SlotNumber;
        }

        Merkle.Merkleize(out root, roots);
    }
}
