/*
 * Handles a NewPayload request whose answer carries an execution witness. The SSZ body is decoded
 * into TWire, and the TVersion struct extracts the payload, parent beacon block root, execution
 * requests and inclusion list transactions. Its Invoke calls the engine module, and the
 * NewPayloadWithWitnessV1Result it returns is split into a status part and the witness before
 * being encoded as SSZ.
 */
using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;
using Valteren.Logging;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// POST /{engine|testing/engine}/payloads/witness/v1 — ssz_rest spec.
///
/// The response is sent as SSZ bytes: the payload status followed by the
/// execution witness.
/// </summary>
public sealed class NewPayloadWithWitnessSszHandler<TVersion, TWire>(IEngineRpcModule engineModule) : SszEndpointHandlerBase
    where TVersion : struct, INewPayloadWithWitnessVersion<TWire>
    where TWire : struct, ISszCodec<TWire>
{
    public override string HttpMethod => "POST";
    public override string Resource => "payloads/witness";

    public override async Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {

        var newPayloadVersion = new TVersion();
        TWire.Decode(body, out TWire req);
        ExecutionPayloadV4 payload = newPayloadVersion.GetPayload(in req);
        // Blob versioned hashes are computed from the decoded payload itself, not read as a
        // separate field of the wire struct.
        byte[][] hashes = SszCodec.GetBlobVersionedHashes(payload);
        byte[]? parentRoot = newPayloadVersion.GetParentBeaconBlockRoot(in req);
        byte[][]? requests = newPayloadVersion.GetExecutionRequests(in req)?.ToExecutionRequests();
        byte[][]? inclusionListTransactions = newPayloadVersion.GetInclusionListTransactions(in req)?.ToExecutionRequests();
        ResultWrapper<NewPayloadWithWitnessV1Result> result = await newPayloadVersion
            .Invoke(engineModule, payload, hashes, parentRoot, requests, inclusionListTransactions);
        await WriteSszResultAsync(ctx, result, EncodeResponse);
    }

    /// <summary>
    /// Rebuilds a PayloadStatusV1 from the result's Status, LatestValidHash and ValidationError
    /// fields and hands it, together with ExecutionWitness, to the witness-response encoder. The
    /// int returned comes straight from that encoder.
    /// </summary>
    private static int EncodeResponse(NewPayloadWithWitnessV1Result result, IBufferWriter<byte> writer) =>
        SszCodec.EncodeNewPayloadWithWitnessResponse(
            new PayloadStatusV1
            {
                Status = result.Status,
                LatestValidHash = result.LatestValidHash,
                ValidationError = result.ValidationError,
            },
            result.ExecutionWitness,
            writer);
}
