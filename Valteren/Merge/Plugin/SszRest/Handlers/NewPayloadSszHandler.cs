/*
 * Decodes an SSZ NewPayload request body into a TWire struct and lets a new TVersion struct pull
 * out the execution payload and the optional arguments. TVersion.Invoke then calls the engine
 * module, and the resulting PayloadStatusV1 is written back as SSZ. Decoding, extraction and the
 * call run in that order within one request.
 */
using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;
using Valteren.Logging;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// POST /{engine|testing/engine}/payloads/v{n} — NewPayload.
///
/// Wire request container is decoded through the version's SSZ codec; the
/// version abstraction extracts the payload and the remaining arguments.
/// Response: PayloadStatus.
/// </summary>
public sealed class NewPayloadSszHandler<TVersion, TWire>(IEngineRpcModule engineModule) : SszEndpointHandlerBase
    where TVersion : struct, INewPayloadVersion<TWire>
    where TWire : struct, ISszCodec<TWire>
{
    public override string HttpMethod => "POST";
    public override string Resource => "payloads";

    public override async Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {

        var newPayloadVersion = new TVersion();
        // Decode is a static member called through the TWire type parameter, so each closed
        // generic type of this handler is bound to one codec.
        TWire.Decode(body, out TWire req);
        ExecutionPayloadV4 payload = newPayloadVersion.GetPayload(in req);
        byte[][] hashes = SszCodec.GetBlobVersionedHashes(payload);
        byte[]? parentRoot = newPayloadVersion.GetParentBeaconBlockRoot(in req);
        // When the version yields no requests, the null-conditional leaves null, and null rather
        // than an empty array is passed on to Invoke.
        byte[][]? requests = newPayloadVersion.GetRequests(in req)?.ToExecutionRequests();
        byte[][]? inclusionListTransactions = newPayloadVersion.GetInclusionListTransactions(in req)?.ToExecutionRequests();
        ResultWrapper<PayloadStatusV1> result = await newPayloadVersion.Invoke(engineModule, payload, hashes, parentRoot, requests, inclusionListTransactions);
        await WriteSszResultAsync(ctx, result, SszCodec.EncodePayloadStatus);
    }
}
