// Stand-in for libp2p's gossip (pubsub) protocol: varint-length-prefixed messages on a stream, read and handed on.
using System.Buffers;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Core.Exceptions;

namespace Valteren.Libp2p.Protocols.Pubsub;

public sealed class GossipProtocol(Action<PeerId, byte[]> onMessage) : ISessionProtocol
{
    public string Id => "/meshsub/1.1.0";

    /// <summary>Reads messages until the stream ends, handing each to the callback with its sender.</summary>
    public async Task ListenAsync(IChannel channel, ISessionContext context)
    {
        PeerId peer = context.State.RemotePeerId!;
        try
        {
            while (true)
            {
                ulong length = await channel.ReadVarintUlongAsync(default);
                ReadResult body = await channel.ReadAsync(checked((int)length));
                if (body.Result != IOResult.Ok) return;
                onMessage(peer, body.Data.ToArray());
            }
        }
        catch (ChannelClosedException)
        {
        }
    }

    /// <summary>Keeps an outbound stream open until the remote closes it; nothing is sent on it here.</summary>
    public async Task DialAsync(IChannel channel, ISessionContext context)
    {
        try
        {
            // Nothing comes back on an outbound stream: this read returns when the remote ends it.
            await channel.ReadAsync(1, ReadBlockingMode.WaitAny, channel.CancellationToken);
        }
        catch (OperationCanceledException)
        {
        }
    }
}
