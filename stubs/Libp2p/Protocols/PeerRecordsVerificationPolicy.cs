// Stand-in for libp2p's identify setting on how strictly a peer's signed peer record is checked.
namespace Valteren.Libp2p.Protocols;

public enum PeerRecordsVerificationPolicy
{
    RequireCorrect,
    RequireWithWarning,
    DoesNotRequire,
}
