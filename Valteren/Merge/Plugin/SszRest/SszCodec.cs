/*
 * Turns engine API results into SSZ wire containers and writes them to a buffer writer, and turns
 * a few wire requests back into engine types. Each encoder builds a wire object through the ToWire
 * helpers and passes it to Write, which returns the number of bytes written. Optional values go on
 * the wire as lists of zero or one element, and statuses map to bytes through a fixed table.
 * GetBlobVersionedHashes works on its own, collecting hashes from a payload's raw transaction
 * bytes.
 */
using System.Buffers;
using System.Text;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.Rlp;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Between the engine's answers and their SSZ wire forms. A status goes on the wire as one byte: VALID 0, INVALID 1,
/// SYNCING 2, ACCEPTED 3, INVALID_BLOCK_HASH 4.
/// </summary>
public static class SszCodec
{
    /// <summary>
    /// The limit counts UTF-8 bytes, not characters.
    /// </summary>
    private const int ValidationErrorLimit = 1024;

    /// <summary>
    /// A status's index in this array is its wire byte, so changing the order changes what goes on
    /// the wire.
    /// </summary>
    private static readonly string[] s_statuses =
        [PayloadStatus.Valid, PayloadStatus.Invalid, PayloadStatus.Syncing, PayloadStatus.Accepted, PayloadStatus.InvalidBlockHash];

    /// <summary>
    /// The versioned hashes of the payload's blob transactions, in block order. A transaction that does not decode
    /// adds none: the engine finds it invalid when it decodes the block.
    /// </summary>
    public static byte[][] GetBlobVersionedHashes(ExecutionPayload payload)
    {
        List<byte[]> hashes = [];
        foreach (byte[] encoded in payload.Transactions)
        {
            // A typed transaction starts with its type byte. Empty entries and non-blob types are
            // skipped before any decoding is attempted.
            if (encoded.Length == 0 || encoded[0] != (byte)TxType.Blob) continue;
            try
            {
                Transaction transaction = TxDecoder.Decode(encoded, RlpBehaviors.ExcludeHashes);
                // A transaction with no hashes adds nothing. A null hash entry is added as an
                // empty array, so each listed hash keeps its position.
                foreach (byte[]? hash in transaction.BlobVersionedHashes ?? []) hashes.Add(hash ?? []);
            }
            catch (RlpReaderException)
            {
            }
        }

        return [.. hashes];
    }

    public static byte StatusToWire(string status)
    {
        // IndexOf compares strings for equality, so the Syncing constant at index 2 becomes byte
        // 2. An unknown string gives -1, which throws.
        int index = Array.IndexOf(s_statuses, status);
        return index >= 0 ? (byte)index : throw new ArgumentException($"Unknown payload status {status}", nameof(status));
    }

    public static int EncodePayloadStatus(PayloadStatusV1 status, IBufferWriter<byte> writer) => Write(ToWire(status), writer);

    public static int EncodePayloadStatusV2(PayloadStatusV2 status, IBufferWriter<byte> writer) => Write(ToWire(status), writer);

    /// <summary>
    /// Same as the V1 status, plus the execution witness as a list of at most one; a null witness
    /// gives an empty list.
    /// </summary>
    public static PayloadStatusV2Wire ToWire(PayloadStatusV2 status) => new()
    {
        Status = StatusToWire(status.Status),
        LatestValidHash = status.LatestValidHash is null ? [] : [status.LatestValidHash],
        ValidationError = ValidationError(status.ValidationError),
        ExecutionWitness = status.ExecutionWitness is Witness witness ? [ToWire(witness)] : [],
    };

    /// <summary>The status, then the payload id (a list of at most one).</summary>
    public static int EncodeForkchoiceUpdated(ForkchoiceUpdatedV1Result result, IBufferWriter<byte> writer) =>
        Write(new ForkchoiceUpdatedResponseWire { PayloadStatus = ToWire(result.PayloadStatus), PayloadId = PayloadId(result.PayloadId) }, writer);

    /// <summary>
    /// Same shape as the V1 response, but it wraps the V2 status, which carries the witness.
    /// </summary>
    public static int EncodeForkchoiceUpdatedV2(ForkchoiceUpdatedV2Result result, IBufferWriter<byte> writer) =>
        Write(new ForkchoiceUpdatedResponseWireV2 { PayloadStatus = ToWire(result.PayloadStatus), PayloadId = PayloadId(result.PayloadId) }, writer);

    /// <summary>
    /// The payload is converted with the V2 wire form, which includes withdrawals; the caller must
    /// supply a non-null payload.
    /// </summary>
    public static int EncodeGetPayloadV2(GetPayloadV2Result<ExecutionPayload> result, IBufferWriter<byte> writer) =>
        Write(new GetPayloadResponseV2Wire { ExecutionPayload = result.ExecutionPayload!.ToSszPayload<SszExecutionPayloadV2>(), BlockValue = result.BlockValue }, writer);

    /// <summary>
    /// The payload uses the V3 wire form. Proofs are wrapped with the same element type as
    /// commitments, and the bundle must not be null.
    /// </summary>
    public static int EncodeGetPayloadV3(GetPayloadV3Result<ExecutionPayloadV3> result, IBufferWriter<byte> writer) => Write(new GetPayloadResponseV3Wire
    {
        ExecutionPayload = result.ExecutionPayload!.ToSszPayload<SszExecutionPayloadV3>(),
        BlockValue = result.BlockValue,
        BlobsBundle = new BlobsBundleV1Wire { Commitments = Commitments(result.BlobsBundle!.Commitments), Proofs = Commitments(result.BlobsBundle.Proofs), Blobs = Blobs(result.BlobsBundle.Blobs) },
        ShouldOverrideBuilder = result.ShouldOverrideBuilder,
    }, writer);

