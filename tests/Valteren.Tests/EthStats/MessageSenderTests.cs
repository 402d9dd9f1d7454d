/*
 * Checks that the EthStats message sender wraps each message in an "emit" JSON array whose first
 * element is the message name and whose second element carries the node id. One path captures the
 * bytes handed to a proxied websocket client, with no network involved. The other path starts a
 * real client against a loopback websocket server, accepts one connection and rebuilds one text
 * message from its frames before parsing it.
 */
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Valteren.EthStats.Messages;
using Valteren.EthStats.Senders;
using Valteren.Logging;
using Websocket.Client;
using Xunit;

namespace Valteren.Tests.EthStats;

public class MessageSenderTests
{
    /// <summary>
    /// Stands in for IWebsocketClient through DispatchProxy: a SendAsText call with a byte array is
    /// recorded and answered with true, and a call to any other member throws, so a sender that
    /// touches anything else fails.
    /// </summary>
    public class CapturingClient : DispatchProxy
    {
        public byte[]? Sent { get; private set; }

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            if (method!.Name == nameof(IWebsocketClient.SendAsText) && args![0] is byte[] bytes)
            {
                Sent = bytes;
                return true;
            }

            throw new NotSupportedException(method.Name);
        }
    }

    /// <summary>
    /// The null and whitespace rows both expect "nodeping", so a missing or blank type falls back
    /// to the name drawn from the NodePingMessage class.
    /// </summary>
    [Theory]
    [InlineData("custom", "custom")]
    [InlineData(null, "nodeping")]
    [InlineData(" ", "nodeping")]
    public void Names_the_message_by_the_given_type_or_else_by_its_class(string? type, string expected)
    {
        IWebsocketClient client = DispatchProxy.Create<IWebsocketClient, CapturingClient>();

        Assert.True(new MessageSender("node-1", new ConsoleLogManager(LogLevel.Off)).Send(client, new NodePingMessage(), type));

        JsonElement emit = JsonDocument.Parse(((CapturingClient)client).Sent!).RootElement.GetProperty("emit");
        Assert.Equal(expected, emit[0].GetString());
        Assert.Equal("node-1", emit[1].GetProperty("id").GetString());
    }

    [Fact]
    public async Task Start_delivers_hello_to_the_server_as_an_emit_message()
    {
        // Binding a TcpListener to port 0 and stopping it yields a free port number, because
        // HttpListener prefixes need a concrete port.
        TcpListener probe = new(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using HttpListener server = new();
        server.Prefixes.Add($"http://127.0.0.1:{port}/");
        server.Start();
        // The accept is already pending when StartAsync connects, so the hello sent on connecting
        // lands in this one receive.
        Task<string> received = ReceiveOneMessageAsync(server);

        using IWebsocketClient client = await EthStatsStarter.StartAsync(
            new Uri($"ws://127.0.0.1:{port}/"), "node-1", "Valteren/1.0", 17000, "s3cret", new ConsoleLogManager(LogLevel.Off));

        // The ten-second bound makes a hello that never arrives fail instead of hanging.
        string json = await received.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.StartsWith("{\"emit\":[\"hello\",{", json);
        JsonElement hello = JsonDocument.Parse(json).RootElement.GetProperty("emit")[1];
        Assert.Equal("node-1", hello.GetProperty("id").GetString());
        Assert.Equal("s3cret", hello.GetProperty("secret").GetString());
        // The network id is passed as the number 17000 but is compared as the string "17000".
        Assert.Equal("17000", hello.GetProperty("info").GetProperty("net").GetString());
    }

    private static async Task<string> ReceiveOneMessageAsync(HttpListener server)
    {
        HttpListenerContext context = await server.GetContextAsync();
        WebSocket socket = (await context.AcceptWebSocketAsync(subProtocol: null)).WebSocket;
        byte[] buffer = new byte[64 * 1024];
        int length = 0;
        WebSocketReceiveResult result;
        // A message may come in several frames, and each receive appends after the bytes already
        // read until EndOfMessage, so one message is held in at most 64 KiB.
        do
        {
            result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer, length, buffer.Length - length), CancellationToken.None);
            length += result.Count;
        } while (!result.EndOfMessage);

        return Encoding.UTF8.GetString(buffer, 0, length);
    }
}
