using System;
using System.Buffers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Core.Exceptions;

namespace Valteren.Optimism.CL.P2P;

/// <summary>
/// Bounds inbound gossip streams before the negotiated length prefix selects a decoder.
///
/// The inbound body read runs in the gossip dispatcher, so capping concurrency at the read is
/// what keeps a remote blocked mid-body from head-of-line blocking every later gossip stream.
/// Permits are per remote peer, so one peer cannot hold the others out.
/// </summary>
/// <remarks>
/// A stream takes its permit once a length prefix has been read, and returns it when the next
/// prefix is requested or when listening ends. Requesting a permit before the peer has offered a
/// length could otherwise let idle streams reserve all capacity. The network read also carries the
/// configured body deadline linked to channel closure, bounding a body that stalls mid-frame; that
/// timer is reset per bounded read, so a peer steadily trickling bytes could sustain one stream
/// slot for a long time. Simultaneous budgeted bodies are bounded by
/// <see cref="GossipStreamBudget.MaxStreams"/> overall and to one per peer, so the exposure is a
/// fixed small number of trickling peers rather than unbounded.
/// </remarks>
internal sealed class BoundedGossipProtocol(ISessionProtocol inner, GossipStreamBudget budget, TimeSpan? bodyReadTimeout = null) : ISessionProtocol
{
    public string Id => inner.Id;

    public Task DialAsync(IChannel channel, ISessionContext context) => inner.DialAsync(channel, context);

    public async Task ListenAsync(IChannel channel, ISessionContext context)
    {
        // Without a remote peer ID there is no key for the per-peer budget, so the stream is
        // closed instead of being served without a bound.
        PeerId? peer = context.State.RemotePeerId;
        if (peer is null)
        {
            await channel.CloseAsync();
            return;
        }

        // With no deadline configured, a body read fails after stalling for ten seconds.
        BudgetedChannel bounded = new(channel, budget, peer, bodyReadTimeout ?? TimeSpan.FromSeconds(10));
        try
        {
            await inner.ListenAsync(bounded, context);
        }
        finally
        {
            // Returns any permit still held when the listener exits or throws mid-body, so a
            // failed stream cannot keep its peer's slot or a global one.
            bounded.Release();
        }
    }

    private sealed class BudgetedChannel : IChannel
    {
        private readonly IChannel _inner;
        private readonly GossipStreamBudget _budget;
        private readonly PeerId _peer;
        private readonly TimeSpan _bodyReadTimeout;
        private readonly CancellationToken _closed;
        private bool _reserved;

        public BudgetedChannel(IChannel channel, GossipStreamBudget budget, PeerId peer, TimeSpan bodyReadTimeout)
        {
            _inner = channel;
            _budget = budget;
            _peer = peer;
            _bodyReadTimeout = bodyReadTimeout;
            _closed = _inner.CancellationToken;
        }

        public async Task<ulong> ReadVarintUlongAsync(CancellationToken token)
        {
            // Asking for the next prefix means the previous body is done, so its permit is
            // returned first. The prefix read gets no deadline here and holds no permit, so an
            // idle stream costs no capacity.
            Release();
            ulong length = await _inner.ReadVarintUlongAsync(token);

            using CancellationTokenSource waiting = CancellationTokenSource.CreateLinkedTokenSource(token, _closed);
            // Linking to channel closure drops a closed stream's place in the queue. Cancellation
            // surfaces as an exception from AcquireAsync, not as false.
            if (!await _budget.AcquireAsync(_peer, waiting.Token))
            {
                // False means this peer already holds or awaits a slot through another stream.
                // This stream is closed and reported as closed instead of queuing behind it.
                await _inner.CloseAsync();
                throw new ChannelClosedException();
            }

            // Set only after a successful acquire, so Release never returns a permit this channel
            // did not get.
            _reserved = true;
            return length;
        }

        /// <summary>Return the reserved permit. Idempotent.</summary>
        public void Release()
        {
            if (_reserved)
            {
                _budget.Release(_peer);
                _reserved = false;
            }
        }

