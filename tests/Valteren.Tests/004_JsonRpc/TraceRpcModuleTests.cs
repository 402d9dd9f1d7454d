using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Db;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.TraceStore;
using Valteren.Merge.Plugin.Data;
using Valteren.Runner.JsonRpc;
using Valteren.Serialization.Json;
using Valteren.Tests.EngineApi;
using Xunit;
using static Valteren.Tests.EngineApi.EngineNode;

namespace Valteren.Tests.JsonRpc;

public class TraceRpcModuleTests
{
    /// <summary>Block 1 through the engine: a transfer to Bob, then a call to <see cref="EngineNode.Contract"/>, which calls Bob in turn.</summary>
    private static async Task<(EngineNode Node, ExecutionPayloadV4 Block)> StartWithBlock()
    {
        EngineNode node = await StartAsync();
        ExecutionPayloadV4 block = Payload(Keccak.Compute("parent"u8), 1, 100, Transfer(0), Transfer(1, Contract, 100_000));
        Assert.Equal(0, (await node.NewPayloadV2Async(block)).Status);
        return (node, block);
    }

    private static async Task<JsonElement> Call(EngineNode node, string method, params object[] parameters)
    {
        string request = JsonSerializer.Serialize(new { jsonrpc = "2.0", id = 1, method, @params = parameters });
        HttpResponseMessage response = await node.Client.PostAsync("/", new StringContent(request, System.Text.Encoding.UTF8, "application/json"));
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>Each flat trace as "position [traceAddress] from>to".</summary>
    private static string[] Describe(JsonElement traces, int? position = null) => [.. traces.EnumerateArray().Select(t =>
        $"{position ?? t.GetProperty("transactionPosition").GetInt32()} [{string.Join(",", t.GetProperty("traceAddress").EnumerateArray())}] " +
        $"{t.GetProperty("action").GetProperty("from").GetString()}>{t.GetProperty("action").GetProperty("to").GetString()}")];

    [Fact]
    public async Task Replayed_block_streams_the_traces_its_processing_stored_in_transaction_order()
    {
        (EngineNode node, ExecutionPayloadV4 block) = await StartWithBlock();
        await using (node)
        {
            JsonElement replayed = (await Call(node, "trace_replayBlockTransactions", "0x1", new[] { "trace", "stateDiff" })).GetProperty("result");

            Span<byte> stored = node.App.Services.GetRequiredKeyedService<IDb>(TraceStoreRegistration.TraceStoreKey).GetSpan(block.BlockHash);
            List<ParityLikeTxTrace> traces = node.App.Services.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>().Deserialize(stored)!;
            Assert.Equal(JsonSerializer.Serialize(traces.Select(static t => new ParityTxTraceFromReplay(t)), EthereumJsonSerializer.JsonOptions), replayed.GetRawText());
            Assert.Equal([.. block.Transactions.Select(static tx => Keccak.Compute(tx).ToString())], replayed.EnumerateArray().Select(static t => t.GetProperty("transactionHash").GetString()));
            Assert.Equal(JsonValueKind.Null, replayed[1].GetProperty("stateDiff").ValueKind);
            Assert.Equal([$"1 [] {Sender}>{Contract}", $"1 [0] {Contract}>{Bob}"], Describe(replayed[1].GetProperty("trace"), 1));
        }
    }

    [Fact]
    public async Task Filter_finds_actions_by_sender_past_after_up_to_count_and_by_recipient()
    {
        (EngineNode node, _) = await StartWithBlock();
        await using (node)
        {
            JsonElement fromSender = (await Call(node, "trace_filter", new { fromAddress = new[] { Sender.ToString() }, after = "0x1", count = "0x1" })).GetProperty("result");
            Assert.Equal([$"1 [] {Sender}>{Contract}"], Describe(fromSender));

            JsonElement toBob = (await Call(node, "trace_filter", new { fromBlock = "0x1", toBlock = "0x1", toAddress = new[] { Bob.ToString() } })).GetProperty("result");
            Assert.Equal([$"0 [] {Sender}>{Bob}", $"1 [0] {Contract}>{Bob}"], Describe(toBob));
            Assert.Equal(1UL, toBob[1].GetProperty("blockNumber").GetUInt64());
        }
    }

    [Fact]
    public async Task Unknown_block_or_trace_type_is_refused()
    {
        (EngineNode node, _) = await StartWithBlock();
        await using (node)
        {
            JsonElement unknownBlock = (await Call(node, "trace_replayBlockTransactions", "0x2", new[] { "trace" })).GetProperty("error");
            Assert.Equal(-32002, unknownBlock.GetProperty("code").GetInt32());
            Assert.Equal("Block 2 could not be found.", unknownBlock.GetProperty("message").GetString());
            Assert.Equal(-32002, (await Call(node, "trace_filter", new { fromBlock = "0x1", toBlock = "0x2" })).GetProperty("error").GetProperty("code").GetInt32());
            Assert.Equal(-32602, (await Call(node, "trace_replayBlockTransactions", "0x1", new[] { "calls" })).GetProperty("error").GetProperty("code").GetInt32());
        }
    }
}
