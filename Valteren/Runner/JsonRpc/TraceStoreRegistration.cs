/*
 * Registers the chain's stores, a block processor whose tracer writes into a keyed trace database,
 * the ots and trace RPC modules, and IStep registrations with a hosted StepRunner. Settings are
 * bound from the TraceStore and JsonRpc sections, with defaults when a section is absent. The
 * JSON-RPC config, log manager and database factory are only fallbacks, because TryAdd keeps
 * registrations made before this call. The address index and its start step are added only when
 * the bound config enables them.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Valteren.Api.Steps;
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Receipts;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core.Specs;
using Valteren.Db;
using Valteren.Evm.TransactionProcessing;
using Valteren.Init.Steps;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.TraceStore;
using Valteren.JsonRpc.TraceStore.Ots;
using Valteren.Logging;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// The chain the node keeps and the ots methods over its stored traces: block tree, receipt store, block processor
/// (which writes each block's traces to the trace store), the trace store, <see cref="TraceAddressIndex"/> and the
/// <c>ots</c> module; and the <c>trace</c> module, which executes the chain's transactions again. Needs an
/// <see cref="ISpecProvider"/>.
/// </summary>
public static class TraceStoreRegistration
{
    /// <summary>The trace store database's key, as <see cref="OtsRpcModule"/> asks for it.</summary>
    public const string TraceStoreKey = "TraceStore";

    public static void AddTraceStore(IServiceCollection services, IConfiguration configuration)
    {
        // TraceStoreTracer is registered unconditionally below, so its presence means this already
        // ran. Without the check, a second call would add the modules and steps again.
        if (services.Any(static d => d.ServiceType == typeof(TraceStoreTracer))) return;

        TraceStoreConfig config = configuration.GetSection("TraceStore").Get<TraceStoreConfig>() ?? new();
        services.AddSingleton<ITraceStoreConfig>(config);
        services.TryAddSingleton<IJsonRpcConfig>(configuration.GetSection("JsonRpc").Get<JsonRpcConfig>() ?? new());
        services.TryAddSingleton<ILogManager>(new ConsoleLogManager());
        services.TryAddSingleton<IDbFactory, MemDbFactory>();
        // Created on first resolution. The tracer, the address index and the ots module all
        // resolve this one database under TraceStoreKey.
        services.AddKeyedSingleton<IDb>(TraceStoreKey, static (sp, _) => sp.GetRequiredService<IDbFactory>().CreateDb(new DbSettings(TraceStoreKey, "traces")));
        // Captures config.MaxDepth from the instance bound above.
        services.AddSingleton<ITraceSerializer<ParityLikeTxTrace>>(sp => new ParityLikeTraceSerializer(sp.GetRequiredService<ILogManager>(), config.MaxDepth));

        services.AddSingleton<BlockTree>();
        // Each interface resolves the concrete singleton, so both names give one instance.
        services.AddSingleton<IBlockFinder>(static sp => sp.GetRequiredService<BlockTree>());
        services.AddSingleton<ReceiptStore>();
        services.AddSingleton<IReceiptFinder>(static sp => sp.GetRequiredService<ReceiptStore>());
        services.AddSingleton<TransactionProcessor>();
        services.AddSingleton(static sp => new TraceStoreTracer(sp.GetRequiredKeyedService<IDb>(TraceStoreKey),
            sp.GetRequiredService<ITraceStoreConfig>(), sp.GetRequiredService<ISpecProvider>(), sp.GetRequiredService<IBlockFinder>()));
        services.AddSingleton(static sp => new BlockProcessor(sp.GetRequiredService<BlockTree>(), sp.GetRequiredService<ReceiptStore>(),
            sp.GetRequiredService<TransactionProcessor>(), sp.GetRequiredService<TraceStoreTracer>()));

        // Decided once, at registration time, from the bound config.
        if (config.AddressIndexEnabled)
        {
            services.AddSingleton(static sp => new TraceAddressIndex(sp.GetRequiredService<IDbFactory>(), sp.GetRequiredKeyedService<IDb>(TraceStoreKey),
                sp.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>(), sp.GetRequiredService<IBlockFinder>(),
                sp.GetRequiredService<ITraceStoreConfig>(), sp.GetRequiredService<ILogManager>(),
                AppContext.TryGetSwitch(TracePositionSidecar.Switch, out bool positions) && positions));
            services.AddSingleton<IStep, StartTraceAddressIndex>();
        }

        // GetService gives null for the index when it was not registered.
        services.AddSingleton<IRpcModule>(static sp => new OtsRpcModule(sp.GetRequiredKeyedService<IDb>(TraceStoreKey),
            sp.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>(), sp.GetRequiredService<IBlockFinder>(), sp.GetRequiredService<IReceiptFinder>(),
            sp.GetRequiredService<ISpecProvider>(), sp.GetRequiredService<ITraceStoreConfig>(), sp.GetRequiredService<IJsonRpcConfig>(),
            sp.GetService<TraceAddressIndex>()));
        // Create runs once, when this singleton is first resolved.
        services.AddSingleton<IRpcModule>(static sp => new ParityTraceModuleFactory(sp.GetRequiredService<IBlockFinder>(), sp.GetRequiredService<IReceiptFinder>(),
            sp.GetRequiredService<TransactionProcessor>(), sp.GetRequiredService<ISpecProvider>(), sp.GetRequiredService<IJsonRpcConfig>(),
            sp.GetRequiredService<ILogManager>()).Create());

        services.AddSingleton<IStep, StartBlockProcessor>();
        services.AddHostedService<StepRunner>();
    }
}
