/*
 * Holds the config section fields that ToChainSpec reads. Forks up to Gray Glacier carry block
 * numbers, and forks from Shanghai on carry timestamps.
 */
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle.Json;

/// <summary>The "config" section of a geth-style genesis: the chain id and where each fork starts (a missing fork never starts).</summary>
public class GethGenesisConfigJson
{
    /// <summary>
    /// ChainId is not nullable, so a config without chainId reads as 0 rather than failing.
    /// </summary>
    public ulong ChainId { get; set; }
    /// <summary>
    /// Each nullable block is passed straight into the fork list as that fork's activation block.
    /// </summary>
    public ulong? HomesteadBlock { get; set; }
    public ulong? DaoForkBlock { get; set; }
    public ulong? Eip150Block { get; set; }
    public ulong? Eip155Block { get; set; }
    public ulong? ByzantiumBlock { get; set; }
    public ulong? ConstantinopleBlock { get; set; }
    public ulong? PetersburgBlock { get; set; }
    public ulong? IstanbulBlock { get; set; }
    public ulong? MuirGlacierBlock { get; set; }
    public ulong? BerlinBlock { get; set; }
    public ulong? LondonBlock { get; set; }
    public ulong? ArrowGlacierBlock { get; set; }
    public ulong? GrayGlacierBlock { get; set; }
    /// <summary>
    /// Copied unchanged into the chain spec; it stays null when the key is absent.
    /// </summary>
    public UInt256? TerminalTotalDifficulty { get; set; }
    /// <summary>
    /// These time fields go into the fork list as activation timestamps, with a null block.
    /// </summary>
    public ulong? ShanghaiTime { get; set; }
    public ulong? CancunTime { get; set; }
    public ulong? PragueTime { get; set; }
    public ulong? OsakaTime { get; set; }
    public ulong? AmsterdamTime { get; set; }
}
