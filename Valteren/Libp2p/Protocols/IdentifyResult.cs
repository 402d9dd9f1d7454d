/*
 * Holds a remote peer's identify response as an init-only record, where only the peer id must be
 * set.
 */
using System.Collections.Generic;
using Google.Protobuf;
using Valteren.Libp2p.Core;

namespace Valteren.Libp2p.Protocols
{
    /// <summary>
    /// Parsed identify response from a remote peer.
    /// </summary>
    public sealed record IdentifyResult
    {
        public required PeerId PeerId { get; init; }
        public string? AgentVersion { get; init; }
        public string? ProtocolVersion { get; init; }
        /// <summary>
        /// Both lists default to empty rather than null when a response leaves them out.
        /// </summary>
        public IReadOnlyList<string> Protocols { get; init; } = [];
        public IReadOnlyList<ByteString> ListenAddresses { get; init; } = [];
        public ByteString? ObservedAddress { get; init; }
        public ByteString? SignedPeerRecord { get; init; }
        /// <summary>
        /// Stays null when no sequence number is set.
        /// </summary>
        public ulong? PeerRecordSequence { get; init; }
    }
}
