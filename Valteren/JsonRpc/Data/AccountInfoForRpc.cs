using Valteren.Int256;

namespace Valteren.JsonRpc.Data;

/// <summary>An account's code, balance and nonce.</summary>
public readonly struct AccountInfoForRpc
{
    public byte[]? Code { get; init; }
    public UInt256 Balance { get; init; }
    public UInt256 Nonce { get; init; }
}
