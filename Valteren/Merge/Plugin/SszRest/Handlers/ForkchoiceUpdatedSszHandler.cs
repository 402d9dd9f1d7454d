/*
 * Serves forkchoiceUpdated over SSZ. The version chooses which request container is decoded. The
 * fork choice state and the optional payload attributes are then converted and passed to the
 * matching engine call, and its result is written back as SSZ. Versions 1 to 4 share one generic
 * path, built from an extractor lambda and an engine delegate. Any other version value goes to the
 * v5 path, which has its own response encoder.
 */
using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.Consensus.Producers;
using Valteren.JsonRpc;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// POST /{engine|testing/engine}/forkchoice/v{1-5}: forkchoiceUpdated. The body is the version's request container
/// (<see cref="ForkchoiceUpdatedV1RequestWire"/>, <see cref="ForkchoiceUpdatedV2RequestWire"/>,
/// <see cref="ForkchoiceUpdatedV3RequestWire"/>, <see cref="ForkchoiceUpdatedRequestWire"/>,
/// <see cref="ForkchoiceUpdatedV5RequestWire"/>): the fork choice state and at most one payload attributes. The
/// answer is <see cref="ForkchoiceUpdatedResponseWire"/>, v5 <see cref="ForkchoiceUpdatedResponseWireV2"/>.
/// </summary>
public sealed class ForkchoiceUpdatedSszHandler(IEngineRpcModule engineModule) : SszEndpointHandlerBase
{
    public override string HttpMethod => "POST";
    public override string Resource => "forkchoice";

    /// <summary>
    /// The `[var a]` list pattern matches only a list with exactly one element. So one entry
    /// becomes the attributes, and an empty or longer list yields null, meaning no payload is
    /// requested.
    /// </summary>
    public override Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body) => version switch
    {
        1 => Handle(ctx, body, static (ForkchoiceUpdatedV1RequestWire r) => (r.ForkchoiceState, r.PayloadAttributes is [var a] ? a.ToPayloadAttributes() : null),
            engineModule.engine_forkchoiceUpdatedV1),
        2 => Handle(ctx, body, static (ForkchoiceUpdatedV2RequestWire r) => (r.ForkchoiceState, r.PayloadAttributes is [var a] ? a.ToPayloadAttributes() : null),
            engineModule.engine_forkchoiceUpdatedV2),
        3 => Handle(ctx, body, static (ForkchoiceUpdatedV3RequestWire r) => (r.ForkchoiceState, r.PayloadAttributes is [var a] ? a.ToPayloadAttributes() : null),
            engineModule.engine_forkchoiceUpdatedV3),
        4 => Handle(ctx, body, static (ForkchoiceUpdatedRequestWire r) => (r.ForkchoiceState, r.PayloadAttributes is [var a] ? a.ToPayloadAttributes() : null),
            engineModule.engine_forkchoiceUpdatedV4),
        _ => HandleV5(ctx, body),
    };

    /// <summary>
    /// TWire is constrained to ISszCodec, so its static Decode can be called through the type
    /// parameter. Every delegate here returns ForkchoiceUpdatedV1Result, so one encoder serves
    /// versions 1 to 4.
    /// </summary>
    private static async Task Handle<TWire>(HttpContext ctx, ReadOnlySequence<byte> body, Func<TWire, (ForkchoiceStateWire, PayloadAttributes?)> read,
        Func<ForkchoiceStateV1, PayloadAttributes?, Task<ResultWrapper<ForkchoiceUpdatedV1Result>>> invoke) where TWire : struct, ISszCodec<TWire>
    {
        TWire.Decode(body, out TWire request);
        (ForkchoiceStateWire state, PayloadAttributes? attributes) = read(request);
        await WriteSszResultAsync(ctx, await invoke(SszCodec.FromWire(state), attributes), SszCodec.EncodeForkchoiceUpdated);
    }

    private async Task HandleV5(HttpContext ctx, ReadOnlySequence<byte> body)
    {
        ForkchoiceUpdatedV5RequestWire.Decode(body, out ForkchoiceUpdatedV5RequestWire request);
        // This call is outside the generic Handle because its response is written with
        // EncodeForkchoiceUpdatedV2 instead of the shared encoder.
        await WriteSszResultAsync(ctx, await engineModule.engine_forkchoiceUpdatedV5(SszCodec.FromWire(request.ForkchoiceState),
            request.PayloadAttributes is [var a] ? a.ToPayloadAttributes() : null), SszCodec.EncodeForkchoiceUpdatedV2);
    }
}
