/*
 * Adds the block access list and the slot number to V3 and serves the codec at fork 4. The fixed
 * part grows to 540 bytes, with the access list offset at 528 and the slot at 532. The list's raw
 * bytes come last in the variable area, after the withdrawals, and on decode take everything up to
 * the end of the input.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>ExecutionPayloadV4 (Amsterdam): V3, the block access list and the slot number.</summary>
[SszContainer(false)]
public class SszExecutionPayloadV4 : SszExecutionPayloadV3, ISszCodec<SszExecutionPayloadV4>
{
    /// <summary>
    /// Up to 2^30 bytes, copied as is with no length prefix; a null list is written as nothing and
    /// hashed as empty.
    /// </summary>
    [SszList(BlockAccessListLimit)]
    public byte[]? BlockAccessList { get; set; }
    /// <summary>
    /// The last field; its root is the nineteenth and final one.
    /// </summary>
    public ulong SlotNumber { get; set; }

    /// <summary>
    /// Fork 4 turns on every branch of the base routines, so the fields of all four levels are
    /// used.
    /// </summary>
    public static int GetLength(SszExecutionPayloadV4 container) => GetLength(container, 4);
    public static int GetLength(ReadOnlySpan<SszExecutionPayloadV4> container) => SszListCodec<SszExecutionPayloadV4>.GetVariableLength(container);
    public static byte[] Encode(SszExecutionPayloadV4 container) => SszListCodec<SszExecutionPayloadV4>.Encode(container);
    public static void Encode(Span<byte> data, SszExecutionPayloadV4 container) => Encode(data, container, 4);
    public static byte[] Encode(ReadOnlySpan<SszExecutionPayloadV4> items) => SszListCodec<SszExecutionPayloadV4>.Encode(items);
    public static void Encode(Span<byte> data, ReadOnlySpan<SszExecutionPayloadV4> items) => SszListCodec<SszExecutionPayloadV4>.EncodeVariable(data, items);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV4 container) => Decode(data, container = new SszExecutionPayloadV4(), 4);
    public static void Decode(ReadOnlySequence<byte> data, out SszExecutionPayloadV4 container) => SszListCodec<SszExecutionPayloadV4>.Decode(data, out container);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV4[] container) => SszListCodec<SszExecutionPayloadV4>.DecodeVariable(data, out container);
    public static void Merkleize(SszExecutionPayloadV4 container, out UInt256 root) => Merkleize(container, 4, out root);
    public static void MerkleizeVector(ReadOnlySpan<SszExecutionPayloadV4> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV4>.MerkleizeVector(container, out root);
    public static void MerkleizeList(ReadOnlySpan<SszExecutionPayloadV4> container, ulong limit, out UInt256 root) => SszListCodec<SszExecutionPayloadV4>.MerkleizeList(container, limit, out root);
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszExecutionPayloadV4> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV4>.MerkleizeProgressiveList(container, out root);
}
