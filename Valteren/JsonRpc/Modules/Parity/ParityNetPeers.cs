/*
 * Counts of active, connected and maximum peers, with the listed peers' details.
 */
namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>The reply of parity_netPeers.</summary>
public class ParityNetPeers
{
    public int Active { get; set; }
    public int Connected { get; set; }
    public int Max { get; set; }
    public PeerInfo[] Peers { get; set; }
}