        public async ValueTask<ReadResult> ReadAsync(int length, ReadBlockingMode blockingMode = ReadBlockingMode.WaitAll, CancellationToken token = default)
        {
            // A fresh deadline per bounded read; when it fires the channel is closed and the read
            // fails as a closed channel.
            using CancellationTokenSource deadline = CancellationTokenSource.CreateLinkedTokenSource(token, _closed);
            deadline.CancelAfter(_bodyReadTimeout);
            try
            {
                return await _inner.ReadAsync(length, blockingMode, deadline.Token);
            }
            catch (OperationCanceledException) when (deadline.IsCancellationRequested && !token.IsCancellationRequested)
            {
                await _inner.CloseAsync();
                throw new ChannelClosedException();
            }
        }

        public ValueTask<IOResult> WriteAsync(ReadOnlySequence<byte> bytes, CancellationToken token = default) => _inner.WriteAsync(bytes, token);

        public ValueTask<IOResult> WriteEofAsync(CancellationToken token = default) => _inner.WriteEofAsync(token);

        public ValueTask CloseAsync() => _inner.CloseAsync();

        public ValueTask AbortAsync() => _inner.AbortAsync();

        public ValueTask CloseReadAsync() => _inner.CloseReadAsync();

        public TaskAwaiter GetAwaiter() => _inner.GetAwaiter();

        /// <summary>
        /// Closure of the wrapped channel, which also cancels permit waits and body reads.
        /// </summary>
        public CancellationToken CancellationToken => _closed;
    }
}

/// <summary>
/// Admits a bounded number of gossip body reads at once, at most one per peer. A peer that
/// already holds or waits for a slot is refused; other waiters are served in arrival order.
/// </summary>
internal sealed class GossipStreamBudget
{
    internal const int MaxStreams = 16;

    private sealed class Waiter(PeerId peer)
    {
        public PeerId Peer { get; } = peer;

        /// <summary>
        /// Continuations run asynchronously, so the SetResult inside the lock in Release never runs
        /// the acquirer's code while the lock is held.
        /// </summary>
        public TaskCompletionSource<bool> Completion { get; } =
            new(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    /// <summary>
    /// Rules: _peers holds every peer that holds or waits for a permit. _active counts permits held
    /// and never exceeds MaxStreams. Waiters exist only while all permits are held.
    /// </summary>
    private readonly HashSet<PeerId> _peers = [];
    private readonly Lock _lock = new();
    private readonly LinkedList<Waiter> _waiting = [];
    private int _active;

    /// <summary>
    /// Wait for a body-read slot. Returns false when the peer already holds or waits for one;
    /// throws when cancelled first, so a closed stream frees its queue position instead of lingering.
    /// </summary>
    internal async Task<bool> AcquireAsync(PeerId peer, CancellationToken token)
    {
        LinkedListNode<Waiter> node;
        lock (_lock)
        {
            // Checked under the lock, so an already cancelled caller neither takes a permit nor is
            // recorded as waiting.
            token.ThrowIfCancellationRequested();

            if (!_peers.Add(peer)) return false;

            if (_active < MaxStreams)
            {
                _active++;
                return true;
            }

            node = _waiting.AddLast(new Waiter(peer));
        }

        // Remove a cancelled waiter under the gate so it cannot linger. TrySetCanceled wins
        // unless the permit was already handed over, in which case the result is returned rather
        // than cancelling a stream holding it.
        CancellationTokenRegistration registration = token.Register(() => Cancel(node, token));
        try
        {
            return await node.Value.Completion.Task;
        }
        finally
        {
            registration.Dispose();
        }
    }

    private void Cancel(LinkedListNode<Waiter> node, CancellationToken token)
    {
        lock (_lock)
        {
            // Completed normally in the meantime.
            if (node.List is null) return;

            // Removing the peer lets it acquire again later. _active is unchanged because the
            // waiter never held a permit.
            _waiting.Remove(node);
            _peers.Remove(node.Value.Peer);
            node.Value.Completion.TrySetCanceled(token);
        }
    }

    /// <summary>
    /// Hand the permit to the oldest waiter, or free it if there is none.
    /// </summary>
    internal void Release(PeerId peer)
    {
        lock (_lock)
        {
            // A peer with no entry is ignored, which keeps a repeated release from lowering
            // _active.
            if (!_peers.Remove(peer)) return;

            LinkedListNode<Waiter>? next = _waiting.First;
            if (next is not null)
            {
                // The permit passes straight to the waiter, so _active stays the same and the
                // waiter's peer stays in _peers. Unlinking the node first makes a racing Cancel
                // see no list and leave the result alone.
                _waiting.RemoveFirst();
                next.Value.Completion.SetResult(true);
            }
            else
            {
                _active--;
            }
        }
    }
}
