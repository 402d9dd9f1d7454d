using System;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Protocols;
using Valteren.Libp2p.Protocols.Pubsub;

namespace Valteren.Optimism.CL.P2P;

/// <summary>
/// The program's libp2p peer when P2P is on: identify-push to every session whenever the listen addresses
/// change, and inbound gossip read through <see cref="BoundedGossipProtocol"/> under one shared
/// <see cref="GossipStreamBudget"/>.
/// </summary>
public static class GossipHost
{
    public static LocalPeer Start(string listenAddress, Action<PeerId, byte[]> onGossip)
    {
        LocalPeer peer = new();
        peer.AddProtocol(new IdentifyPushProtocol(peer));
        peer.AddProtocol(new BoundedGossipProtocol(new GossipProtocol(onGossip), new GossipStreamBudget()));
        new IdentifyNotifier().TrackChanges(peer);
        peer.ListenAddresses.Add(listenAddress);
        return peer;
    }
}
