namespace Valteren.Facade.Proxy.Models.Simulate;

/// <summary>The error of a simulated call.</summary>
public class Error
{
}
