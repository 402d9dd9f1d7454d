/*
 * Serves JSON-RPC over HTTP POST and over a WebSocket. Both paths go through HandleAsync, which
 * parses one request or batch into a JsonDocument and has the singleton JsonRpcProcessor answer
 * each element in order. The HTTP path serializes a whole reply first, so its byte size can be
 * reserved with the shared UnsentResponseCounter before sending, and releases it after the write.
 * Replies holding a streamed result skip that counter and go straight to the response body. The
 * WebSocket path loops over messages on one connection, with one SocketSendLock shared by all its
 * replies.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Core.Extensions;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.JsonRpc.WebSockets;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// The node's HTTP host: JSON-RPC over POST, each reply held against <see cref="UnsentResponseCounter"/> until sent
/// (a reply with a streamed result is sent as it is produced instead), and over a WebSocket at
/// <see cref="WebSocketPath"/>, each reply sent through <see cref="SendLimitedPipeWriter"/>.
/// </summary>
public sealed class Startup(IConfiguration configuration)
{
    public const string WebSocketPath = "/ws";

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

    /// <summary>
    /// Both limits are read from configuration on each use; the defaults are 64 MiB and 4.
    /// </summary>
    private long UnsentResponseLimitBytes => configuration.GetValue("JsonRpc:UnsentResponseLimit", 64.MiB);
    private int MaxUnsentResponsesPerCaller => configuration.GetValue("JsonRpc:MaxUnsentResponsesPerCaller", 4);

    public void ConfigureServices(IServiceCollection services)
    {
        TrustedCidr[] trusted = (configuration["JsonRpc:TrustedProxies"] ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries).Select(TrustedCidr.Parse).ToArray();
        services.AddSingleton(new UnsentResponseCounter(trusted));
        // Built once, so the processor gets the IRpcModule registrations present at first
        // resolution; a missing log manager is passed as null.
        services.AddSingleton(static sp => new JsonRpcProcessor(sp.GetServices<IRpcModule>(), sp.GetService<ILogManager>()));
    }

    public void Configure(WebApplication app)
    {
        // Enables the upgrade handshake that HandleWebSocketAsync checks with IsWebSocketRequest.
        app.UseWebSockets();
        app.MapPost("/", HandleHttpAsync);
        // Map matches any HTTP method; the handler answers a request that is not an upgrade with
        // 400.
        app.Map(WebSocketPath, HandleWebSocketAsync);
    }

    /// <summary>Reads one request or batch and answers each; the document, whose ids the replies echo, stays open until they are written.</summary>
    private static async Task<(JsonDocument? Request, List<JsonRpcResponse> Responses, bool Batch)> HandleAsync(
        JsonRpcProcessor processor, Stream body, CancellationToken cancellationToken)
    {
        List<JsonRpcResponse> responses = [];
        JsonDocument? request = null;
        try
        {
            // Only a JSON syntax error becomes a reply (ParseError, default id); cancellation and
            // read failures propagate to the caller.
            request = await JsonDocument.ParseAsync(body, default, cancellationToken);
        }
        catch (JsonException e)
        {
            responses.Add(JsonRpcResponse.Error(ErrorCodes.ParseError, $"Parse error: {e.Message}", default));
        }

        // False when parsing failed, so the single ParseError reply is written without an array
        // around it.
        bool isBatch = request?.RootElement.ValueKind == JsonValueKind.Array;
        if (isBatch)
        {
            foreach (JsonElement item in request!.RootElement.EnumerateArray())
            {
                // Each item is awaited in turn, so replies keep request order. An empty batch
                // yields no replies, and the HTTP path writes it as [].
                responses.Add(await processor.HandleAsync(item));
            }
        }
        else if (request is not null)
        {
            responses.Add(await processor.HandleAsync(request.RootElement));
        }

        return (request, responses, isBatch);
    }

    private async Task HandleHttpAsync(HttpContext context)
    {
        JsonRpcProcessor processor = context.RequestServices.GetRequiredService<JsonRpcProcessor>();
        (JsonDocument? request, List<JsonRpcResponse> responses, bool isBatch) = await HandleAsync(processor, context.Request.Body, context.RequestAborted);
        using (request)
        {
            // If any reply holds a streamed result, the processor writes the whole reply as it is
            // produced. Its size is not known in advance, so nothing is reserved with the counter.
            if (responses.Exists(JsonRpcProcessor.IsStreamed))
            {
                // Set before writing starts, because the headers go out with the first bytes.
                context.Response.ContentType = "application/json";
                try
                {
                    await processor.WriteAsync(context.Response.BodyWriter, responses, isBatch, context.RequestAborted);
                }
                catch (Exception)
                {
                    // A streamed result that timed out or failed leaves its reply cut off: the connection ends.
                    context.Abort();
                }

                return;
            }

            await WriteHttpAsync(context, responses, isBatch);
        }
    }

    private async Task WriteHttpAsync(HttpContext context, List<JsonRpcResponse> responses, bool isBatch)
    {
        // The reply is serialized in full in memory, so its size is known before it is reserved.
        ArrayBufferWriter<byte> body = new();
        // Disposing the writer flushes it into body, so WrittenCount is read only after this
        // block.
        await using (Utf8JsonWriter writer = new(body))
        {
            if (isBatch) writer.WriteStartArray();
            foreach (JsonRpcResponse response in responses)
            {
                Write(writer, response);
            }

            if (isBatch) writer.WriteEndArray();
        }

        UnsentResponseCounter counter = context.RequestServices.GetRequiredService<UnsentResponseCounter>();
        // The same caller key is passed to both TryReserve and Release.
        UnsentResponseCounter.CallerKey caller = counter.ResolveCaller(context, out _, out _);
        long size = body.WrittenCount;
        bool counted = UnsentResponseCounter.IsCounted(size);
        context.Response.ContentType = "application/json";
        // None means the size was reserved. Any other value names the refusing limit and becomes a
        // 503 whose error reads, e.g., "Unsent response limit reached (AddressSize)". Release is
        // reached only after a reservation succeeds.
        if (counter.TryReserve(caller, 0, size, false, UnsentResponseLimitBytes, MaxUnsentResponsesPerCaller) is var refused && refused != UnsentResponseLimit.None)
        {
            context.Response.StatusCode = StatusCodes.Status503ServiceUnavailable;
            await JsonSerializer.SerializeAsync(context.Response.Body,
                JsonRpcResponse.Error(ErrorCodes.LimitExceeded, $"Unsent response limit reached ({refused})", default), EthereumJsonSerializer.JsonOptions);
            return;
        }

        // Release is in finally, so it is called even when the write fails or the request is
        // aborted.
        try
        {
            await context.Response.Body.WriteAsync(body.WrittenMemory, context.RequestAborted);
        }
        finally
        {
            counter.Release(caller, size, counted);
        }
    }

    /// <summary>
    /// One request (or batch) at a time per socket, each reply one text message. A reply the socket cannot take (the
    /// reader holds more than a caller's share of <c>JsonRpc:UnsentResponseLimit</c> unsent), or one whose streamed
    /// result times out or fails, ends the connection.
    /// </summary>
    private async Task HandleWebSocketAsync(HttpContext context)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        JsonRpcProcessor processor = context.RequestServices.GetRequiredService<JsonRpcProcessor>();
        CancellationToken aborted = context.RequestAborted;
        using WebSocket socket = await context.WebSockets.AcceptWebSocketAsync();
        // One send lock per connection, sized from the configured limit and used by every reply on
        // that connection.
        SocketSendLock sendLock = new(UnsentResponseCounter.CallerLimit(UnsentResponseLimitBytes));
        while (socket.State == WebSocketState.Open)
        {
            JsonDocument? request;
            List<JsonRpcResponse> responses;
            bool isBatch;
            // If the read fails because the connection ended or was cancelled, the loop ends and
            // goes on to the close handling below. Other failures propagate while the socket is
            // still open.
            try
            {
                (request, responses, isBatch) = await HandleAsync(processor, WebSocketStream.CreateReadableMessageStream(socket), aborted);
            }
            catch (Exception e) when (e is WebSocketException or OperationCanceledException || socket.State != WebSocketState.Open)
            {
                // The connection ended, or a close came in place of a request.
                break;
            }

            using (request)
            {
                // A close frame can come in place of the next request; the loop then stops without
                // replying.
                if (socket.State != WebSocketState.Open) break;

                // Each request's replies are written as one text message, through a
                // CountingStreamPipeWriter that is later handed to the send lock.
                CountingStreamPipeWriter message = new(WebSocketStream.CreateWritableMessageStream(socket, WebSocketMessageType.Text));
                try
                {
                    await processor.WriteAsync(new SendLimitedPipeWriter(sendLock, message), responses, isBatch, aborted);
                    // Runs only after the processor has written every reply into the writer.
                    await sendLock.CompleteAsync(message, aborted);
                }
                catch (Exception)
                {
                    // A write or completion failure aborts the socket, skipping the close
                    // handshake, and ends the handler.
                    socket.Abort();
                    return;
                }
            }
        }

        // Answers a peer's close so the handshake finishes; an aborted or already closed socket
        // gets nothing.
        if (socket.State == WebSocketState.CloseReceived)
        {
            await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, aborted);
        }
    }

    private static void Write(Utf8JsonWriter writer, JsonRpcResponse response) =>
        JsonSerializer.Serialize(writer, response, EthereumJsonSerializer.JsonOptions);
}

/// <summary>
/// TryReserve returns None when the reply was reserved, otherwise the limit that refused it; that
/// name appears in the 503 message.
/// </summary>
public enum UnsentResponseLimit
{
    None,
    Node,
    AddressSize,
    AddressResponses,
}
