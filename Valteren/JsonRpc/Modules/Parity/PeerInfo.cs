namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>One peer in parity_netPeers. 004's committed contract gives no members for it.</summary>
public class PeerInfo
{
}
