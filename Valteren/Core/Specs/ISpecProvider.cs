using Valteren.Int256;

namespace Valteren.Core.Specs;

/// <summary>A chain's identity and the release spec in force at each point of it.</summary>
public interface ISpecProvider
{
    ForkActivation? MergeBlockNumber => null;

    /// <summary>The timestamp of the first fork that starts by time; <see cref="ulong.MaxValue"/> when there is none.</summary>
    ulong TimestampFork => ulong.MaxValue;

    UInt256? TerminalTotalDifficulty => null;

    IReleaseSpec GenesisSpec { get; }

    bool GenesisStateUnavailable => false;

    ulong? DaoBlockNumber => null;

    ulong? BeaconChainGenesisTimestamp => null;

    ulong NetworkId => ChainId;

    ulong ChainId { get; }

    string SealEngine => string.Empty;

    /// <summary>Every point after genesis where the spec changes, in order.</summary>
    ForkActivation[] TransitionActivations { get; }

    IReleaseSpec GetSpec(ForkActivation forkActivation);
}
