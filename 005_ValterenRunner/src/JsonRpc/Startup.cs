using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Core.Extensions;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Serialization.Json;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// The node's HTTP host: JSON-RPC over POST, each reply held against <see cref="UnsentResponseCounter"/> until sent.
/// </summary>
public sealed class Startup(IConfiguration configuration)
{
    /// <summary>A network in CIDR notation, such as <c>10.0.0.0/8</c>; a bare address is a network of one.</summary>
    public readonly record struct TrustedCidr(IPAddress Network, int PrefixLength)
    {
        public static TrustedCidr Parse(string cidr)
        {
            string[] parts = cidr.Trim().Split('/');
            IPAddress network = IPAddress.Parse(parts[0]);
            int max = network.GetAddressBytes().Length * 8;
            int prefix = parts.Length > 1 ? int.Parse(parts[1]) : max;
            if (prefix < 0 || prefix > max) throw new FormatException($"Invalid prefix length in '{cidr}'");
            return new(network, prefix);
        }

        public bool Contains(IPAddress address)
        {
            if (address.AddressFamily != Network.AddressFamily && address.IsIPv4MappedToIPv6) address = address.MapToIPv4();
            if (address.AddressFamily != Network.AddressFamily) return false;
            byte[] a = address.GetAddressBytes(), n = Network.GetAddressBytes();
            for (int bit = 0; bit < PrefixLength; bit++)
            {
                int mask = 0x80 >> (bit % 8);
                if ((a[bit / 8] & mask) != (n[bit / 8] & mask)) return false;
            }

            return true;
        }
    }

    private long UnsentResponseLimitBytes => configuration.GetValue("JsonRpc:UnsentResponseLimit", 64.MiB);
    private int MaxUnsentResponsesPerCaller => configuration.GetValue("JsonRpc:MaxUnsentResponsesPerCaller", 4);

    public void ConfigureServices(IServiceCollection services)
    {
        TrustedCidr[] trusted = (configuration["JsonRpc:TrustedProxies"] ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries).Select(TrustedCidr.Parse).ToArray();
        services.AddSingleton(new UnsentResponseCounter(trusted));
        services.AddSingleton(static sp => new JsonRpcProcessor(sp.GetServices<IRpcModule>()));
    }

    public void Configure(WebApplication app)
    {
        app.MapPost("/", HandleHttpAsync);
    }

    private async Task HandleHttpAsync(HttpContext context)
    {
        JsonRpcProcessor processor = context.RequestServices.GetRequiredService<JsonRpcProcessor>();
        ArrayBufferWriter<byte> body = new();
        await using (Utf8JsonWriter writer = new(body))
        {
            JsonDocument? request = null;
            try
            {
                request = await JsonDocument.ParseAsync(context.Request.Body);
            }
            catch (JsonException e)
            {
                Write(writer, JsonRpcResponse.Error(ErrorCodes.ParseError, $"Parse error: {e.Message}", default));
            }

            using (request)
            {
                if (request?.RootElement is { ValueKind: JsonValueKind.Array } batch)
                {
                    writer.WriteStartArray();
                    foreach (JsonElement item in batch.EnumerateArray())
                    {
                        Write(writer, await processor.HandleAsync(item));
                    }

                    writer.WriteEndArray();
                }
                else if (request is not null)
                {
                    Write(writer, await processor.HandleAsync(request.RootElement));
                }
            }
        }

        UnsentResponseCounter counter = context.RequestServices.GetRequiredService<UnsentResponseCounter>();
        UnsentResponseCounter.CallerKey caller = counter.ResolveCaller(context, out _, out _);
        long size = body.WrittenCount;
        bool counted = UnsentResponseCounter.IsCounted(size);
        context.Response.ContentType = "application/json";
        if (counter.TryReserve(caller, 0, size, false, UnsentResponseLimitBytes, MaxUnsentResponsesPerCaller) is var refused && refused != UnsentResponseLimit.None)
        {
            context.Response.StatusCode = StatusCodes.Status503ServiceUnavailable;
            await JsonSerializer.SerializeAsync(context.Response.Body,
                JsonRpcResponse.Error(ErrorCodes.LimitExceeded, $"Unsent response limit reached ({refused})", default), EthereumJsonSerializer.JsonOptions);
            return;
        }

        try
        {
            await context.Response.Body.WriteAsync(body.WrittenMemory, context.RequestAborted);
        }
        finally
        {
            counter.Release(caller, size, counted);
        }
    }

    private static void Write(Utf8JsonWriter writer, JsonRpcResponse response) =>
        JsonSerializer.Serialize(writer, response, EthereumJsonSerializer.JsonOptions);
}

public enum UnsentResponseLimit
{
    None,
    Node,
    AddressSize,
    AddressResponses,
}
