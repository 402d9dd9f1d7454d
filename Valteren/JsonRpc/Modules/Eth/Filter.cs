using System.Collections.Generic;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>A log filter: the addresses, the block range and the topics per position.</summary>
public class Filter
{
    public HashSet<AddressAsKey>? Address { get; set; }
    public BlockParameter FromBlock { get; set; }
    public BlockParameter ToBlock { get; set; }
    public IEnumerable<Hash256[]?>? Topics { get; set; }
    public bool UseIndex { get; set; }
}
