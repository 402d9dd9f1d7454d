using System.Buffers;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// POST /{engine|testing/engine}/client/version/v1: getClientVersion. The body is the caller's version
/// (<see cref="GetClientVersionRequestWire"/>); the answer is the node's, as <see cref="GetClientVersionResponseWire"/>,
/// or as JSON (<see cref="ClientVersionJsonContext"/>) when the request accepts application/json.
/// </summary>
public sealed class ClientVersionSszHandler(IEngineRpcModule engineModule) : SszEndpointHandlerBase
{
    public override string HttpMethod => "POST";
    public override string Resource => "client/version";
    public override int? Version => 1;

    public override async Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {
        GetClientVersionRequestWire.Decode(body, out GetClientVersionRequestWire request);
        ResultWrapper<ClientVersionV1[]> result = await engineModule.engine_getClientVersionV1(SszCodec.FromWire(request.ClientVersion));
        if (!ctx.Request.Headers.Accept.ToString().Contains("application/json", StringComparison.OrdinalIgnoreCase))
        {
            await WriteSszResultAsync(ctx, result, SszCodec.EncodeClientVersions);
            return;
        }

        ctx.Response.ContentType = "application/json";
        await JsonSerializer.SerializeAsync(ctx.Response.Body, result.Data!, ClientVersionJsonContext.Default.ClientVersionV1Array, ctx.RequestAborted);
    }
}
