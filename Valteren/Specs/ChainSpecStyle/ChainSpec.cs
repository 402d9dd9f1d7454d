using System.Collections.Generic;
using Valteren.Evm.State;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle;

/// <summary>A chain as loaded from its genesis: identity, forks, engine parameters and the accounts it starts with.</summary>
public class ChainSpec
{
    public ulong ChainId { get; set; }
    public ulong NetworkId { get; set; }
    public ulong GenesisTimestamp { get; set; }
    public UInt256? TerminalTotalDifficulty { get; set; }
    public string SealEngineType { get; set; }
    public IChainSpecParametersProvider EngineChainSpecParametersProvider { get; set; }
    public WorldState GenesisState { get; set; } = WorldState.Empty;

    /// <summary>The named forks in the order they come, each starting at a block or at a timestamp.</summary>
    public List<(string Name, ulong? BlockNumber, ulong? Timestamp)> Forks { get; } = [];

    public ulong? HomesteadBlockNumber { get; set; }
    public ulong? DaoForkBlockNumber { get; set; }
    public ulong? MuirGlacierNumber { get; set; }
    public ulong? ArrowGlacierBlockNumber { get; set; }
    public ulong? GrayGlacierBlockNumber { get; set; }
}
