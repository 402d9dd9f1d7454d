namespace Valteren.JsonRpc.Modules.Overlay;

/// <summary>Contract creation code given to an overlay call. 004's committed contract gives no members for it.</summary>
public class OverlayCreationCode
{
}
