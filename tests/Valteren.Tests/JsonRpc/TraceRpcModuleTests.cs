/*
 * Builds a one-block chain through the engine API and checks the node's trace RPCs against it. The
 * block holds two transactions from Sender: a transfer to Bob, and a call to Contract, which makes
 * a nested call to Callee. Replay is checked against the traces that block processing stored under
 * the block hash, not against traces computed again. Filtering is checked by sender and recipient
 * and with paging, and the last test checks the error codes for unknown blocks and unknown trace
 * types.
 */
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
    /// <summary>Block 1 through the engine: a transfer to Bob, then a call to <see cref="EngineNode.Contract"/>, which calls <see cref="EngineNode.Callee"/> in turn.</summary>
    private static async Task<(EngineNode Node, ExecutionPayloadV4 Block)> StartWithBlock()
    {
        // Node startup comes from the statically imported EngineNode helper; the caller owns the
        // node and must dispose it.
        EngineNode node = await StartAsync();
        // The parent hash is the Keccak of a fixed string, and the second transaction is the one
        // aimed at Contract, so it produces the nested trace.
        ExecutionPayloadV4 block = Payload(Keccak.Compute("parent"u8), 1, 100, Transfer(0), Transfer(1, Contract, 100_000));
        // The payload must be accepted with status 0, or there is no block 1 and no stored traces
        // for the tests to read.
        Assert.Equal(0, (await node.NewPayloadV2Async(block)).Status);
        return (node, block);
    }

    /// <summary>Each flat trace as "position [traceAddress] from>to".</summary>
    private static string[] Describe(JsonElement traces, int? position = null) => [.. traces.EnumerateArray().Select(t =>
        $"{position ?? t.GetProperty("transactionPosition").GetInt32()} [{string.Join(",", t.GetProperty("traceAddress").EnumerateArray())}] " +
        $"{t.GetProperty("action").GetProperty("from").GetString()}>{t.GetProperty("action").GetProperty("to").GetString()}")];

    /// <summary>
    /// Replay must return exactly the traces that block processing wrote to the trace store, in
    /// transaction order.
    /// </summary>
    [Fact]
    public async Task Replayed_block_streams_the_traces_its_processing_stored_in_transaction_order()
    {
        (EngineNode node, ExecutionPayloadV4 block) = await StartWithBlock();
        // The node is disposed when the block ends, even if an assertion throws.
        await using (node)
        {
            // Both trace types are requested, so any stateDiff in the reply shows what replay adds
            // on its own.
            JsonElement replayed = await node.RpcAsync("trace_replayBlockTransactions", "0x1", new[] { "trace", "stateDiff" });

            // Reads the raw bytes that processing stored under the block hash, in the database
            // registered under the trace-store key.
            Span<byte> stored = node.App.Services.GetRequiredKeyedService<IDb>(TraceStoreRegistration.TraceStoreKey).GetSpan(block.BlockHash);
            // These are decoded with the same serializer the node uses, so what is compared is
            // what was stored.
            List<ParityLikeTxTrace> traces = node.App.Services.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>().Deserialize(stored)!;
            // The JSON must match byte for byte, each stored trace wrapped as a replay entry.
            Assert.Equal(JsonSerializer.Serialize(traces.Select(static t => new ParityTxTraceFromReplay(t)), EthereumJsonSerializer.JsonOptions), replayed.GetRawText());
            // Each transactionHash is the Keccak of the raw transaction bytes, and the entries
            // follow the block's transaction order.
            Assert.Equal([.. block.Transactions.Select(static tx => Keccak.Compute(tx).ToString())], replayed.EnumerateArray().Select(static t => t.GetProperty("transactionHash").GetString()));
            // Although stateDiff was requested, the second transaction's entry carries null there.
            Assert.Equal(JsonValueKind.Null, replayed[1].GetProperty("stateDiff").ValueKind);
            // The position is passed in, not read from the nested traces: the top-level call has
            // an empty traceAddress and the nested call to Callee has [0].
            Assert.Equal([$"1 [] {Sender}>{Contract}", $"1 [0] {Contract}>{Callee}"], Describe(replayed[1].GetProperty("trace"), 1));
        }
    }

    /// <summary>
    /// trace_filter over the one block, by sender with paging and by a combination of sender and
    /// recipient.
    /// </summary>
    [Fact]
    public async Task Filter_finds_actions_by_sender_past_after_up_to_count_and_by_recipient()
    {
        (EngineNode node, _) = await StartWithBlock();
        await using (node)
        {
            // Both of Sender's transactions match, at positions 0 and 1; after=1 skips the
            // transfer to Bob and count=1 keeps only the call to Contract.
            JsonElement fromSender = await node.RpcAsync("trace_filter", new { fromAddress = new[] { Sender.ToString() }, after = "0x1", count = "0x1" });
            Assert.Equal([$"1 [] {Sender}>{Contract}"], Describe(fromSender));

            // Sender and recipient lists are combined with OR: the transfer matches on its
            // recipient Bob, and the nested call matches on its sender Contract.
            JsonElement either = await node.RpcAsync("trace_filter", new { fromBlock = "0x1", toBlock = "0x1", fromAddress = new[] { Contract.ToString() }, toAddress = new[] { Bob.ToString() } });
            Assert.Equal([$"0 [] {Sender}>{Bob}", $"1 [0] {Contract}>{Callee}"], Describe(either));
            // Each flat trace carries the number of the block it came from.
            Assert.Equal(1UL, either[1].GetProperty("blockNumber").GetUInt64());
        }
    }

    /// <summary>
    /// Requests naming a block past the head, or an unknown trace type, return an error object
    /// instead of traces.
    /// </summary>
    [Fact]
    public async Task Unknown_block_or_trace_type_is_refused()
    {
        (EngineNode node, _) = await StartWithBlock();
        await using (node)
        {
            // Only block 1 exists, so block 2 cannot be found.
            JsonElement unknownBlock = await node.RpcAsync("trace_replayBlockTransactions", "0x2", new[] { "trace" });
            Assert.Equal(-32002, unknownBlock.GetProperty("code").GetInt32());
            Assert.Equal("Block 2 could not be found.", unknownBlock.GetProperty("message").GetString());
            // A filter whose range reaches past the head fails with the same code.
            Assert.Equal(-32002, (await node.RpcAsync("trace_filter", new { fromBlock = "0x1", toBlock = "0x2" })).GetProperty("code").GetInt32());
            // "calls" is not a known trace type, so the reply is the JSON-RPC invalid-params code.
            Assert.Equal(-32602, (await node.RpcAsync("trace_replayBlockTransactions", "0x1", new[] { "calls" })).GetProperty("code").GetInt32());
        }
    }
}
