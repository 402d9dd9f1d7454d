namespace Valteren.JsonRpc.Modules.Overlay;

/// <summary>Contract creation code given to an overlay call.</summary>
public class OverlayCreationCode
{
}
