// Stand-in for libp2p's gossip (pubsub) protocol: varint-length-prefixed messages on a stream, read and handed on.
using System.Buffers;
using System.Collections.Concurrent;
using Google.Protobuf;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Core.Exceptions;

namespace Valteren.Libp2p.Protocols.Pubsub;

public sealed class GossipProtocol(Action<PeerId, byte[]> onMessage) : ISessionProtocol
{
    private readonly ConcurrentDictionary<IChannel, SemaphoreSlim> _outbound = new();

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

    /// <summary>Keeps the outbound stream for <see cref="PublishAsync"/> until the remote closes it.</summary>
    public async Task DialAsync(IChannel channel, ISessionContext context)
    {
        _outbound[channel] = new SemaphoreSlim(1);
        try
        {
            // Nothing comes back on an outbound stream: this read returns when the remote ends it.
            await channel.ReadAsync(1, ReadBlockingMode.WaitAny, channel.CancellationToken);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            _outbound.TryRemove(channel, out _);
        }
    }

    /// <summary>Sends a message on every outbound stream.</summary>
    public async Task PublishAsync(byte[] message)
    {
        byte[] frame = new byte[CodedOutputStream.ComputeLengthSize(message.Length) + message.Length];
        CodedOutputStream output = new(frame);
        output.WriteBytes(ByteString.CopyFrom(message));
        output.Flush();

        foreach ((IChannel channel, SemaphoreSlim writing) in _outbound)
        {
            await writing.WaitAsync();
            try
            {
                await channel.WriteAsync(new ReadOnlySequence<byte>(frame));
            }
            finally
            {
                writing.Release();
            }
        }
    }
}
