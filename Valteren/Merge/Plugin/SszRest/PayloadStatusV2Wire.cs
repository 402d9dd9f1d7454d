/*
 * Encodes, decodes and hashes a payload-status record in SSZ form: one status byte followed by
 * three lists that each hold at most one item. GetLength, Encode and Merkleize each call Validate
 * first, so an over-long list throws before any byte or root is produced. Decode skips Validate
 * and instead passes a limit of 1 to each list decoder. Encode and Decode share one layout:
 * offsets at bytes 1, 5 and 9, then the hash, error and witness regions in that order. The list
 * and sequence overloads are handed to SszListCodec.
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
/// Wire form of PayloadStatusV2: the PayloadStatusV1 fields and an optional execution witness.
/// Fixed part of 13 bytes: the status byte and three offsets; null lists count as empty.
/// </summary>
[SszContainer(false)]
public struct PayloadStatusV2Wire : ISszCodec<PayloadStatusV2Wire>
{
    /// <summary>
    /// One status byte plus three 4-byte offsets, 1 + 3 × 4 = 13. The hash region always starts
    /// right here.
    /// </summary>
    private const int FixedLength = 13;

    public byte Status { get; set; }
    [SszList(1)] public Hash256[]? LatestValidHash { get; set; }
    [SszList(1)] public SszValidationError[]? ValidationError { get; set; }
    [SszList(1)] public ExecutionWitnessV1Wire[]? ExecutionWitness { get; set; }

    public static int GetLength(PayloadStatusV2Wire container)
    {
        Validate(container);
        // This sum must agree with the offsets Encode writes. Each hash is a fixed 32 bytes, so
        // the witness region starts at 13 + 32 × hashes + the error list's length.
        return FixedLength + 32 * container.LatestValidHash.AsSpan().Length + SszValidationError.GetLength(container.ValidationError.AsSpan())
            + ExecutionWitnessV1Wire.GetLength(container.ExecutionWitness.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<PayloadStatusV2Wire> container) => SszListCodec<PayloadStatusV2Wire>.GetVariableLength(container);

    public static byte[] Encode(PayloadStatusV2Wire container) => SszListCodec<PayloadStatusV2Wire>.Encode(container);

    public static void Encode(Span<byte> data, PayloadStatusV2Wire container)
    {
        Validate(container);
        // Offsets are cumulative. With one hash, the error list starts at 13 + 32 = 45, and the
        // witness starts after the error bytes.
        int validationErrorOffset = FixedLength + 32 * container.LatestValidHash.AsSpan().Length;
        int witnessOffset = validationErrorOffset + SszValidationError.GetLength(container.ValidationError.AsSpan());
        data[0] = container.Status;
        // The hash list sits directly after the fixed part, so its offset is always FixedLength.
        SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), FixedLength);
        SszCodecHelpers.EncodeSszOffset(data.Slice(5, 4), validationErrorOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(9, 4), witnessOffset);
        Hash256SszVectorTypeConverter.ToSpan(data[FixedLength..validationErrorOffset], container.LatestValidHash.AsSpan());
        SszValidationError.Encode(data[validationErrorOffset..witnessOffset], container.ValidationError.AsSpan());
        // The witness takes everything from its offset to the end of data, so the length of the
        // span passed in decides where that region stops.
        ExecutionWitnessV1Wire.Encode(data[witnessOffset..], container.ExecutionWitness.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<PayloadStatusV2Wire> items) => SszListCodec<PayloadStatusV2Wire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<PayloadStatusV2Wire> items) => SszListCodec<PayloadStatusV2Wire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusV2Wire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(PayloadStatusV2Wire));
        // The offsets are read first. ValidateSszDynamicOffsets then checks them against the fixed
        // length and the data before any slice uses them.
        int latestValidHashOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));
        int validationErrorOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(5, 4));
        int witnessOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(9, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(PayloadStatusV2Wire), latestValidHashOffset, validationErrorOffset, witnessOffset);

        // Each region ends where the next one begins, and the witness runs to the end of data.
        // Each list decode is given a limit of 1, which takes the place of Validate on this path.
        Hash256[] latestValidHash = SszCodecHelpers.DecodeSszFixedList<Hash256>(data[latestValidHashOffset..validationErrorOffset], 32, 1, Hash256SszVectorTypeConverter.FromSpan, nameof(PayloadStatusV2Wire), nameof(LatestValidHash));
        SszListCodec<SszValidationError>.DecodeVariable(data[validationErrorOffset..witnessOffset], out SszValidationError[] validationError, 1);
        SszListCodec<ExecutionWitnessV1Wire>.DecodeVariable(data[witnessOffset..], out ExecutionWitnessV1Wire[] witness, 1);
        container = new PayloadStatusV2Wire { Status = data[0], LatestValidHash = latestValidHash, ValidationError = validationError, ExecutionWitness = witness };
    }

    public static void Decode(ReadOnlySequence<byte> data, out PayloadStatusV2Wire container) => SszListCodec<PayloadStatusV2Wire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out PayloadStatusV2Wire[] container) => SszListCodec<PayloadStatusV2Wire>.DecodeVariable(data, out container);

    public static void Merkleize(PayloadStatusV2Wire container, out UInt256 root)
    {
        Validate(container);
        // Four chunks are fed in declaration order: the status, then the three list roots.
        // Reordering the Feed calls changes the root.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        // The status byte is fed as one numeric chunk.
        merkleizer.Feed(new UInt256(container.Status));
        // Each list is hashed with its limit of 1. A null list becomes an empty span, so it hashes
        // the same as an empty array.
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.LatestValidHash.AsSpan(), 1, Hash256SszVectorTypeConverter.Feed, out UInt256 latestValidHashRoot);
        merkleizer.Feed(latestValidHashRoot);
        SszValidationError.MerkleizeList(container.ValidationError.AsSpan(), 1, out UInt256 validationErrorRoot);
        merkleizer.Feed(validationErrorRoot);
        ExecutionWitnessV1Wire.MerkleizeList(container.ExecutionWitness.AsSpan(), 1, out UInt256 witnessRoot);
        merkleizer.Feed(witnessRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<PayloadStatusV2Wire> container, out UInt256 root) => SszListCodec<PayloadStatusV2Wire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<PayloadStatusV2Wire> container, ulong limit, out UInt256 root) => SszListCodec<PayloadStatusV2Wire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadStatusV2Wire> container, out UInt256 root) => SszListCodec<PayloadStatusV2Wire>.MerkleizeProgressiveList(container, out root);

    /// <summary>
    /// Runs before sizing, encoding and hashing. AsSpan on a null array gives an empty span, so
    /// null passes, while a list of two or more items throws.
    /// </summary>
    private static void Validate(PayloadStatusV2Wire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.LatestValidHash.AsSpan().Length, 1, nameof(PayloadStatusV2Wire), nameof(LatestValidHash));
        SszCodecHelpers.ValidateSszListLimit(container.ValidationError.AsSpan().Length, 1, nameof(PayloadStatusV2Wire), nameof(ValidationError));
        SszCodecHelpers.ValidateSszListLimit(container.ExecutionWitness.AsSpan().Length, 1, nameof(PayloadStatusV2Wire), nameof(ExecutionWitness));
    }
}
