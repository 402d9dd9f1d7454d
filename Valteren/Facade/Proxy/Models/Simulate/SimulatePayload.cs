namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The request of a simulation over calls of type <typeparamref name="T"/>. 004's committed contract gives no members for it.</summary>
public class SimulatePayload<T>
{
}
