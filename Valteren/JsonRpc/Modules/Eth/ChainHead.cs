using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>The head block the capabilities refer to.</summary>
public readonly struct ChainHead
{
    public ulong Number { get; init; }
    public Hash256? Hash { get; init; }
}
