/*
 * Exercises the ots_ JSON-RPC methods over HTTP on a node whose trace store is fed blocks through
 * TraceStoreChain. Call builds a JSON-RPC 2.0 request by hand, and Feed lays down a fixed chain in
 * which Alice's transactions sit in known blocks. Each test then checks the hashes, page flags,
 * receipts or error codes in the reply. Pages list transactions newest first in both search
 * directions; firstPage marks the page holding the newest match and lastPage the one holding the
 * oldest.
 */
using System.Text.Json;
using Valteren.Core;
using Valteren.JsonRpc;
using Valteren.Tests.Runner;
using Xunit;
using static Valteren.Tests.TraceStore.TraceStoreChain;

namespace Valteren.Tests.TraceStore;

public class OtsRpcModuleTests
{
    private static async Task<JsonElement> Call(NodeHost node, string method, params object[] parameters)
    {
        // Integers go out as JSON numbers and every other argument as its ToString text, so
        // addresses, hashes and hex block numbers travel as strings.
        string request = JsonSerializer.Serialize(new { jsonrpc = "2.0", id = 1, method, @params = parameters.Select(static p => p is int ? p : p.ToString()) });
        return await node.PostAsync(request);
    }

    private static string[] Hashes(JsonElement result) =>
        [.. result.GetProperty("txs").EnumerateArray().Select(static tx => tx.GetProperty("hash").GetString()!)];

    /// <summary>Alice sends in blocks 1, 2, 4 and twice in 5; block 3 is Bob's alone.</summary>
    private static (TraceStoreChain Chain, Transaction[] Alices) Feed(NodeHost node)
    {
        TraceStoreChain chain = new(node.App.Services);
        // Alice's transactions get nonces 0 to 4 in Add order, since chain.Add assigns each
        // sender's next nonce.
        Transaction[] alices = [Tx(Alice, Bob), Tx(Alice, Carol), Tx(Alice, Bob), Tx(Alice, Bob), Tx(Alice, Carol)];
        // Block 0 is empty, so the block numbers below count the Add calls from zero.
        chain.Add();
        chain.Add(alices[0]);
        chain.Add(Tx(Bob, Carol), alices[1]);
        chain.Add(Tx(Bob, Carol));
        chain.Add(alices[2]);
        chain.Add(alices[3], Tx(Carol, Bob), alices[4]);
        return (chain, alices);
    }

    [Fact]
    public async Task Api_level_is_zero()
    {
        await using NodeHost node = await StartNode();
        Assert.Equal(0, (await Call(node, "ots_getApiLevel")).GetProperty("result").GetInt32());
    }

    [Fact]
    public async Task Search_before_pages_back_from_head_newest_first()
    {
        await using NodeHost node = await StartNode();
        (_, Transaction[] alices) = Feed(node);

        // Block 0x0 means start from the head; with page size 2, block 5's two matches fill the
        // page, newest first.
        JsonElement first = (await Call(node, "ots_searchTransactionsBefore", Alice, "0x0", 2)).GetProperty("result");
        Assert.Equal([alices[4].Hash!.ToString(), alices[3].Hash!.ToString()], Hashes(first));
        Assert.True(first.GetProperty("firstPage").GetBoolean());
        Assert.False(first.GetProperty("lastPage").GetBoolean());
        Assert.Equal(2, first.GetProperty("receipts").GetArrayLength());
        Assert.Equal("0x5", first.GetProperty("receipts")[0].GetProperty("blockNumber").GetString());

        // Searching before 0x5 excludes block 5 itself, giving block 4's match and then block 2's.
        JsonElement second = (await Call(node, "ots_searchTransactionsBefore", Alice, "0x5", 2)).GetProperty("result");
        Assert.Equal([alices[2].Hash!.ToString(), alices[1].Hash!.ToString()], Hashes(second));
        Assert.False(second.GetProperty("lastPage").GetBoolean());

        // Only block 1 remains below block 2, so this page is short and is the last.
        JsonElement last = (await Call(node, "ots_searchTransactionsBefore", Alice, "0x2", 2)).GetProperty("result");
        Assert.Equal([alices[0].Hash!.ToString()], Hashes(last));
        Assert.True(last.GetProperty("lastPage").GetBoolean());
    }

