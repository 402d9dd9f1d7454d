/*
 * Encodes, decodes and hashes a payload-status record in SSZ form: one status byte and two lists,
 * a hash list and a validation-error list, each holding at most one item. GetLength, Encode and
 * Merkleize call Validate first, so an over-long list throws early. Decode instead enforces the
 * limit of 1 inside each list decoder. The offsets sit at bytes 1 and 5, with the hash data first
 * and the error data last. The list and sequence overloads defer to SszListCodec.
 */
using System;
using System.Buffers;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed part of 9 bytes: the status byte and the offsets of the two optional lists; null lists
/// count as empty.
/// </summary>
public partial struct PayloadStatusWire : ISszCodec<PayloadStatusWire>
{
    /// <summary>
    /// The status byte plus two 4-byte offsets, 1 + 2 × 4 = 9.
    /// </summary>
    private const int FixedLength = 9;

    public static int GetLength(PayloadStatusWire container)
    {
        Validate(container);
        // This must agree with Encode, which places the error list at 9 + 32 × hashes. One hash
        // puts it at 41.
        return FixedLength + 32 * container.LatestValidHash.AsSpan().Length + SszValidationError.GetLength(container.ValidationError.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<PayloadStatusWire> container) => SszListCodec<PayloadStatusWire>.GetVariableLength(container);

    public static byte[] Encode(PayloadStatusWire container) => SszListCodec<PayloadStatusWire>.Encode(container);

    public static void Encode(Span<byte> data, PayloadStatusWire container)
    {
        Validate(container);
        int validationErrorOffset = FixedLength + 32 * container.LatestValidHash.AsSpan().Length;
        data[0] = container.Status;
        // The hash list starts straight after the fixed part, so its offset is always 9.
        SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), FixedLength);
        SszCodecHelpers.EncodeSszOffset(data.Slice(5, 4), validationErrorOffset);
        Hash256SszVectorTypeConverter.ToSpan(data[FixedLength..validationErrorOffset], container.LatestValidHash.AsSpan());
        // The error list comes last, so it takes the rest of data. The span length therefore fixes
        // where it ends.
        SszValidationError.Encode(data[validationErrorOffset..], container.ValidationError.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<PayloadStatusWire> items) => SszListCodec<PayloadStatusWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadStatusWire> items) => SszListCodec<PayloadStatusWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(PayloadStatusWire));
        int latestValidHashOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));
        int validationErrorOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(5, 4));
        // Both offsets are checked before slicing. The hash region ends at the error offset, and
        // the errors run to the end of data.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(PayloadStatusWire), latestValidHashOffset, validationErrorOffset);

        // The hashes are read as fixed 32-byte items with a limit of 1. This limit stands in for
        // Validate, which Decode does not call.
        Hash256[] latestValidHash = SszCodecHelpers.DecodeSszFixedList<Hash256>(data[latestValidHashOffset..validationErrorOffset], 32, 1, Hash256SszVectorTypeConverter.FromSpan, nameof(PayloadStatusWire), nameof(LatestValidHash));
        SszListCodec<SszValidationError>.DecodeVariable(data[validationErrorOffset..], out SszValidationError[] validationError, 1);
        container = new PayloadStatusWire { Status = data[0], LatestValidHash = latestValidHash, ValidationError = validationError };
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadStatusWire container) => SszListCodec<PayloadStatusWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusWire[] container) => SszListCodec<PayloadStatusWire>.DecodeVariable(data, out container);

    public static void Merkleize(PayloadStatusWire container, out UInt256 root)
    {
        Validate(container);
        // Three chunks are fed in order: the status, the hash root, then the error root. Changing
        // that order changes the root.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        merkleizer.Feed(new UInt256(container.Status));
        // Both lists are hashed with limit 1. A null list becomes an empty span, so it shares its
        // root with an empty array.
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.LatestValidHash.AsSpan(), 1, Hash256SszVectorTypeConverter.Feed, out UInt256 latestValidHashRoot);
        merkleizer.Feed(latestValidHashRoot);
        SszValidationError.MerkleizeList(container.ValidationError.AsSpan(), 1, out UInt256 validationErrorRoot);
        merkleizer.Feed(validationErrorRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadStatusWire> container, out UInt256 root) => SszListCodec<PayloadStatusWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<PayloadStatusWire> container, ulong limit, out UInt256 root) => SszListCodec<PayloadStatusWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadStatusWire> container, out UInt256 root) => SszListCodec<PayloadStatusWire>.MerkleizeProgressiveList(container, out root);

    private static void Validate(PayloadStatusWire container)
    {
        // AsSpan on null gives an empty span, so a null list passes, while two or more items
        // throw.
        SszCodecHelpers.ValidateSszListLimit(container.LatestValidHash.AsSpan().Length, 1, nameof(PayloadStatusWire), nameof(LatestValidHash));
        SszCodecHelpers.ValidateSszListLimit(container.ValidationError.AsSpan().Length, 1, nameof(PayloadStatusWire), nameof(ValidationError));
    }
}
