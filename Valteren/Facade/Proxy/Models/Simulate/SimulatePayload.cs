namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The request of a simulation over calls of type <typeparamref name="T"/>.</summary>
public class SimulatePayload<T>
{
}
