namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The result of one simulated call. 004's committed contract gives no members for it.</summary>
public class SimulateCallResult
{
}
