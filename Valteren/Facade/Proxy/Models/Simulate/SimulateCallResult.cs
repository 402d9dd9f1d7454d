namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The result of one simulated call.</summary>
public class SimulateCallResult
{
}
