using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;
using Valteren.Logging;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// POST /engine/payloads/v6 — NewPayload under the amsterdam ssz_rest spec.
///
/// Byte-identical wire to /engine/payloads/v5 (the NewPayload request is
/// unchanged under amsterdam). The only difference is the EL response: v6
/// returns PayloadStatusV2, which requires a direct
/// engine_newPayloadV6 call rather than going through the shared
/// INewPayloadVersion abstraction (which is pinned at PayloadStatusV1).
/// </summary>
public sealed class NewPayloadV6SszHandler(IEngineRpcModule engineModule) : SszEndpointHandlerBase
{
    public override string HttpMethod => "POST";
    public override string Resource => "payloads";
    /// <summary>
    /// Pins this handler to v6; the request layout matches v5, but the handler is separate so the
    /// v2 status can be returned.
    /// </summary>
    public override int? Version => 6;

    public override async Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {
        NewPayloadV6RequestWire.Decode(body, out NewPayloadV6RequestWire req);
        ExecutionPayloadV4 payload = req.ExecutionPayload.AsExecutionPayload();
        byte[][] hashes = SszCodec.GetBlobVersionedHashes(payload);
        // Unlike the generic handler, there is no null-conditional here, because the v6 container
        // always has both fields.
        byte[][]? requests = req.ExecutionRequests.ToExecutionRequests();
        byte[][]? inclusionListTransactions = req.InclusionListTransactions.ToExecutionRequests();
        ResultWrapper<PayloadStatusV2> result = await engineModule.engine_newPayloadV6(
            payload, hashes, req.ParentBeaconBlockRoot, requests, inclusionListTransactions);
        // Must use the V2 encoder to match the PayloadStatusV2 result; the V1 encoder does not
        // accept this type.
        await WriteSszResultAsync(ctx, result, SszCodec.EncodePayloadStatusV2);
    }
}
