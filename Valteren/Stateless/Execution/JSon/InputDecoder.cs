using System.Buffers.Binary;
using Valteren.Core;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization;
using Valteren.Stateless.Execution.IO;

namespace Valteren.Stateless.Execution.JSon;

/// <summary>
/// A stateless input decoded. <see cref="GetBlock"/> builds the block (header roots and hash from the payload's
/// fields) when called, and throws when a transaction or the access list does not decode.
/// </summary>
public readonly record struct StatelessPayload(
    Func<Block> GetBlock,
    byte[][] EncodedTransactions,
    ExecutionWitness Witness,
    ulong ChainId,
    ushort SchemaId);

/// <summary>
/// Reads a stateless input: its schema id (2 bytes, little-endian: version 1 in the low byte, the fork in the high
/// byte, the top bit clear), then the SSZ <see cref="StatelessInput{TExecutionPayload}"/> with an Amsterdam payload.
/// </summary>
public static class InputDecoder
{
    /// <summary>Version 1 of the SSZ input, fork 0. <see cref="TrustedInput.SchemaId"/> sets the top bit for the trusted input.</summary>
    public const ushort SchemaId = 0x0001;

    // StatelessInput: offsets of the request and the witness, then the chain id.
    private const int InputFixedLength = 4 + 4 + 8;
    // NewPayloadRequest: offsets of the payload and the versioned hashes, the parent beacon block root, the offset of the requests.
    private const int RequestFixedLength = 4 + 4 + 32 + 4;

    public static StatelessPayload Decode(ReadOnlySpan<byte> statelessInput)
    {
        if (statelessInput.Length < sizeof(ushort)
            || (BinaryPrimitives.ReadUInt16LittleEndian(statelessInput) & 0x80FF) != SchemaId)
        {
            throw new ArgumentException("Not a stateless input", nameof(statelessInput));
        }
        ushort schemaId = BinaryPrimitives.ReadUInt16LittleEndian(statelessInput);
        ReadOnlySpan<byte> input = statelessInput[sizeof(ushort)..];

        SszCodecHelpers.ValidateSszMinimumLength(input.Length, InputFixedLength, "StatelessInput");
        int requestOffset = SszCodecHelpers.DecodeSszOffset(input);
        int witnessOffset = SszCodecHelpers.DecodeSszOffset(input[4..]);
        SszCodecHelpers.ValidateSszDynamicOffsets(input, InputFixedLength, "StatelessInput", [requestOffset, witnessOffset]);
        ulong chainId = BinaryPrimitives.ReadUInt64LittleEndian(input[8..]);
        ExecutionWitness.Decode(input[witnessOffset..], out ExecutionWitness witness);

        ReadOnlySpan<byte> request = input[requestOffset..witnessOffset];
        SszCodecHelpers.ValidateSszMinimumLength(request.Length, RequestFixedLength, "NewPayloadRequest");
        int payloadOffset = SszCodecHelpers.DecodeSszOffset(request);
        int versionedHashesOffset = SszCodecHelpers.DecodeSszOffset(request[4..]);
        int requestsOffset = SszCodecHelpers.DecodeSszOffset(request[40..]);
        SszCodecHelpers.ValidateSszDynamicOffsets(request, RequestFixedLength, "NewPayloadRequest", [payloadOffset, versionedHashesOffset, requestsOffset]);
        SszExecutionPayloadAmsterdam.Decode(request[payloadOffset..versionedHashesOffset], out SszExecutionPayloadAmsterdam sszPayload);
        SszProgressiveBytes.Decode(request[requestsOffset..], out SszProgressiveBytes[] requests);

        ExecutionPayload payload = sszPayload.AsExecutionPayload();
        payload.ParentBeaconBlockRoot = new(request.Slice(8, 32));
        payload.ExecutionRequests = [.. requests.Select(static r => r.Bytes ?? [])];
        return new StatelessPayload(
            () => payload.TryGetBlock(out Block? block, out string? error) ? block : throw new InvalidOperationException(error),
            payload.Transactions, witness, chainId, schemaId);
    }
}
