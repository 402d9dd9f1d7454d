/*
 * Drives a node started by EngineNode.StartAsync through the Engine API, over both the SSZ REST
 * routes and JSON-RPC. It checks the effects through IBlockFinder's head and the ots_ RPC methods.
 * Each test starts and disposes its own node, so chains never carry over between tests. Payload
 * builds a payload on a given parent hash, and Transfer supplies raw transactions whose first
 * argument is the nonce. The tests cover import statuses, execution results and state across
 * blocks, bodies by range, the build-and-import loop driven by fork choice, error codes, client
 * version, and a standalone trie root.
 */
using System.Net;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest;
using Xunit;
using static Valteren.Tests.EngineApi.EngineNode;

namespace Valteren.Tests.EngineApi;

public class EngineApiTests
{
    /// <summary>
    /// A hash that no stored block has. A number-1 payload on it imports as the first block, while
    /// a number-2 payload on it is answered syncing.
    /// </summary>
    private static readonly Hash256 Unknown = Keccak.Compute("unknown"u8);

    /// <summary>The statuses on the wire.</summary>
    private const byte Valid = 0, Invalid = 1, Syncing = 2;

    [Fact]
    public async Task Payload_posted_as_ssz_is_imported_and_its_transaction_found_for_its_sender()
    {
        await using EngineNode node = await StartAsync();
        byte[] transfer = Transfer();
        ExecutionPayloadV4 payload = Payload(Unknown, 1, 100, transfer);

        // The payload goes over the SSZ route, so the answer comes back as wire types: Status is a
        // byte, and LatestValidHash is a list holding zero or one hash.
        PayloadStatusWire status = await node.NewPayloadV2Async(payload);

        Assert.Equal(Valid, status.Status);
        Assert.Equal([payload.BlockHash], status.LatestValidHash);
        Assert.Equal(payload.BlockHash, node.App.Services.GetRequiredService<IBlockFinder>().Head?.Hash);
        // Block "0x0" makes the search start from the newest block, which is how the transfer in
        // block 1 is found. At most 5 results are requested.
        JsonElement txs = (await node.RpcAsync("ots_searchTransactionsBefore", Sender.ToString(), "0x0", 5)).GetProperty("txs");
        // A transaction's hash is Keccak of its raw bytes, so the single result must match the
        // encoded transfer.
        Assert.Equal(Keccak.Compute(transfer).ToString(), Assert.Single(txs.EnumerateArray()).GetProperty("hash").GetString());
    }

    [Fact]
    public async Task Wrong_block_hash_is_invalid_and_unknown_parent_syncing()
    {
        await using EngineNode node = await StartAsync();
        ExecutionPayloadV4 first = Payload(Unknown, 1, 100);
        Assert.Equal(Valid, (await node.NewPayloadV2Async(first)).Status);

        // This payload is built on the first block and then given a hash that does not match its
        // contents. That mismatch alone makes it INVALID, with no latest valid hash reported.
        ExecutionPayloadV4 wrongHash = Payload(first.BlockHash, 2, 112, Transfer());
        wrongHash.BlockHash = Unknown;
        PayloadStatusWire invalid = await node.NewPayloadV2Async(wrongHash);
        Assert.Equal(Invalid, invalid.Status);
        Assert.Empty(invalid.LatestValidHash);

        // This is the same height but on an unknown parent. The node cannot validate it, answers
        // syncing, and leaves the head on the first block.
        PayloadStatusWire syncing = await node.NewPayloadV2Async(Payload(Unknown, 2, 112));
        Assert.Equal(Syncing, syncing.Status);
        Assert.Equal(first.BlockHash, node.App.Services.GetRequiredService<IBlockFinder>().Head?.Hash);
    }

    [Fact]
    public async Task Malformed_body_is_answered_400()
    {
        await using EngineNode node = await StartAsync();

        // A seven-byte body that does not decode as a payload is refused with HTTP 400, carrying
        // the JSON-RPC invalid-params code -32602.
        byte[] answer = await node.SendAsync(HttpMethod.Post, "/engine/payloads/v2", [4, 0, 0, 0, 1, 2, 3], HttpStatusCode.BadRequest);

        Assert.Equal(-32602, JsonDocument.Parse(answer).RootElement.GetProperty("code").GetInt32());
    }

