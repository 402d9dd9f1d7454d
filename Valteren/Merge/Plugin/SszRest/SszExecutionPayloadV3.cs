/*
 * Adds two blob gas counters to V2 and serves the codec at fork 3. The counters take bytes 512 to
 * 528 of the fixed part, so the variable area starts at 528. They are the sixteenth and
 * seventeenth field roots, while the withdrawals and every field before them keep their V2
 * placement.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>ExecutionPayloadV3 (Cancun): V2 and the blob gas used and excess blob gas.</summary>
[SszContainer(false)]
public class SszExecutionPayloadV3 : SszExecutionPayloadV2, ISszCodec<SszExecutionPayloadV3>
{
    /// <summary>
    /// Written as 8-byte integers right after the withdrawals offset, and stored straight as field
    /// roots when hashing.
    /// </summary>
    public ulong BlobGasUsed { get; set; }
    public ulong ExcessBlobGas { get; set; }

    /// <summary>
    /// Each single-object method passes 3, which also makes the base routines cast this object to
    /// V2 for its withdrawals.
    /// </summary>
    public static int GetLength(SszExecutionPayloadV3 container) => GetLength(container, 3);
    public static int GetLength(ReadOnlySpan<SszExecutionPayloadV3> container) => SszListCodec<SszExecutionPayloadV3>.GetVariableLength(container);
    public static byte[] Encode(SszExecutionPayloadV3 container) => SszListCodec<SszExecutionPayloadV3>.Encode(container);
    public static void Encode(Span<byte> data, SszExecutionPayloadV3 container) => Encode(data, container, 3);
    public static byte[] Encode(ReadOnlySpan<SszExecutionPayloadV3> items) => SszListCodec<SszExecutionPayloadV3>.Encode(items);
    public static void Encode(Span<byte> data, ReadOnlySpan<SszExecutionPayloadV3> items) => SszListCodec<SszExecutionPayloadV3>.EncodeVariable(data, items);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV3 container) => Decode(data, container = new SszExecutionPayloadV3(), 3);
    public static void Decode(ReadOnlySequence<byte> data, out SszExecutionPayloadV3 container) => SszListCodec<SszExecutionPayloadV3>.Decode(data, out container);
    public static void Decode(ReadOnlySpan<byte> data, out SszExecutionPayloadV3[] container) => SszListCodec<SszExecutionPayloadV3>.DecodeVariable(data, out container);
    public static void Merkleize(SszExecutionPayloadV3 container, out UInt256 root) => Merkleize(container, 3, out root);
    public static void MerkleizeVector(ReadOnlySpan<SszExecutionPayloadV3> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV3>.MerkleizeVector(container, out root);
    public static void MerkleizeList(ReadOnlySpan<SszExecutionPayloadV3> container, ulong limit, out UInt256 root) => SszListCodec<SszExecutionPayloadV3>.MerkleizeList(container, limit, out root);
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszExecutionPayloadV3> container, out UInt256 root) => SszListCodec<SszExecutionPayloadV3>.MerkleizeProgressiveList(container, out root);
}
