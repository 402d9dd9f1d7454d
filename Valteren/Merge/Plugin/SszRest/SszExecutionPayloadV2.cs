/*
 * Adds the withdrawals list to the V1 payload and serves the shared codec at fork 2. Its
 * single-object methods pass 2 to the base routines, which place the withdrawals offset at byte
 * 508, growing the fixed part to 512 bytes. The withdrawals themselves go after the transactions.
 * The span and array overloads go through the shared list codec with this type as the item.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>ExecutionPayloadV2 (Shanghai): V1 and the withdrawals.</summary>
[SszContainer(false)]
public class SszExecutionPayloadV2 : SszExecutionPayloadV1, ISszCodec<SszExecutionPayloadV2>
{
    /// <summary>
    /// At most 16 items, each of fixed size; a null list is encoded and hashed as empty.
    /// </summary>
    [SszList(WithdrawalsLimit)]
    public SszWithdrawal[]? Withdrawals { get; set; }

    /// <summary>
    /// Fork 2 makes the base routines downcast to this type for the withdrawals, which holds for
    /// any object of this class or a subclass.
    /// </summary>
    public static int GetLength(SszExecutionPayloadV2 container) => GetLength(container, 2);
    public static int GetLength(ReadOnlySpan<SszExecutionPayloadV2> container) => SszListCodec<SszExecutionPayloadV2>.GetVariableLength(container);
    public static byte[] Encode(SszExecutionPayloadV2 container) => SszListCodec<SszExecutionPayloadV2>.Encode(container);
    public static void Encode(Span<byte> data, SszExecutionPayloadV2 container) => Encode(data, container, 2);
    public static byte[] Encode(ReadOnlySpan<SszExecutionPayloadV2> items) => SszListCodec<SszExecutionPayloadV2>.Encode(items);
    public static void Encode(Span<byte> data, ReadOnlySpan<SszExecutionPayloadV2> items) => SszListCodec<SszExecutionPayloadV2>.EncodeVariable(data, items);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV2 container) => Decode(data, container = new SszExecutionPayloadV2(), 2);
    public static void Decode(ReadOnlySequence<byte> data, out SszExecutionPayloadV2 container) => SszListCodec<SszExecutionPayloadV2>.Decode(data, out container);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV2[] container) => SszListCodec<SszExecutionPayloadV2>.DecodeVariable(data, out container);
    public static void Merkleize(SszExecutionPayloadV2 container, out UInt256 root) => Merkleize(container, 2, out root);
    public static void MerkleizeVector(ReadOnlySpan<SszExecutionPayloadV2> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV2>.MerkleizeVector(container, out root);
    public static void MerkleizeList(ReadOnlySpan<SszExecutionPayloadV2> container, ulong limit, out UInt256 root) => SszListCodec<SszExecutionPayloadV2>.MerkleizeList(container, limit, out root);
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszExecutionPayloadV2> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV2>.MerkleizeProgressiveList(container, out root);
}
