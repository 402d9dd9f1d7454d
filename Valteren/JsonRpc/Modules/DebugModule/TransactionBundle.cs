using System.Collections.Generic;
using Valteren.Core;
using Valteren.Evm;
using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.JsonRpc.Modules.DebugModule;

/// <summary>Transactions traced together, with the block and state overrides they run under.</summary>
public class TransactionBundle
{
    public TransactionForRpc[] Transactions { get; set; }
    public BlockOverride? BlockOverride { get; set; }
    public Dictionary<Address, AccountOverride>? StateOverrides { get; set; }
}
