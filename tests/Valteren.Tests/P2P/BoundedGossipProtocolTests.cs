/*
 * Covers GossipStreamBudget, which caps concurrent gossip streams at one per peer and at most
 * MaxStreams in total, queuing waiters in order. It also covers BoundedGossipProtocol, which wraps
 * a gossip protocol with that budget and a per-message deadline. The tests check refusal and
 * queuing, closing a stalled stream and returning its permit, and that a reader's own cancellation
 * does not close the stream.
 */
using System.Buffers;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Protocols.Pubsub;
using Valteren.Optimism.CL.P2P;
using Xunit;

namespace Valteren.Tests.P2P;

public class BoundedGossipProtocolTests
{
    [Fact]
    public async Task Budget_admits_sixteen_streams_one_per_peer_and_serves_waiters_in_order()
    {
        GossipStreamBudget budget = new();
        // Eighteen peers: the first MaxStreams fill the budget and the last two have to wait.
        PeerId[] peers = Enumerable.Range(0, 18).Select(i => new PeerId($"peer{i}")).ToArray();
        for (int i = 0; i < GossipStreamBudget.MaxStreams; i++)
        {
            Assert.True(await budget.AcquireAsync(peers[i], default));
        }

        // A peer that already holds a permit is refused at once rather than queued.
        Assert.False(await budget.AcquireAsync(peers[0], default));
        // With the budget full, these two acquisitions stay pending.
        Task<bool> seventeenth = budget.AcquireAsync(peers[16], default);
        Task<bool> eighteenth = budget.AcquireAsync(peers[17], default);
        Assert.False(seventeenth.IsCompleted);

        // Releasing one permit completes only the earliest waiter; the later one keeps waiting
        // until another permit is released.
        budget.Release(peers[3]);
        Assert.True(await seventeenth.WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.False(eighteenth.IsCompleted);
        budget.Release(peers[4]);
        Assert.True(await eighteenth.WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task Body_that_overruns_its_deadline_closes_the_stream_and_returns_the_permit()
    {
        GossipStreamBudget budget = new();
        List<byte[]> delivered = [];
        // A 100 ms deadline, so a stalled body overruns it quickly.
        BoundedGossipProtocol bounded = new(new GossipProtocol((_, message) => delivered.Add(message)), budget, TimeSpan.FromMilliseconds(100));
        (PipeChannel sender, PipeChannel stream) = PipeChannel.CreatePair();
        PeerId peer = new("slow");
        Task listening = bounded.ListenAsync(stream, new SessionContext(peer));

        // Announces a 10-byte body and sends 3 bytes of it.
        await sender.WriteAsync(new ReadOnlySequence<byte>([10, 1, 2, 3]));
        // The listen call must finish on its own once the deadline passes.
        await listening.WaitAsync(TimeSpan.FromSeconds(5));

        // The partial message is never delivered, the stream is cancelled, the sender sees the
        // channel end, and the permit comes back, so the same peer can acquire again.
        Assert.Empty(delivered);
        Assert.True(stream.CancellationToken.IsCancellationRequested);
        Assert.Equal(IOResult.Ended, (await sender.ReadAsync(1)).Result);
        Assert.True(await budget.AcquireAsync(peer, default));
    }

    [Fact]
    public async Task Callers_own_cancellation_is_not_reported_as_a_closed_channel()
    {
        // Captures the channel the wrapper passes to the inner protocol, so the test reads through
        // the bounded wrapper.
        ChannelCatcher inner = new();
        BoundedGossipProtocol bounded = new(inner, new GossipStreamBudget(), TimeSpan.FromSeconds(30));
        (PipeChannel sender, PipeChannel stream) = PipeChannel.CreatePair();
        Task listening = bounded.ListenAsync(stream, new SessionContext(new PeerId("peer")));
        IChannel channel = await inner.Channel.Task.WaitAsync(TimeSpan.FromSeconds(5));

        using CancellationTokenSource cancel = new(TimeSpan.FromMilliseconds(50));
        // The read is cancelled by the caller's own 50 ms token and surfaces as
        // OperationCanceledException.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => channel.ReadAsync(1, ReadBlockingMode.WaitAll, cancel.Token).AsTask());

        // The underlying stream stays open, because that cancellation belonged to the caller and
        // not to the stream.
        Assert.False(stream.CancellationToken.IsCancellationRequested);
        // Closing both ends lets the listen call finish.
        await sender.CloseAsync();
        await stream.CloseAsync();
        await listening.WaitAsync(TimeSpan.FromSeconds(5));
    }

    /// <summary>
    /// Inner protocol that hands out the channel it is given and then waits on it.
    /// </summary>
    private sealed class ChannelCatcher : ISessionProtocol
    {
        /// <summary>
        /// Continuations run asynchronously, so the test's await does not resume inline inside
        /// ListenAsync.
        /// </summary>
        public TaskCompletionSource<IChannel> Channel { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public string Id => "/catcher";

        public Task DialAsync(IChannel channel, ISessionContext context) => Task.CompletedTask;

        public async Task ListenAsync(IChannel channel, ISessionContext context)
        {
            Channel.SetResult(channel);
            // Awaits the channel, so ListenAsync does not return before that awaited task does.
            await channel;
        }
    }
}
