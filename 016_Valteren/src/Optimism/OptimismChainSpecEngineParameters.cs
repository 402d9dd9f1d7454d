namespace Valteren.Optimism;

/// <summary>The Optimism engine's parameters in a chain spec: when each of its forks activates.</summary>
public class OptimismChainSpecEngineParameters
{
    public string EngineName => "Optimism";

    public string SealEngineType => "Optimism";

    public ulong? BedrockBlockNumber { get; init; }
    public ulong? RegolithTimestamp { get; init; }
    public ulong? CanyonTimestamp { get; init; }
    public ulong? EcotoneTimestamp { get; init; }
    public ulong? FjordTimestamp { get; init; }
    public ulong? GraniteTimestamp { get; init; }
    public ulong? HoloceneTimestamp { get; init; }
    public ulong? IsthmusTimestamp { get; init; }
}