    [Fact]
    public async Task Bodies_by_range_mark_unknown_blocks_and_end_at_the_head()
    {
        await using EngineNode node = await StartAsync();
        byte[] transfer = Transfer();
        ExecutionPayloadV4 five = Payload(Unknown, 5, 990, transfer);
        ExecutionPayloadV4 six = Payload(five.BlockHash, 6, 1002);
        await node.NewPayloadV2Async(five);
        await node.NewPayloadV2Async(six);

        // start=3 and count=6 ask for blocks 3 to 8. Only 5 and 6 exist, and 6 is the head, so
        // four entries come back for blocks 3, 4, 5 and 6. Blocks 3 and 4 are marked unavailable,
        // and block 5's transfer sits at index 2.
        PayloadBodiesV1ResponseWire.Decode(await node.SendAsync(HttpMethod.Get, "/engine/payloads/bodies/v1?start=3&count=6"), out PayloadBodiesV1ResponseWire all);
        Assert.Equal([false, false, true, true], all.Entries.Select(static e => e.Available));
        Assert.Equal(transfer, Assert.Single(all.Entries[2].Body.Transactions).Bytes);

        // The cancun route returns the same four entries but also marks block 5 unavailable, so
        // only block 6 is served through it.
        PayloadBodiesV1ResponseWire.Decode(await node.SendAsync(HttpMethod.Get, "/engine/payloads/bodies/v1/cancun?start=3&count=6"), out PayloadBodiesV1ResponseWire cancun);
        Assert.Equal([false, false, false, true], cancun.Entries.Select(static e => e.Available));
    }

    [Fact]
    public async Task Contract_call_is_executed_with_its_gas_log_and_inner_call()
    {
        await using EngineNode node = await StartAsync();
        // Nonce 0, sent to Contract with a 100,000 gas limit, which leaves room for the full call
        // chain.
        byte[] call = Transfer(0, Contract, 100_000);
        Assert.Equal(Valid, (await node.NewPayloadV2Async(Payload(Unknown, 1, 100, call))).Status);

        JsonElement found = await node.RpcAsync("ots_searchTransactionsBefore", Callee.ToString(), 0, 5);
        // The terms in the comment below add up to 31,349 gas, which is 0x7a75.
        JsonElement receipt = Assert.Single(found.GetProperty("receipts").EnumerateArray());
        // 21000 + MSTORE 12 + LOG1 1015 + CALL's arguments 20 + cold value call 11600 less the callee's unused 2300 stipend + POP 2
        Assert.Equal("0x7a75", receipt.GetProperty("gasUsed").GetString());
        JsonElement log = Assert.Single(receipt.GetProperty("logs").EnumerateArray());
        Assert.Equal(Contract.ToString(), log.GetProperty("address").GetString());
        // The single topic is 1 and the data is 42 (0x2a), each written as a 32-byte word.
        Assert.Equal("0x" + new string('0', 63) + "1", Assert.Single(log.GetProperty("topics").EnumerateArray()).GetString());
        Assert.Equal("0x" + new string('0', 62) + "2a", log.GetProperty("data").GetString());

        // ots_traceTransaction lists the sender's outer call at depth 0 and the contract's inner
        // call to Callee at depth 1, which carries 1 wei.
        JsonElement[] calls = [.. (await node.RpcAsync("ots_traceTransaction", Keccak.Compute(call).ToString())).EnumerateArray()];
        Assert.Equal([(0, Sender.ToString(), Contract.ToString()), (1, Contract.ToString(), Callee.ToString())],
            calls.Select(static c => (c.GetProperty("depth").GetInt32(), c.GetProperty("from").GetString(), c.GetProperty("to").GetString())));
        Assert.Equal("0x1", calls[1].GetProperty("value").GetString());
    }