    public static int EncodeGetPayloadV6(GetPayloadV6Result result, IBufferWriter<byte> writer) => Write(ToWire(result), writer);

    /// <summary>The built payload, then the witness of executing it.</summary>
    public static int EncodeBuiltPayloadWithWitness(GetPayloadV6Result result, Witness witness, IBufferWriter<byte> writer) =>
        Write(new BuiltPayloadWithWitnessV6Wire { BuiltPayload = ToWire(result), Witness = ToWire(witness) }, writer);

    /// <summary>
    /// The payload uses the V4 wire form and the bundle the V2 wire type. Each execution request is
    /// carried as a transaction-shaped byte list, and null requests give an empty list.
    /// </summary>
    public static GetPayloadResponseV6Wire ToWire(GetPayloadV6Result result) => new()
    {
        ExecutionPayload = result.ExecutionPayload!.ToSszPayload<SszExecutionPayloadV4>(),
        BlockValue = result.BlockValue,
        BlobsBundle = new BlobsBundleV2Wire { Commitments = Commitments(result.BlobsBundle!.Commitments), Proofs = Commitments(result.BlobsBundle.Proofs), Blobs = Blobs(result.BlobsBundle.Blobs) },
        ExecutionRequests = [.. (result.ExecutionRequests ?? []).Select(static r => new SszTransaction { Bytes = r })],
        ShouldOverrideBuilder = result.ShouldOverrideBuilder,
    };

    /// <summary>Text as UTF-8, the commit's hex as its four bytes.</summary>
    public static int EncodeClientVersions(ClientVersionV1[] versions, IBufferWriter<byte> writer) => Write(new GetClientVersionResponseWire
    {
        Versions = [.. versions.Select(static v => new ClientVersionWire
        {
            Code = Encoding.UTF8.GetBytes(v.Code), Name = Encoding.UTF8.GetBytes(v.Name), Version = Encoding.UTF8.GetBytes(v.Version), Commit = Bytes.FromHexString(v.Commit),
        })],
    }, writer);

    /// <summary>
    /// A null byte field decodes to an empty string, and the commit bytes are turned back into hex.
    /// </summary>
    public static ClientVersionV1 FromWire(ClientVersionWire wire) => new(Encoding.UTF8.GetString(wire.Code ?? []), Encoding.UTF8.GetString(wire.Name ?? []),
        Encoding.UTF8.GetString(wire.Version ?? []), (wire.Commit ?? []).ToHexString());

    /// <summary>
    /// A missing hash becomes Keccak.Zero, so a later check sees a zero hash rather than null.
    /// </summary>
    public static ForkchoiceStateV1 FromWire(ForkchoiceStateWire wire) => new()
    {
        HeadBlockHash = wire.HeadBlockHash ?? Keccak.Zero, SafeBlockHash = wire.SafeBlockHash ?? Keccak.Zero, FinalizedBlockHash = wire.FinalizedBlockHash ?? Keccak.Zero,
    };

    /// <summary>
    /// The id string is hex-decoded into the id's bytes; a null id gives an empty list.
    /// </summary>
    private static SszPayloadId[] PayloadId(string? id) => id is null ? [] : [new SszPayloadId { Bytes = Bytes.FromHexString(id) }];

    private static SszKzgCommitment[] Commitments(byte[][] items) => [.. items.Select(static c => new SszKzgCommitment { Bytes = c })];

    private static SszBlob[] Blobs(byte[][] items) => [.. items.Select(static b => new SszBlob { Bytes = b })];

    /// <summary>The status, then the witness (a list of at most one).</summary>
    public static int EncodeNewPayloadWithWitnessResponse(PayloadStatusV1 status, Witness? witness, IBufferWriter<byte> writer) =>
        Write(new PayloadStatusWithWitnessWire { PayloadStatus = ToWire(status), Witness = witness is null ? [] : [ToWire(witness)] }, writer);

    public static PayloadStatusWire ToWire(PayloadStatusV1 status) => new()
    {
        Status = StatusToWire(status.Status),
        LatestValidHash = status.LatestValidHash is null ? [] : [status.LatestValidHash],
        ValidationError = ValidationError(status.ValidationError),
    };

    /// <summary>The wire's witness has no keys: state nodes, codes and headers only.</summary>
    public static ExecutionWitnessV1Wire ToWire(Witness witness) => new()
    {
        State = [.. witness.State.Select(static node => new SszWitnessNode { Bytes = node })],
        Codes = [.. witness.Codes.Select(static code => new SszWitnessCode { Bytes = code })],
        Headers = [.. witness.Headers.Select(static header => new SszWitnessHeader { Bytes = header })],
    };

    /// <summary>An error message longer than the wire's 1024 bytes is cut there.</summary>
    private static SszValidationError[] ValidationError(string? message)
    {
        if (message is null) return [];
        byte[] bytes = Encoding.UTF8.GetBytes(message);
        // For example, a 1500-byte message keeps its first 1024 bytes, while a 10-byte message is
        // used as is.
        return [new SszValidationError { Bytes = bytes.Length > ValidationErrorLimit ? bytes[..ValidationErrorLimit] : bytes }];
    }

    internal static int Write<T>(T container, IBufferWriter<byte> writer) where T : ISszCodec<T>
    {
        // The length is computed first so that GetSpan asks for enough room. The span is sliced to
        // exactly that length because GetSpan may return more, and Advance commits only the bytes
        // that were encoded.
        int length = T.GetLength(container);
        T.Encode(writer.GetSpan(length)[..length], container);
        writer.Advance(length);
        return length;
    }
}