    [Fact]
    public async Task Search_after_pages_forward_from_the_oldest_block_newest_first()
    {
        await using NodeHost node = await StartNode();
        (_, Transaction[] alices) = Feed(node);

        // After 0x0 starts from the oldest blocks: blocks 1 and 2 fill the page, still listed
        // newest first, and holding the oldest match makes it lastPage.
        JsonElement first = (await Call(node, "ots_searchTransactionsAfter", Alice, "0x0", 2)).GetProperty("result");
        Assert.Equal([alices[1].Hash!.ToString(), alices[0].Hash!.ToString()], Hashes(first));
        Assert.True(first.GetProperty("lastPage").GetBoolean());
        Assert.False(first.GetProperty("firstPage").GetBoolean());

        // A page ends only on a whole block: block 5's two matches both join block 4's.
        JsonElement next = (await Call(node, "ots_searchTransactionsAfter", Alice, "0x2", 2)).GetProperty("result");
        // Block 4 gives one match and block 5 two, so three results are returned for a page size
        // of 2.
        Assert.Equal([alices[4].Hash!.ToString(), alices[3].Hash!.ToString(), alices[2].Hash!.ToString()], Hashes(next));
        Assert.True(next.GetProperty("firstPage").GetBoolean());
    }

    [Fact]
    public async Task Search_for_an_address_without_transactions_is_one_empty_page()
    {
        await using NodeHost node = await StartNode();
        Feed(node);
        // An address with no traces at all; 25 is accepted as a page size.
        JsonElement result = (await Call(node, "ots_searchTransactionsBefore", new Address("0x00000000000000000000000000000000000d00d0"), "0x0", 25)).GetProperty("result");
        Assert.Empty(Hashes(result));
        Assert.True(result.GetProperty("firstPage").GetBoolean());
        Assert.True(result.GetProperty("lastPage").GetBoolean());
    }

    [Fact]
    public async Task Page_size_out_of_range_is_refused()
    {
        await using NodeHost node = await StartNode();
        Feed(node);
        // Zero and 26 both fall outside the accepted range, which includes 25 per the test above.
        foreach (int pageSize in new[] { 0, 26 })
            Assert.Equal(ErrorCodes.InvalidParams, (await Call(node, "ots_searchTransactionsAfter", Alice, "0x0", pageSize)).GetProperty("error").GetProperty("code").GetInt32());
    }

    [Fact]
    public async Task Trace_transaction_lists_the_stored_top_level_call_or_creation()
    {
        await using NodeHost node = await StartNode();
        TraceStoreChain chain = new(node.App.Services);
        // No recipient and init code 0x6000 make this a contract creation; it is Alice's first
        // transaction, so its nonce is 0.
        Transaction create = Tx(Alice, null, [0x60, 0x00]);
        chain.Add();
        // The creation sits second in block 1, after another sender's call, so the lookup must
        // pick it out by hash.
        chain.Add(Tx(Bob, Carol, [0xab]), create);

        JsonElement entry = (await Call(node, "ots_traceTransaction", create.Hash!)).GetProperty("result").EnumerateArray().Single();
        Assert.Equal("CREATE", entry.GetProperty("type").GetString());
        Assert.Equal(0, entry.GetProperty("depth").GetInt32());
        Assert.Equal(Alice.ToString(), entry.GetProperty("from").GetString());
        // The created address is derived from Alice and the nonce Add assigned.
        Assert.Equal(ContractAddress.From(Alice, create.Nonce).ToString(), entry.GetProperty("to").GetString());
        // Every Tx carries value 5.
        Assert.Equal("0x5", entry.GetProperty("value").GetString());
        Assert.Equal("0x6000", entry.GetProperty("input").GetString());

        // A hash that no block holds gets an error, not an empty list.
        JsonElement unknown = await Call(node, "ots_traceTransaction", Valteren.Core.Crypto.Keccak.Compute([1, 2, 3]));
        Assert.Equal(ErrorCodes.ResourceUnavailable, unknown.GetProperty("error").GetProperty("code").GetInt32());
    }
}
