/*
 * Starts the node: with "ethstats-server" as the first argument it only runs the stub stats
 * server. Otherwise it loads the chain spec from a genesis file, registers it with the services,
 * and builds and configures the web host. It may also connect to an ethstats server and start a
 * P2P gossip host, then serves until shutdown.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Core.Specs;
using Valteren.EthStats.Senders;
using Valteren.Libp2p.Core;
using Valteren.Optimism.CL.P2P;
using Valteren.Logging;
using Valteren.Runner.JsonRpc;
using Valteren.Specs.ChainSpecStyle;

if (args.Length > 0 && args[0] == "ethstats-server")
{
    // The port is the second argument, or 3000 when there is none; a non-numeric port makes
    // int.Parse throw.
    await Valteren.Stubs.EthStatsServer.RunAsync(args.Length > 1 ? int.Parse(args[1]) : 3000, Console.Out, System.Threading.CancellationToken.None);
    return 0;
}

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] is null) builder.WebHost.UseUrls("http://127.0.0.1:8545");

string genesisPath = builder.Configuration["genesis"] ?? Path.Combine(AppContext.BaseDirectory, "genesis.json");
ChainSpec chainSpec;
try
{
    chainSpec = GethGenesisLoader.LoadChainSpec(genesisPath);
}
catch (Exception e) when (e is FileNotFoundException or InvalidDataException)
{
    // A missing or malformed genesis file ends the run with exit code 1 and its message on
    // standard error; any other exception propagates.
    Console.Error.WriteLine(e.Message);
    return 1;
}

ISpecProvider specProvider = new ChainSpecBasedSpecProvider(chainSpec);
builder.Services.AddSingleton(specProvider);
builder.Services.AddSingleton(chainSpec.GenesisState);
Startup startup = new(builder.Configuration);
startup.ConfigureServices(builder.Services);
TraceStoreRegistration.AddTraceStore(builder.Services, builder.Configuration);
EngineApiRegistration.AddEngineApi(builder.Services, builder.Configuration);
WebApplication app = builder.Build();
startup.Configure(app);
app.MapSszRest();
Websocket.Client.IWebsocketClient? ethStats = null;
if (builder.Configuration["ethstats"] is string ethStatsUrl)
{
    // The reported name defaults to "valteren", and the version comes from the assembly that holds
    // EthStatsStarter.
    ethStats = await EthStatsStarter.StartAsync(new Uri(ethStatsUrl), builder.Configuration["ethstats-name"] ?? "valteren",
        $"Valteren/{typeof(EthStatsStarter).Assembly.GetName().Version}", specProvider.NetworkId,
        builder.Configuration["ethstats-secret"], new ConsoleLogManager());
}

if (builder.Configuration["P2P:ListenAddress"] is string p2pListen)
{
    LocalPeer p2pPeer = GossipHost.Start(p2pListen, (from, message) => Console.WriteLine($"P2P: gossip from {from}, {message.Length} bytes"));
    Console.WriteLine($"P2P: peer {p2pPeer.Identity} listening on {p2pListen}");
}

app.Run();
// The ethstats client, if one was started, is disposed only once app.Run returns at host shutdown.
ethStats?.Dispose();
return 0;
