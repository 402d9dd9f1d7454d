/*
 * Holds defaults the identify protocol reports: agent and protocol version strings, and the
 * peer-record verification policy.
 */
namespace Valteren.Libp2p.Protocols;

public class IdentifyProtocolSettings
{
    public string AgentVersion { get; set; } = "dotnet-libp2p/1.0.0";
    public string ProtocolVersion { get; set; } = "ipfs/1.0.0";
    public PeerRecordsVerificationPolicy PeerRecordsVerificationPolicy { get; set; } = PeerRecordsVerificationPolicy.RequireWithWarning;
}
