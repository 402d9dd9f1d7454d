using System.Collections.Generic;
using Valteren.Core;

namespace Valteren.Specs.ChainSpecStyle.Json;

/// <summary>A geth-style genesis file: the chain config, the genesis timestamp and the allocated accounts.</summary>
public class GethGenesisJson
{
    public GethGenesisConfigJson? Config { get; set; }
    public ulong Timestamp { get; set; }
    public Dictionary<Address, GethGenesisAllocJson>? Alloc { get; set; }
}
