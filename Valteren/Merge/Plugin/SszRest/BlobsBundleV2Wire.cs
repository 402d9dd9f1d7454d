/*
 * Encodes, decodes and hashes a blobs bundle as an SSZ container of three variable lists:
 * commitments, proofs and blobs. Commitments and proofs share SszKzgCommitment's fixed element
 * length. Their byte sizes are therefore count times that length, and the offsets can be computed
 * without encoding first. Validate runs before GetLength, Encode and Merkleize produce anything.
 * Decode applies the same limits through the list decoders, so both directions check for more than
 * 4096 commitments, 524288 proofs or 4096 blobs. The span-list overloads delegate to SszListCodec.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// BlobsBundleV2 (Osaka): like V1, but the proofs are cell proofs, 128 per blob. Fixed part of
/// three offsets; null lists count as empty.
/// </summary>
[SszContainer(false)]
public struct BlobsBundleV2Wire : ISszCodec<BlobsBundleV2Wire>
{
    /// <summary>
    /// Three 4-byte offsets and no fixed-size fields.
    /// </summary>
    private const int FixedLength = 12;
    private const ulong BlobsLimit = 4096;
    /// <summary>
    /// 128 proofs for each of up to 4096 blobs, 524288 in all.
    /// </summary>
    private const ulong ProofsLimit = 4096 * 128;

    [SszList(BlobsLimit)]
    public SszKzgCommitment[]? Commitments { get; set; }
    [SszList(ProofsLimit)]
    public SszKzgCommitment[]? Proofs { get; set; }
    [SszList(BlobsLimit)]
    public SszBlob[]? Blobs { get; set; }

    /// <summary>
    /// Null lists give empty spans and add nothing, so a bundle with all three lists null is 12
    /// bytes.
    /// </summary>
    public static int GetLength(BlobsBundleV2Wire container)
    {
        Validate(container);
        return FixedLength + SszKzgCommitment.Length * (container.Commitments.AsSpan().Length + container.Proofs.AsSpan().Length) + SszBlob.GetLength(container.Blobs.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<BlobsBundleV2Wire> container) => SszListCodec<BlobsBundleV2Wire>.GetVariableLength(container);

    public static byte[] Encode(BlobsBundleV2Wire container) => SszListCodec<BlobsBundleV2Wire>.Encode(container);

    public static void Encode(Span<byte> data, BlobsBundleV2Wire container)
    {
        Validate(container);
        // Commitments sit right after the offsets, so with 2 commitments the proofs begin at 12
        // plus twice SszKzgCommitment.Length.
        int proofsOffset = FixedLength + SszKzgCommitment.Length * container.Commitments.AsSpan().Length;
        // Blobs begin after the proofs, computed the same way from the proof count.
        int blobsOffset = proofsOffset + SszKzgCommitment.Length * container.Proofs.AsSpan().Length;
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), FixedLength);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), proofsOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(8, 4), blobsOffset);
        // Each slice is bounded by the next offset, and blobs take the rest of the span, so data
        // must be exactly GetLength(container) long.
        SszKzgCommitmentVectorTypeConverter.ToSpan(data[FixedLength..proofsOffset], container.Commitments.AsSpan());
        SszKzgCommitmentVectorTypeConverter.ToSpan(data[proofsOffset..blobsOffset], container.Proofs.AsSpan());
        SszBlob.Encode(data[blobsOffset..], container.Blobs.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<BlobsBundleV2Wire> items) => SszListCodec<BlobsBundleV2Wire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<BlobsBundleV2Wire> items) => SszListCodec<BlobsBundleV2Wire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out BlobsBundleV2Wire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(BlobsBundleV2Wire));
        int commitmentsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int proofsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        int blobsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(8, 4));
        // All three offsets are checked against the fixed part and the data length before any of
        // them slices the data.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(BlobsBundleV2Wire), commitmentsOffset, proofsOffset, blobsOffset);
        // Blobs are fixed-size, so their region is split by the length of a default SszBlob with
        // no per-item offsets, and capped at 4096.
        SszListCodec<SszBlob>.DecodeFixed(data[blobsOffset..], SszBlob.GetLength(default(SszBlob)), out SszBlob[] blobs, BlobsLimit);
        container = new BlobsBundleV2Wire
        {
            Commitments = DecodeCommitments(data[commitmentsOffset..proofsOffset], BlobsLimit, nameof(Commitments)),
            Proofs = DecodeCommitments(data[proofsOffset..blobsOffset], ProofsLimit, nameof(Proofs)),
            Blobs = blobs,
        };
    }

    public static void Decode(ReadOnlySequence<byte> data, out BlobsBundleV2Wire container) => SszListCodec<BlobsBundleV2Wire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out BlobsBundleV2Wire[] container) => SszListCodec<BlobsBundleV2Wire>.DecodeVariable(data, out container);

    public static void Merkleize(BlobsBundleV2Wire container, out UInt256 root)
    {
        Validate(container);
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        // Each list is reduced to one root using the same limit Validate applies. The list tree is
        // padded to its limit, so changing a limit changes the root.
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.Commitments.AsSpan(), BlobsLimit, SszKzgCommitmentVectorTypeConverter.Feed, out UInt256 commitmentsRoot);
        merkleizer.Feed(commitmentsRoot);
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.Proofs.AsSpan(), ProofsLimit, SszKzgCommitmentVectorTypeConverter.Feed, out UInt256 proofsRoot);
        merkleizer.Feed(proofsRoot);
        // Blobs use their own list merkleization, and the three roots are fed in field order.
        SszBlob.MerkleizeList(container.Blobs.AsSpan(), BlobsLimit, out UInt256 blobsRoot);
        merkleizer.Feed(blobsRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<BlobsBundleV2Wire> container, out UInt256 root) => SszListCodec<BlobsBundleV2Wire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<BlobsBundleV2Wire> container, ulong limit, out UInt256 root) => SszListCodec<BlobsBundleV2Wire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<BlobsBundleV2Wire> container, out UInt256 root) => SszListCodec<BlobsBundleV2Wire>.MerkleizeProgressiveList(container, out root);

    /// <summary>
    /// Checks each list count against its limit; a null list counts as zero.
    /// </summary>
    private static void Validate(BlobsBundleV2Wire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Commitments.AsSpan().Length, BlobsLimit, nameof(BlobsBundleV2Wire), nameof(Commitments));
        SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, ProofsLimit, nameof(BlobsBundleV2Wire), nameof(Proofs));
        SszCodecHelpers.ValidateSszListLimit(container.Blobs.AsSpan().Length, BlobsLimit, nameof(BlobsBundleV2Wire), nameof(Blobs));
    }

    /// <summary>
    /// Splits data into commitment items of SszKzgCommitment.Length bytes each, checks the count
    /// against limit and names the field in any error.
    /// </summary>
    private static SszKzgCommitment[] DecodeCommitments(ReadOnlySpan<byte> data, ulong limit, string fieldName) =>
        SszCodecHelpers.DecodeSszFixedList<SszKzgCommitment>(data, SszKzgCommitment.Length, limit, SszKzgCommitmentVectorTypeConverter.FromSpan, nameof(BlobsBundleV2Wire), fieldName);
}
