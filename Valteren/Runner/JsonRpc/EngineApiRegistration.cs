using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Core.Specs;
using Valteren.JsonRpc.Modules;
using Valteren.Merge.Plugin;
using Valteren.Merge.Plugin.SszRest;
using Valteren.Merge.Plugin.SszRest.Handlers;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// The engine API: <see cref="EngineRpcModule"/> over JSON-RPC (<c>engine_newPayloadV1</c>…) and over SSZ REST under
/// <c>/engine</c> and <c>/testing/engine</c>: POST <c>payloads/v1|v2|v5|v6</c>, POST <c>payloads/witness/v1|v2|v5</c>,
/// POST <c>payloads/bodies/v1|v2[/fork]</c> (by hash) and GET <c>payloads/bodies/v1|v2[/fork]?start=&amp;count=</c>
/// (by range), POST <c>forkchoice/v1…v5</c>, GET <c>payloads/v2|v3|v6/{payloadId}</c> and
/// <c>payloads/witness/v6/{payloadId}</c>, POST <c>client/version/v1</c>. Its blocks go to the chain of <see cref="TraceStoreRegistration"/>, which this adds when it is not
/// there yet. Needs an <see cref="ISpecProvider"/>.
/// </summary>
public static class EngineApiRegistration
{
    public static void AddEngineApi(IServiceCollection services, IConfiguration configuration)
    {
        TraceStoreRegistration.AddTraceStore(services, configuration);
        services.AddSingleton(static sp => new EngineRpcModule(sp.GetRequiredService<BlockTree>(), sp.GetRequiredService<BlockProcessor>(),
            sp.GetRequiredService<ISpecProvider>()));
        services.AddSingleton<IEngineRpcModule>(static sp => sp.GetRequiredService<EngineRpcModule>());
        services.AddSingleton<IRpcModule>(static sp => sp.GetRequiredService<EngineRpcModule>());
        services.AddSingleton(static sp =>
        {
            EngineRpcModule engine = sp.GetRequiredService<EngineRpcModule>();
            IBlockFinder blockFinder = sp.GetRequiredService<IBlockFinder>();
            ISpecProvider specProvider = sp.GetRequiredService<ISpecProvider>();
            return new SszRestRouter()
                .Add(new NewPayloadSszHandler<NewPayloadV1, NewPayloadV1RequestWire>(engine), 1)
                .Add(new NewPayloadSszHandler<NewPayloadV2, NewPayloadV2RequestWire>(engine), 2)
                .Add(new NewPayloadSszHandler<NewPayloadV5, NewPayloadV5RequestWire>(engine), 5)
                .Add(new NewPayloadV6SszHandler(engine))
                .Add(new NewPayloadWithWitnessSszHandler<NewPayloadWithWitnessV1, NewPayloadV1RequestWire>(engine), 1)
                .Add(new NewPayloadWithWitnessSszHandler<NewPayloadWithWitnessV2, NewPayloadV2RequestWire>(engine), 2)
                .Add(new NewPayloadWithWitnessSszHandler<NewPayloadWithWitnessV5, NewPayloadV5RequestWire>(engine), 5)
                .Add(new GetPayloadBodiesByHashSszHandler(blockFinder, specProvider), 1, 2)
                .Add(new GetPayloadBodiesByRangeSszHandler(blockFinder, specProvider), 1, 2)
                .Add(new ForkchoiceUpdatedSszHandler(engine), 1, 2, 3, 4, 5)
                .Add(new GetPayloadSszHandler(engine), 2, 3, 6)
                .Add(new GetPayloadSszHandler(engine, withWitness: true), 6)
                .Add(new ClientVersionSszHandler(engine));
        });
    }

    /// <summary>Routes every path under the SSZ REST prefixes to the <see cref="SszRestRouter"/>.</summary>
    public static void MapSszRest(this WebApplication app)
    {
        foreach (string prefix in SszRestPaths.Prefixes)
        {
            app.Map(prefix + "/{**path}", static ctx =>
                ctx.RequestServices.GetRequiredService<SszRestRouter>().HandleAsync(ctx, ctx.Request.RouteValues["path"] as string ?? ""));
        }
    }
}
