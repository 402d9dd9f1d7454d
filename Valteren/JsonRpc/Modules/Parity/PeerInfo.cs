namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>One peer in parity_netPeers.</summary>
public class PeerInfo
{
}
