using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Core.Specs;
using Valteren.Runner.JsonRpc;
using Valteren.Specs.ChainSpecStyle;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] is null) builder.WebHost.UseUrls("http://127.0.0.1:8545");

string genesisPath = builder.Configuration["genesis"] ?? Path.Combine(AppContext.BaseDirectory, "genesis.json");
ISpecProvider specProvider;
try
{
    specProvider = GethGenesisLoader.LoadSpecProvider(genesisPath);
}
catch (Exception e) when (e is FileNotFoundException or InvalidDataException)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}

builder.Services.AddSingleton(specProvider);
Startup startup = new(builder.Configuration);
startup.ConfigureServices(builder.Services);
WebApplication app = builder.Build();
startup.Configure(app);
app.Run();
return 0;
