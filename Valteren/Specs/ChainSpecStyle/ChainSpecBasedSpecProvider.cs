/*
 * Maps a block number and timestamp to a release spec for a chain spec. The constructor collects
 * fork starts and engine-parameter transitions into two sorted arrays, block 0 always included.
 * GetSpec reduces an activation to the latest block start and latest timestamp start at or before
 * it, and caches one spec per pair. A spec turns on each listed fork whose block or timestamp has
 * been reached, then lets every engine parameter set apply its own values.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Valteren.Core.Specs;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle;

/// <summary>
/// The release specs of a loaded chain spec. A spec changes at every fork start and wherever the engine's
/// parameters change; forks that start by time apply from their timestamp whatever the block number.
/// </summary>
public sealed class ChainSpecBasedSpecProvider : ISpecProvider
{
    private readonly ChainSpec _chainSpec;
    private readonly ulong[] _blockTransitions;
    private readonly ulong[] _timestampTransitions;
    private readonly ConcurrentDictionary<(ulong BlockNumber, ulong? Timestamp), ReleaseSpec> _specs = new();

    public ChainSpecBasedSpecProvider(ChainSpec chainSpec)
    {
        _chainSpec = chainSpec;
        // Block 0 is always a transition, so the Last lookup in GetSpec always finds a start, even
        // for block 0.
        SortedSet<ulong> blockNumbers = [0];
        SortedSet<ulong> timestamps = [];
        foreach ((_, ulong? blockNumber, ulong? timestamp) in chainSpec.Forks)
        {
            if (blockNumber.HasValue) blockNumbers.Add(blockNumber.Value);
            if (timestamp.HasValue) timestamps.Add(timestamp.Value);
        }

        foreach (IChainSpecEngineParameters parameters in chainSpec.EngineChainSpecParametersProvider.AllChainSpecParameters)
        {
            parameters.AddTransitions(blockNumbers, timestamps);
        }

        _blockTransitions = [.. blockNumbers];
        _timestampTransitions = [.. timestamps];
        ulong lastBlock = _blockTransitions[^1];
        // Block starts after genesis come first, then each timestamp start paired with the last
        // block start: blocks {0, 100, 200} and timestamp {5000} give (100), (200) and (200,
        // 5000).
        TransitionActivations =
        [
            .. _blockTransitions.Skip(1).Select(n => new ForkActivation(n)),
            .. _timestampTransitions.Select(t => new ForkActivation(lastBlock, t)),
        ];
        // With no timestamp transitions, ulong.MaxValue stands for no timestamp fork.
        TimestampFork = _timestampTransitions.Length > 0 ? _timestampTransitions[0] : ulong.MaxValue;
        // This must come last, because GetSpec reads both transition arrays.
        GenesisSpec = GetSpec(new ForkActivation(0, chainSpec.GenesisTimestamp));
    }

    public ulong TimestampFork { get; }
    public UInt256? TerminalTotalDifficulty => _chainSpec.TerminalTotalDifficulty;
    public IReleaseSpec GenesisSpec { get; }
    public ulong? DaoBlockNumber => _chainSpec.DaoForkBlockNumber;
    public ulong NetworkId => _chainSpec.NetworkId;
    public ulong ChainId => _chainSpec.ChainId;
    public string SealEngine => _chainSpec.SealEngineType;
    public ForkActivation[] TransitionActivations { get; }

    public IReleaseSpec GetSpec(ForkActivation forkActivation)
    {
        ulong blockStart = _blockTransitions.Last(n => n <= forkActivation.BlockNumber);
        ulong? timestampStart = null;
        foreach (ulong timestamp in _timestampTransitions)
        {
            if (timestamp <= forkActivation.Timestamp) timestampStart = timestamp;
        }

        // Every activation inside the same pair of intervals shares one cached spec object; the
        // static lambda receives this as an argument, so no closure is captured.
        return _specs.GetOrAdd((blockStart, timestampStart), static (start, self) => self.BuildSpec(start.BlockNumber, start.Timestamp), this);
    }

    private ReleaseSpec BuildSpec(ulong startBlock, ulong? startTimestamp)
    {
        ReleaseSpec spec = new();
        foreach ((string name, ulong? blockNumber, ulong? timestamp) in _chainSpec.Forks)
        {
            // Comparisons with a null block or timestamp are false, so a fork counts only through
            // the value it has set.
            if (!(blockNumber <= startBlock || timestamp <= startTimestamp)) continue;

            // Forks apply in list order, so Name ends as the last fork reached, and flags are only
            // ever set, never cleared.
            spec.Name = name;
            switch (name)
            {
                case "SpuriousDragon": spec.ValidateChainId = true; break;
                case "Byzantium": spec.IsEip198Enabled = true; break;
                case "Istanbul": spec.IsEip152Enabled = true; break;
                case "Cancun": spec.IsEip4844Enabled = true; break;
                case "Prague": spec.IsEip2537Enabled = true; break;
                case "Osaka": spec.IsEip7951Enabled = true; break;
            }
        }

        foreach (IChainSpecEngineParameters parameters in _chainSpec.EngineChainSpecParametersProvider.AllChainSpecParameters)
        {
            // Engine parameters run after the fork flags, so they can override what the forks set.
            parameters.ApplyToReleaseSpec(spec, startBlock, startTimestamp);
        }

        return spec;
    }
}
