namespace Valteren.Optimism;

/// <summary>
/// The Optimism engine's parameters in a chain spec. The generated serializer context names no property of it, so it
/// carries none.
/// </summary>
public class OptimismChainSpecEngineParameters
{
}
