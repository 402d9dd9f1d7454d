using System.Buffers;
using System.Text;
using Valteren.Consensus.Stateless;
using Valteren.Core;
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
    private const int ValidationErrorLimit = 1024;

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
            if (encoded.Length == 0 || encoded[0] != (byte)TxType.Blob) continue;
            try
            {
                Transaction transaction = TxDecoder.Decode(encoded, RlpBehaviors.ExcludeHashes);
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
        int index = Array.IndexOf(s_statuses, status);
        return index >= 0 ? (byte)index : throw new ArgumentException($"Unknown payload status {status}", nameof(status));
    }

    public static int EncodePayloadStatus(PayloadStatusV1 status, IBufferWriter<byte> writer) => Write(ToWire(status), writer);

    public static int EncodePayloadStatusV2(PayloadStatusV2 status, IBufferWriter<byte> writer) => Write(new PayloadStatusV2Wire
    {
        Status = StatusToWire(status.Status),
        LatestValidHash = status.LatestValidHash is null ? [] : [status.LatestValidHash],
        ValidationError = ValidationError(status.ValidationError),
        ExecutionWitness = status.ExecutionWitness is Witness witness ? [ToWire(witness)] : [],
    }, writer);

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
        return [new SszValidationError { Bytes = bytes.Length > ValidationErrorLimit ? bytes[..ValidationErrorLimit] : bytes }];
    }

    internal static int Write<T>(T container, IBufferWriter<byte> writer) where T : ISszCodec<T>
    {
        int length = T.GetLength(container);
        T.Encode(writer.GetSpan(length)[..length], container);
        writer.Advance(length);
        return length;
    }
}
