using System.Collections.Generic;

namespace Valteren.Specs.ChainSpecStyle;

/// <summary>The consensus engine of a chain spec and its parameters.</summary>
public interface IChainSpecParametersProvider
{
    IEnumerable<IChainSpecEngineParameters> AllChainSpecParameters { get; }
}