    [Fact]
    public async Task State_carries_from_block_to_block_and_an_invalid_transaction_invalidates_its_block()
    {
        await using EngineNode node = await StartAsync();
        // The account for this key starts with no balance, so its transfer alone makes the block
        // INVALID.
        byte[] strangerKey = Convert.FromHexString("4646464646464646464646464646464646464646464646464646464646464646");
        PayloadStatusWire unfunded = await node.NewPayloadV2Async(Payload(Unknown, 1, 100, Transfer(0, key: strangerKey)));
        Assert.Equal(Invalid, unfunded.Status);
        // The substring omits the first letter, so the check passes whether the error says
        // Insufficient or insufficient.
        Assert.Contains("nsufficient balance", System.Text.Encoding.UTF8.GetString(Assert.Single(unfunded.ValidationError).Bytes));
        // No block was imported, so there is still no head.
        Assert.Null(node.App.Services.GetRequiredService<IBlockFinder>().Head);

        // A withdrawal of 1 gwei pays for the stranger's transfer in the next block; the sender's nonce 0 is spent.
        ExecutionPayloadV4 first = Payload(Unknown, 1, 100, Transfer(0));
        // Adding withdrawals changes the block's contents and makes the payload's hash stale.
        // TryGetBlock rebuilds the block, and its hash replaces the old one.
        first.Withdrawals = [new Withdrawal { Address = AddressOf(strangerKey), AmountInGwei = 1 }];
        Assert.True(first.TryGetBlock(out Block? block, out _));
        first.BlockHash = block.Hash!;
        Assert.Equal(Valid, (await node.NewPayloadV2Async(first)).Status);
        // Block 2: the stranger's transfer, and the sender's call that runs out of gas: it fails, yet spends its nonce 1.
        Assert.Equal(Valid, (await node.NewPayloadV2Async(Payload(first.BlockHash, 2, 112, Transfer(0, key: strangerKey), Transfer(1, Contract, 21_100)))).Status);
        // Only the failing call went to Contract, so searching by Contract finds exactly its
        // receipt.
        JsonElement failed = Assert.Single((await node.RpcAsync("ots_searchTransactionsBefore", Contract.ToString(), 0, 5)).GetProperty("receipts").EnumerateArray());
        // Status 0x0 marks the failure, and 0x526c is 21,100, the call's whole gas limit.
        Assert.Equal(("0x0", "0x526c"), (failed.GetProperty("status").GetString(), failed.GetProperty("gasUsed").GetString()));
        Hash256 second = node.App.Services.GetRequiredService<IBlockFinder>().Head!.Hash!;
        // Nonce 1 was spent by the failed call, so a block 3 reusing it is INVALID. A second block
        // 3 on the same parent, with nonce 2, is then VALID, so a rejected block does not block
        // another at that height.
        Assert.Equal(Invalid, (await node.NewPayloadV2Async(Payload(second, 3, 124, Transfer(1)))).Status);
        Assert.Equal(Valid, (await node.NewPayloadV2Async(Payload(second, 3, 124, Transfer(2)))).Status);
    }

