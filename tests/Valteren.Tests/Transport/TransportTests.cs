/*
 * Integration tests that start a NodeHost with the streaming module and TestRpcModule, then call
 * it over WebSocket and HTTP. They check ordinary replies, streamed arrays in single calls and in
 * batches, cut-off of a client that never reads, truncation on timeout, and that known method-name
 * lookup does not allocate.
 */
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Runner.JsonRpc;
using Valteren.Tests.Runner;
using Xunit;

namespace Valteren.Tests.Transport;

public class TransportTests
{
    /// <summary>
    /// The module is registered as an instance so the test keeps a handle on its Observer.
    /// </summary>
    private static async Task<(NodeHost Node, StreamTestRpcModule Module)> Start(Dictionary<string, string?>? settings = null)
    {
        StreamTestRpcModule module = new();
        NodeHost node = await NodeHost.StartAsync(settings, s => s.AddSingleton<IRpcModule>(module).AddSingleton<IRpcModule, TestRpcModule>());
        return (node, module);
    }

    private static async Task<ClientWebSocket> Connect(NodeHost node)
    {
        ClientWebSocket socket = new();
        await socket.ConnectAsync(new Uri($"ws://{node.Client.BaseAddress!.Authority}{Startup.WebSocketPath}"), CancellationToken.None);
        return socket;
    }

    /// <summary>
    /// Sends one text message and gathers frames until EndOfMessage. A 300-item streamed reply is
    /// over 300 KiB, so it spans several 64 KiB receives.
    /// </summary>
    private static async Task<JsonElement> Call(ClientWebSocket socket, string request)
    {
        await socket.SendAsync(Encoding.UTF8.GetBytes(request), WebSocketMessageType.Text, true, CancellationToken.None);
        using MemoryStream reply = new();
        byte[] buffer = new byte[64 * 1024];
        WebSocketReceiveResult received;
        do
        {
            received = await socket.ReceiveAsync(buffer, CancellationToken.None);
            reply.Write(buffer, 0, received.Count);
        } while (!received.EndOfMessage);

        return JsonDocument.Parse(reply.ToArray()).RootElement;
    }

    [Fact]
    public async Task WebSocket_requests_get_their_replies_and_a_streamed_result_arrives_whole()
    {
        (NodeHost node, StreamTestRpcModule module) = await Start();
        await using (node)
        {
            using ClientWebSocket socket = await Connect(node);
            JsonElement echo = await Call(socket, """{"jsonrpc":"2.0","id":1,"method":"test_echo","params":["ab",2]}""");
            Assert.Equal("abab", echo.GetProperty("result").GetString());
            Assert.Equal(1, echo.GetProperty("id").GetInt32());

            JsonElement streamed = await Call(socket, """{"jsonrpc":"2.0","id":"s","method":"stream_items","params":[300]}""");
            Assert.Equal("2.0", streamed.GetProperty("jsonrpc").GetString());
            Assert.Equal("s", streamed.GetProperty("id").GetString());
            Assert.Equal(300, streamed.GetProperty("result").GetArrayLength());
            Assert.Equal(CountingResult.Item, streamed.GetProperty("result")[299].GetString());
            Assert.True(await module.Observer.Completed);
            // Every item is ASCII 'x', so characters equal bytes. The observer counted exactly the
            // result array: 300 × 1026 quoted strings + 299 commas + 2 brackets.
            Assert.Equal(streamed.GetProperty("result").GetRawText().Length, module.Observer.Bytes);
        }
    }

    [Fact]
    public async Task Http_batch_streams_its_streamed_result_in_place()
    {
        (NodeHost node, _) = await Start();
        await using (node)
        {
            JsonElement reply = await node.PostAsync(
                """[{"jsonrpc":"2.0","id":1,"method":"test_echo","params":["a"]},{"jsonrpc":"2.0","id":2,"method":"stream_items","params":[1000]}]""");
            Assert.Equal("a", reply[0].GetProperty("result").GetString());
            Assert.Equal(2, reply[1].GetProperty("id").GetInt32());
            Assert.Equal(1000, reply[1].GetProperty("result").GetArrayLength());
        }
    }

    [Fact]
    public async Task WebSocket_reader_that_never_reads_is_cut_off_at_the_unsent_limit()
    {
        // A caller's share of the unsent-response limit is 1/16: 64 KiB here.
        (NodeHost node, StreamTestRpcModule module) = await Start(new() { ["JsonRpc:UnsentResponseLimit"] = (1024 * 1024).ToString() });
        await using (node)
        {
            using ClientWebSocket socket = await Connect(node);
            // 64 MiB asked for; the sockets' own buffers take some, the writer may run 64 KiB past them.
            await socket.SendAsync("""{"jsonrpc":"2.0","id":1,"method":"stream_items","params":[65536]}"""u8.ToArray(), WebSocketMessageType.Text, true, CancellationToken.None);

            // WaitAsync throws if nothing is reported within 30 s. So this requires the stream to
            // end unfinished, not hang.
            Assert.False(await module.Observer.Completed.WaitAsync(TimeSpan.FromSeconds(30)));
            // Well under the 64 MiB requested, showing the writer was stopped early.
            Assert.True(module.Observer.Bytes < 16 * 1024 * 1024, $"{module.Observer.Bytes} bytes written");

            byte[] buffer = new byte[1024 * 1024];
            long received = 0;
            // Once the server drops the connection, reading ends in a WebSocketException.
            await Assert.ThrowsAsync<WebSocketException>(async () =>
            {
                while (true) received += (await socket.ReceiveAsync(buffer, CancellationToken.None)).Count;
            });
            // The client can get no more than was written, plus about 100 bytes of envelope around
            // the result.
            Assert.True(received <= module.Observer.Bytes + 100);
        }
    }

    [Fact]
    public async Task Timed_out_streamed_result_cuts_the_reply_off()
    {
        (NodeHost node, StreamTestRpcModule module) = await Start();
        await using (node)
        {
            // 1000 items, 2 ms apart, with a 300 ms timeout. The whole array would take at least 2
            // s, so the timeout fires part way through and the response is aborted.
            HttpRequestException e = await Assert.ThrowsAsync<HttpRequestException>(() => node.Client.PostAsync("/",
                new StringContent("""{"jsonrpc":"2.0","id":1,"method":"stream_items","params":[1000,2,300]}""", Encoding.UTF8, "application/json")));
            Assert.False(await module.Observer.Completed);
            // Some bytes were written, but no more than half of the 1000 KiB array.
            Assert.InRange(module.Observer.Bytes, 1, 1000 * 1024 / 2);
        }
    }

    [Fact]
    public void Known_method_name_is_found_without_a_new_string()
    {
        using JsonDocument names = JsonDocument.Parse("""["eth_chainId","eth_chain\u0049d","eth_chainID"]""");
        // A warm-up call, so one-time allocations are not counted in the measurement below.
        RpcKnownMethodNamesRegistry.TryGetName(names.RootElement[0], out _);
        long before = GC.GetAllocatedBytesForCurrentThread();
        Assert.True(RpcKnownMethodNamesRegistry.TryGetName(names.RootElement[0], out string? name));
        Assert.Equal(0, GC.GetAllocatedBytesForCurrentThread() - before);
        Assert.Equal("eth_chainId", name);
        // Escaped text is left to the dispatcher's own decoding.
        Assert.False(RpcKnownMethodNamesRegistry.TryGetName(names.RootElement[1], out _));
        // Matching is case-sensitive, so a name differing only in letter case is not found.
        Assert.False(RpcKnownMethodNamesRegistry.TryGetName(names.RootElement[2], out _));
    }
}
