namespace Valteren.Optimism;

/// <summary>
/// The Optimism engine's parameters in a chain spec. The committed serializer output names no property of it, so it
/// carries none.
/// </summary>
public class OptimismChainSpecEngineParameters
{
}