    [Fact]
    public async Task Consensus_loop_over_json_rpc_builds_a_cancun_payload_that_imports_and_fork_choice_moves_the_head()
    {
        await using EngineNode node = await StartAsync();
        ExecutionPayloadV4 first = Payload(Unknown, 1, 990);
        await node.NewPayloadV2Async(first);
        Hash256 beaconRoot = Keccak.Compute("beacon"u8);
        object withdrawal = new { index = 0UL, validatorIndex = 1UL, address = Bob, amount = 2UL };

        // Fork choice to the first block with payload attributes starts a build and returns a
        // payloadId. Contract as fee recipient is what identifies the built block below.
        JsonElement updated = await node.RpcAsync("engine_forkchoiceUpdatedV3", State(first.BlockHash),
            new { timestamp = 1002UL, prevRandao = Unknown, suggestedFeeRecipient = Contract, withdrawals = new[] { withdrawal }, parentBeaconBlockRoot = beaconRoot });
        Assert.Equal("VALID", updated.GetProperty("payloadStatus").GetProperty("status").GetString());
        JsonElement built = (await node.RpcAsync("engine_getPayloadV3", updated.GetProperty("payloadId").GetString())).GetProperty("executionPayload");
        // The built block sits on the first block at number 2 and pays Contract. As a Cancun block
        // it carries excessBlobGas, here 0.
        Assert.Equal((first.BlockHash.ToString(), "0x2", Contract.ToString(), "0x0"), (built.GetProperty("parentHash").GetString(),
            built.GetProperty("blockNumber").GetString(), built.GetProperty("feeRecipient").GetString(), built.GetProperty("excessBlobGas").GetString()));
        Assert.Equal(1, built.GetProperty("withdrawals").GetArrayLength());

        // engine_newPayloadV3 takes the payload, the blob versioned hashes (none here), and the
        // parent beacon block root the build was given.
        JsonElement status = await node.RpcAsync("engine_newPayloadV3", built, Array.Empty<string>(), beaconRoot);
        Assert.Equal(("VALID", built.GetProperty("blockHash").GetString()), (status.GetProperty("status").GetString(), status.GetProperty("latestValidHash").GetString()));

        IBlockFinder blocks = node.App.Services.GetRequiredService<IBlockFinder>();
        // Fork choice moves the head both ways: back to the first block even though block 2 is
        // stored, then forward to block 2 by its hash.
        await node.RpcAsync("engine_forkchoiceUpdatedV3", State(first.BlockHash));
        Assert.Equal(first.BlockHash, blocks.Head?.Hash);
        await node.RpcAsync("engine_forkchoiceUpdatedV3", State(new Hash256(built.GetProperty("blockHash").GetString()!)));
        Assert.Equal(2UL, blocks.Head?.Number);
    }

    [Fact]
    public async Task Consensus_loop_over_ssz_rest()
    {
        await using EngineNode node = await StartAsync();
        ExecutionPayloadV4 first = Payload(Unknown, 1, 100);
        await node.NewPayloadV2Async(first);
        ForkchoiceStateWire state = new() { HeadBlockHash = first.BlockHash, SafeBlockHash = first.BlockHash, FinalizedBlockHash = Keccak.Zero };
        PayloadAttributesV2Wire attributes = new() { Timestamp = 112, PrevRandao = Unknown, SuggestedFeeRecipient = Bob, Withdrawals = [] };

        // PayloadAttributes is a list of zero or one entry, and PayloadId comes back the same way.
        // The one entry here asks for a build.
        ForkchoiceUpdatedResponseWire.Decode(await node.SendAsync(HttpMethod.Post, "/engine/forkchoice/v2",
            ForkchoiceUpdatedV2RequestWire.Encode(new ForkchoiceUpdatedV2RequestWire { ForkchoiceState = state, PayloadAttributes = [attributes] })), out ForkchoiceUpdatedResponseWire updated);
        Assert.Equal(Valid, updated.PayloadStatus.Status);
        // The id's bytes become the hex path segment of the get-payload route.
        string id = Assert.Single(updated.PayloadId).Bytes.ToHexString(true);
        GetPayloadResponseV2Wire.Decode(await node.SendAsync(HttpMethod.Get, $"/engine/payloads/v2/{id}"), out GetPayloadResponseV2Wire built);

        // The built payload, converted back to a plain payload, imports VALID and becomes the
        // head.
        Assert.Equal(Valid, (await node.NewPayloadV2Async(built.ExecutionPayload!.AsExecutionPayload())).Status);
        Assert.Equal(built.ExecutionPayload.BlockHash, node.App.Services.GetRequiredService<IBlockFinder>().Head?.Hash);
    }

