using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.Core.Extensions;
using Valteren.JsonRpc;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// GET /{engine|testing/engine}/payloads/v{2|3|6}/{payloadId}: getPayload, the payload built under the id (hex, as
/// forkchoiceUpdated answered it) as <see cref="GetPayloadResponseV2Wire"/>, <see cref="GetPayloadResponseV3Wire"/>
/// or <see cref="GetPayloadResponseV6Wire"/>. With the witness, GET payloads/witness/v6/{payloadId} answers
/// <see cref="BuiltPayloadWithWitnessV6Wire"/>: the payload and the witness of executing it.
/// </summary>
public sealed class GetPayloadSszHandler(EngineRpcModule engineModule, bool withWitness = false) : SszEndpointHandlerBase
{
    public override string HttpMethod => "GET";
    public override string Resource => withWitness ? "payloads/witness" : "payloads";

    public override async Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {
        byte[] payloadId;
        try
        {
            payloadId = Bytes.FromHexString(extra.Span);
        }
        catch (FormatException)
        {
            await WriteErrorAsync(ctx, StatusCodes.Status400BadRequest, $"The payload id {extra} is not hex", ErrorCodes.InvalidParams);
            return;
        }

        if (withWitness)
        {
            await WriteSszResultAsync(ctx, await engineModule.engine_getPayloadV6(payloadId),
                (result, writer) => SszCodec.EncodeBuiltPayloadWithWitness(result, engineModule.BuildPayloadWitness(payloadId)!, writer));
            return;
        }

        await (version switch
        {
            2 => WriteSszResultAsync(ctx, await engineModule.engine_getPayloadV2(payloadId), SszCodec.EncodeGetPayloadV2),
            3 => WriteSszResultAsync(ctx, await engineModule.engine_getPayloadV3(payloadId), SszCodec.EncodeGetPayloadV3),
            _ => WriteSszResultAsync(ctx, await engineModule.engine_getPayloadV6(payloadId), SszCodec.EncodeGetPayloadV6),
        });
    }
}
