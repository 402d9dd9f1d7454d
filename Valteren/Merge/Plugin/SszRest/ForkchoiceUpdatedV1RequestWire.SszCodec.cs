/*
 * Encodes, decodes and hashes a forkchoiceUpdated request as an SSZ container: the forkchoice
 * state, then the payload attributes. The attributes are held as a list of at most one item, so an
 * absent value is an empty list. Encode and Merkleize call GetLength first, only for that limit
 * check. Decode splits the input at byte 96 and at the attributes offset, then reuses the
 * ForkchoiceStateWire and PayloadAttributesV1Wire codecs for the two parts.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed part of 100 bytes: the 96-byte forkchoice state and the offset of the optional
/// attributes, which are fixed-size (60 bytes) and so follow with no offset table.
/// </summary>
public partial struct ForkchoiceUpdatedV1RequestWire : ISszCodec<ForkchoiceUpdatedV1RequestWire>
{
    /// <summary>
    /// 96 bytes of forkchoice state plus a 4-byte offset.
    /// </summary>
    private const int FixedLength = 100;

    /// <summary>
    /// The attributes list is checked against a limit of 1; with no attributes the length is just
    /// 100.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedV1RequestWire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV1RequestWire), nameof(PayloadAttributes));
        return FixedLength + PayloadAttributesV1Wire.GetLength(container.PayloadAttributes.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> container) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.GetVariableLength(container);

    public static byte[] Encode(ForkchoiceUpdatedV1RequestWire container) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.Encode(container);

    public static void Encode(Span<byte> data, ForkchoiceUpdatedV1RequestWire container)
    {
        // Run only for its limit check; the result is not used.
        GetLength(container);
        ForkchoiceStateWire.Encode(data[..96], container.ForkchoiceState);
        // Attributes are the only variable field, so their offset is always 100.
        SszCodecHelpers.EncodeSszOffset(data.Slice(96, 4), FixedLength);
        // Attributes take the rest of the span, so data must be exactly GetLength(container) long.
        PayloadAttributesV1Wire.Encode(data[FixedLength..], container.PayloadAttributes.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> items) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> items) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV1RequestWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(ForkchoiceUpdatedV1RequestWire));
        // The offset sits right after the 96 state bytes.
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(96, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(ForkchoiceUpdatedV1RequestWire), offset);
        // The state is sliced to exactly 96 bytes because its decoder checks for that exact
        // length.
        ForkchoiceStateWire.Decode(data[..96], out ForkchoiceStateWire forkchoiceState);
        // Attributes are fixed-size, so the tail is split by the length of a default item, with a
        // limit of one.
        SszListCodec<PayloadAttributesV1Wire>.DecodeFixed(data[offset..], PayloadAttributesV1Wire.GetLength(default(PayloadAttributesV1Wire)), out PayloadAttributesV1Wire[] payloadAttributes, 1);
        container = new ForkchoiceUpdatedV1RequestWire { ForkchoiceState = forkchoiceState, PayloadAttributes = payloadAttributes };
    }

    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedV1RequestWire container) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV1RequestWire[] container) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.DecodeVariable(data, out container);

    public static void Merkleize(ForkchoiceUpdatedV1RequestWire container, out UInt256 root)
    {
        GetLength(container);
        // Two slots for the two fields.
        Span<UInt256> levels = stackalloc UInt256[2];
        Merkleizer merkleizer = new(levels);
        ForkchoiceStateWire.Merkleize(container.ForkchoiceState, out UInt256 forkchoiceStateRoot);
        merkleizer.Feed(forkchoiceStateRoot);
        // Attributes are hashed as a list with the same limit of 1 used when encoding, and that
        // root is fed as the second chunk.
        PayloadAttributesV1Wire.MerkleizeList(container.PayloadAttributes.AsSpan(), 1, out UInt256 payloadAttributesRoot);
        merkleizer.Feed(payloadAttributesRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> container, out UInt256 root) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> container, ulong limit, out UInt256 root) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedV1RequestWire> container, out UInt256 root) => SszListCodec<ForkchoiceUpdatedV1RequestWire>.MerkleizeProgressiveList(container, out root);
}
