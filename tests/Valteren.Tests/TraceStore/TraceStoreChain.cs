/*
 * Test helper that starts a node with the trace store registered and feeds it blocks through the
 * node's BlockProcessor. Static members supply three funded addresses, a one-spec provider and a
 * genesis state. Add chains each block onto the last one, so block numbers follow the order of Add
 * calls from 0. Tx builds unsigned transactions with preset hashes and senders, and Add fills in
 * their nonces just before processing.
 */
using System.Numerics;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valteren.Blockchain;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Evm.State;
using Valteren.Int256;
using Valteren.Runner.JsonRpc;
using Valteren.Tests.Runner;

namespace Valteren.Tests.TraceStore;

/// <summary>A node with the trace store joined, and blocks fed to its block processor.</summary>
internal sealed class TraceStoreChain
{
    public static readonly Address Alice = new("0x00000000000000000000000000000000000a11ce");
    public static readonly Address Bob = new("0x0000000000000000000000000000000000000b0b");
    public static readonly Address Carol = new("0x00000000000000000000000000000000000ca401");

    public static readonly ISpecProvider SpecProvider = new TestSpecProvider();
    public static readonly IReleaseSpec Spec = SpecProvider.GenesisSpec;

    /// <summary>Alice, Bob and Carol hold 1 ether each.</summary>
    public static readonly WorldState Genesis = WorldState.Empty.With([.. new[] { Alice, Bob, Carol }.Select(static a => (a, Account.Empty with { Balance = BigInteger.Pow(10, 18) }))]);

    private readonly BlockProcessor _processor;
    /// <summary>
    /// Next nonce per sender, carried across all blocks of one chain.
    /// </summary>
    private readonly Dictionary<Address, ulong> _nonces = [];
    private Block? _head;

    public TraceStoreChain(IServiceProvider services) => _processor = services.GetRequiredService<BlockProcessor>();

    public static Task<NodeHost> StartNode(Dictionary<string, string?>? settings = null) =>
        NodeHost.StartAsync(settings, services =>
        {
            services.AddSingleton(SpecProvider);
            services.AddSingleton(Genesis);
            // The same settings feed both the node and the trace store registration; null means no
            // settings.
            TraceStoreRegistration.AddTraceStore(services, new ConfigurationBuilder().AddInMemoryCollection(settings ?? []).Build());
        });

    /// <summary>Processes a block on top of the last one (block 0 first) holding <paramref name="transactions"/>, each given its sender's next nonce.</summary>
    public Block Add(params Transaction[] transactions)
    {
        // The inner assignment stores the sender's next nonce (0 for a new sender) in the
        // transaction, and the dictionary keeps that value plus one, so Alice's transactions get
        // 0, 1, 2.
        foreach (Transaction tx in transactions) _nonces[tx.SenderAddress!] = (tx.Nonce = _nonces.GetValueOrDefault(tx.SenderAddress!)) + 1;
        Block block = NewBlock(_head, transactions);
        _processor.Process(block);
        return _head = block;
    }

    public static Block NewBlock(Block? parent, params Transaction[] transactions)
    {
        // No parent means block 0.
        ulong number = parent is null ? 0 : parent.Number + 1;
        // Timestamps step by 12 from 1000, so block 2 gets 1024; the hash is the Keccak of the
        // number's bytes, so blocks with the same number share a hash.
        BlockHeader header = new(parent?.Hash ?? Hash256.Zero, Keccak.OfAnEmptySequenceRlp, Address.Zero, UInt256.Zero, number, 30_000_000, 1_000 + number * 12, [])
        {
            Hash = Keccak.Compute(BitConverter.GetBytes(number)),
        };
        return new Block(header, transactions, []);
    }

    /// <summary>
    /// Counter shared by all threads and tests, incremented atomically so each Tx gets a distinct
    /// hash.
    /// </summary>
    private static ulong _txCount;

    /// <summary>
    /// Hash and SenderAddress are set directly, with no signature; Nonce is left for Add.
    /// </summary>
    public static Transaction Tx(Address from, Address? to, byte[]? data = null) => new()
    {
        Hash = Keccak.Compute(BitConverter.GetBytes(Interlocked.Increment(ref _txCount) + 1_000_000)),
        SenderAddress = from,
        To = to,
        Value = 5,
        GasLimit = 100_000,
        GasPrice = 1,
        Data = data ?? [],
    };

    private sealed class TestSpecProvider : ISpecProvider
    {
        public IReleaseSpec GenesisSpec { get; } = new Spec();
        /// <summary>
        /// Chain id 1337 with no fork transitions: every activation gets the same spec.
        /// </summary>
        public ulong ChainId => 1337;
        public ForkActivation[] TransitionActivations => [];
        public IReleaseSpec GetSpec(ForkActivation forkActivation) => GenesisSpec;

        private sealed class Spec : IReleaseSpec
        {
            public string Name => "Test";
            public UInt256 BlockReward => UInt256.Zero;
            public ulong DifficultyBombDelay => 0;
            public bool ValidateChainId => true;
            /// <summary>
            /// Precompiles are the addresses whose first 19 bytes are zero and whose last byte is 1
            /// to 10.
            /// </summary>
            public bool IsPrecompile(Address address) => address.Bytes.AsSpan(0, 19).IndexOfAnyExcept((byte)0) < 0 && address.Bytes[19] is >= 1 and <= 10;
        }
    }
}
