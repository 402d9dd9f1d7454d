namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The error of a simulated call. 004's committed contract gives no members for it.</summary>
public class Error
{
}
