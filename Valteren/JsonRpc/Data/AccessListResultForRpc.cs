using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Int256;

namespace Valteren.JsonRpc.Data;

/// <summary>The reply of eth_createAccessList: the access list, the gas used with it, and the error if the call failed.</summary>
public readonly struct AccessListResultForRpc
{
    public AccessListForRpc AccessList { get; init; }
    public UInt256 GasUsed { get; init; }
    public string? Error { get; init; }
}
