/*
 * Starts the node's web host the way the program does: through Startup, with optional in-memory
 * settings and extra service registrations, on a loopback port chosen by the OS. After startup it
 * reads the bound address from the server and points an HttpClient at it. PostAsync posts raw JSON
 * to the root path and returns the parsed reply. Disposing stops both the client and the app.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Runner.JsonRpc;
using Xunit;

namespace Valteren.Tests.Runner;

/// <summary>The node's host as the program starts it, on a free loopback port.</summary>
public sealed class NodeHost : IAsyncDisposable
{
    public WebApplication App { get; }
    public HttpClient Client { get; }

    private NodeHost(WebApplication app)
    {
        App = app;
        // The real port is only known once the server has started, so this runs after StartAsync.
        string url = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        Client = new HttpClient { BaseAddress = new Uri(url) };
    }

    public static async Task<NodeHost> StartAsync(Dictionary<string, string?>? settings = null, Action<IServiceCollection>? services = null)
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        // The given settings are added to the builder's configuration before Startup reads it.
        builder.Configuration.AddInMemoryCollection(settings ?? []);
        // Port 0 lets the OS pick a free port, so tests can run in parallel.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        Startup startup = new(builder.Configuration);
        startup.ConfigureServices(builder.Services);
        // Runs after Startup's registrations, so a test adds its own services on top of the
        // node's.
        services?.Invoke(builder.Services);
        WebApplication app = builder.Build();
        startup.Configure(app);
        await app.StartAsync();
        return new NodeHost(app);
    }

    public async Task<System.Text.Json.JsonElement> PostAsync(string json, System.Net.HttpStatusCode expected = System.Net.HttpStatusCode.OK)
    {
        HttpResponseMessage response = await Client.PostAsync("/", new StringContent(json, System.Text.Encoding.UTF8, "application/json"));
        string body = await response.Content.ReadAsStringAsync();
        // The failure message includes the body, so an unexpected status shows the server's reply.
        Assert.True(response.StatusCode == expected, $"{response.StatusCode}: {body}");
        return System.Text.Json.JsonDocument.Parse(body).RootElement;
    }

    public async ValueTask DisposeAsync()
    {
        // The client is disposed before the app shuts down.
        Client.Dispose();
        await App.DisposeAsync();
    }
}
