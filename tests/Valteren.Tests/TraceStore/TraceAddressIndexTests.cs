/*
 * Tests TraceAddressIndex, the per-address block index used by OtsRpcModule searches. The node
 * starts with its own index turned off, so each test builds and owns the index. NewIndex and
 * NewModule wire both over the node's trace store database, serializer, block finder and config.
 * One test compares search pages computed before and after a full build. The other checks that a
 * new index over the same stores resumes where a disposed one stopped.
 */
using Microsoft.Extensions.DependencyInjection;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Receipts;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core.Specs;
using Valteren.Db;
using Valteren.JsonRpc;
using Valteren.JsonRpc.TraceStore;
using Valteren.JsonRpc.TraceStore.Ots;
using Valteren.Logging;
using Valteren.Runner.JsonRpc;
using Valteren.Serialization.Json;
using Valteren.Tests.Runner;
using Xunit;
using static Valteren.Tests.TraceStore.TraceStoreChain;

namespace Valteren.Tests.TraceStore;

public class TraceAddressIndexTests
{
    /// <summary>The node without its own index, so each test builds the index itself over the node's stores.</summary>
    private static Task<NodeHost> StartNode() => TraceStoreChain.StartNode(new() { ["TraceStore:AddressIndexEnabled"] = "false" });

    /// <summary>
    /// positionsEnabled is false for every index built here.
    /// </summary>
    private static TraceAddressIndex NewIndex(IServiceProvider services) => new(services.GetRequiredService<IDbFactory>(),
        services.GetRequiredKeyedService<IDb>(TraceStoreRegistration.TraceStoreKey), services.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>(),
        services.GetRequiredService<IBlockFinder>(), services.GetRequiredService<ITraceStoreConfig>(), new ConsoleLogManager(LogLevel.Off), positionsEnabled: false);

    private static OtsRpcModule NewModule(IServiceProvider services, TraceAddressIndex index) => new(
        services.GetRequiredKeyedService<IDb>(TraceStoreRegistration.TraceStoreKey), services.GetRequiredService<ITraceSerializer<ParityLikeTxTrace>>(),
        services.GetRequiredService<IBlockFinder>(), services.GetRequiredService<IReceiptFinder>(), services.GetRequiredService<ISpecProvider>(),
        services.GetRequiredService<ITraceStoreConfig>(), services.GetRequiredService<IJsonRpcConfig>(), index);

    [Fact]
    public async Task A_search_served_by_the_index_gives_the_page_the_stored_traces_give()
    {
        await using NodeHost node = await StartNode();
        TraceStoreChain chain = new(node.App.Services);
        chain.Add();
        chain.Add(Tx(Alice, Bob));
        chain.Add(Tx(Bob, Carol), Tx(Carol, Alice));
        chain.Add(Tx(Bob, Carol));
        chain.Add(Tx(Alice, Carol), Tx(Bob, Alice));
        // The index is created but not yet built, so the first Pages call runs before any
        // BuildNextAsync.
        await using TraceAddressIndex index = NewIndex(node.App.Services);
        OtsRpcModule module = NewModule(node.App.Services, index);
        // Four pages of size 1, two in each direction, are serialized together so that one string
        // comparison covers them all.
        string Pages() => EthereumJsonSerializer.Serialize(new[]
        {
            module.ots_searchTransactionsBefore(Alice, 0, 1).Data, module.ots_searchTransactionsBefore(Alice, 4, 1).Data,
            module.ots_searchTransactionsAfter(Alice, 0, 1).Data, module.ots_searchTransactionsAfter(Alice, 2, 1).Data,
        });

        string fromTraces = Pages();
        // BuildNextAsync returns false once there is nothing left to index.
        while (await index.BuildNextAsync(CancellationToken.None)) { }

        TraceAddressIndex.Candidates? candidates = index.FindCandidates(Alice, 1, 4, backwards: true, 10, CancellationToken.None);
        // Alice appears in blocks 1, 2 and 4, returned newest first because backwards is true;
        // block 3 has none of her transactions.
        Assert.Equal([4, 2, 1], candidates!.Blocks);
        // The pages after the build must match those computed from the traces, character for
        // character.
        Assert.Equal(fromTraces, Pages());
    }

    [Fact]
    public async Task An_index_restarted_from_its_checkpoint_resumes()
    {
        await using NodeHost node = await StartNode();
        TraceStoreChain chain = new(node.App.Services);
        chain.Add();
        await using (TraceAddressIndex anchored = NewIndex(node.App.Services))
        {
            // With only block 0 present, one call makes progress and the next finds nothing.
            Assert.True(await anchored.BuildNextAsync(CancellationToken.None));
            Assert.False(await anchored.BuildNextAsync(CancellationToken.None));
        }

        chain.Add(Tx(Alice, Bob));
        chain.Add(Tx(Bob, Carol));
        // A new index over the same database carries on after block 0, and the two new blocks give
        // two true returns.
        await using (TraceAddressIndex fromEmptyCoverage = NewIndex(node.App.Services))
        {
            Assert.True(await fromEmptyCoverage.BuildNextAsync(CancellationToken.None));
            Assert.True(await fromEmptyCoverage.BuildNextAsync(CancellationToken.None));
        }

        chain.Add(Tx(Carol, Alice));
        await using TraceAddressIndex resumed = NewIndex(node.App.Services);
        Assert.True(await resumed.BuildNextAsync(CancellationToken.None));
        Assert.False(await resumed.BuildNextAsync(CancellationToken.None));
        // Alice is the sender in block 1 and the recipient in block 3; block 2 does not involve
        // her.
        Assert.Equal([3, 1], resumed.FindCandidates(Alice, 1, 3, backwards: true, 10, CancellationToken.None)!.Blocks);
    }
}