    [Fact]
    public async Task Unknown_head_is_syncing_unknown_safe_block_and_payload_id_are_errors()
    {
        await using EngineNode node = await StartAsync();
        ExecutionPayloadV4 first = Payload(Unknown, 1, 100);
        await node.NewPayloadV2Async(first);

        // An unknown head is answered SYNCING with no payload id, not with an error.
        JsonElement syncing = await node.RpcAsync("engine_forkchoiceUpdatedV1", State(Unknown));
        Assert.Equal(("SYNCING", JsonValueKind.Null), (syncing.GetProperty("payloadStatus").GetProperty("status").GetString(), syncing.GetProperty("payloadId").ValueKind));
        // A known head with an unknown safe block gives -38002, the Engine API's
        // invalid-forkchoice-state code. An id that was never built gives -38001, unknown payload:
        // as an error on JSON-RPC and inside a 400 on the REST route.
        JsonElement badSafe = await node.RpcAsync("engine_forkchoiceUpdatedV1", new { headBlockHash = first.BlockHash, safeBlockHash = Unknown, finalizedBlockHash = Keccak.Zero });
        Assert.Equal(-38002, badSafe.GetProperty("code").GetInt32());
        Assert.Equal(-38001, (await node.RpcAsync("engine_getPayloadV1", "0x0000000000000001")).GetProperty("code").GetInt32());
        byte[] answer = await node.SendAsync(HttpMethod.Get, "/engine/payloads/v6/0x0000000000000001", expected: HttpStatusCode.BadRequest);
        Assert.Equal(-38001, JsonDocument.Parse(answer).RootElement.GetProperty("code").GetInt32());
    }

    [Fact]
    public async Task Client_version_is_the_nodes_own_over_json_rpc_and_ssz_rest()
    {
        await using EngineNode node = await StartAsync();
        // The caller sends its own version, but that does not change the answer, which describes
        // this node.
        ClientVersionV1 caller = new("LH", "Lighthouse", "v7.0.0", "01020304");

        JsonElement own = Assert.Single((await node.RpcAsync("engine_getClientVersionV1", caller)).EnumerateArray());
        Assert.Equal(("VT", "Valteren"), (own.GetProperty("code").GetString(), own.GetProperty("name").GetString()));
        // The commit is exactly 8 lowercase hex digits.
        Assert.Matches("^[0-9a-f]{8}$", own.GetProperty("commit").GetString());

        // The same exchange over SSZ, where the code comes back as UTF-8 bytes.
        byte[] body = GetClientVersionRequestWire.Encode(new GetClientVersionRequestWire
        {
            ClientVersion = new ClientVersionWire { Code = "LH"u8.ToArray(), Name = "Lighthouse"u8.ToArray(), Version = "v7.0.0"u8.ToArray(), Commit = [1, 2, 3, 4] },
        });
        GetClientVersionResponseWire.Decode(await node.SendAsync(HttpMethod.Post, "/engine/client/version/v1", body), out GetClientVersionResponseWire ssz);
        Assert.Equal("VT"u8.ToArray(), Assert.Single(ssz.Versions).Code);
        using HttpRequestMessage request = new(HttpMethod.Post, "/engine/client/version/v1") { Content = new ByteArrayContent(body), Headers = { { "Accept", "application/json" } } };
        using HttpResponseMessage json = await node.Client.SendAsync(request);
        // Asking the same route for JSON through the Accept header gives a JSON array whose
        // version matches the JSON-RPC answer.
        Assert.Equal(own.GetProperty("version").GetString(), JsonDocument.Parse(await json.Content.ReadAsStringAsync()).RootElement[0].GetProperty("version").GetString());
    }

    /// <summary>
    /// Only the head varies between fork-choice calls; safe and finalized are Keccak.Zero every
    /// time.
    /// </summary>
    private static object State(Hash256 head) => new { headBlockHash = head, safeBlockHash = Keccak.Zero, finalizedBlockHash = Keccak.Zero };

    [Fact]
    public void Trie_root_of_the_classic_example()
    {
        (byte[], byte[])[] entries = [.. new[] { ("do", "verb"), ("dog", "puppy"), ("doge", "coin"), ("horse", "stallion") }
            .Select(static e => (System.Text.Encoding.ASCII.GetBytes(e.Item1), System.Text.Encoding.ASCII.GetBytes(e.Item2)))];

        // The four pairs are the well-known do/dog/doge/horse example. Their root must equal this
        // hash, which checks nibble paths, node encoding and hashing together.
        Assert.Equal(new Hash256("0x5991bb8c6514148a29db676a14ac506cd2cd5775ace63c30a4fe457715e9ac84"), TrieRoot.Of(entries));
    }
}
