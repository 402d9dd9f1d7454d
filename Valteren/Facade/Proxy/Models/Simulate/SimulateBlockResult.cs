using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Facade.Eth;

namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>
/// A simulated block with the result of each of its calls: under "calls" for plain simulation results, under
/// "traces" for trace results.
/// </summary>
public class SimulateBlockResult<T>(Block source, bool includeFullTransactionData, ISpecProvider specProvider)
    : BlockForRpc(source, includeFullTransactionData, specProvider)
{
    private static readonly bool IsCallResult = typeof(T) == typeof(SimulateCallResult);

    private readonly IReadOnlyCollection<T> _results = [];

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyCollection<T> Calls
    {
        get => IsCallResult ? _results : null;
        init => _results = value;
    }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyCollection<T> Traces => IsCallResult ? null : _results;
}
