/*
 * Checks that IdentifyNotifier pushes identify updates to every connected session when the local
 * listen addresses change. Two remote peers each run a push protocol whose Identified handler
 * records the result and queues the sender's identity and sequence number on a channel. The test
 * then reads two pushes per change.
 */
using System.Threading.Channels;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Protocols;
using Xunit;

namespace Valteren.Tests.Libp2p;

public class IdentifyNotifierTests
{
    /// <summary>
    /// Fixes the time at 1,000 ms after the epoch; the first sequence number equals this value.
    /// </summary>
    private sealed class StoppedClock : TimeProvider
    {
        public override DateTimeOffset GetUtcNow() => DateTimeOffset.FromUnixTimeMilliseconds(1_000);
    }

    [Fact]
    public async Task Listen_address_change_pushes_one_rising_sequence_number_to_every_session()
    {
        LocalPeer local = new();
        local.AddProtocol(new IdentifyPushProtocol(local));
        // Unbounded, so the handler's TryWrite never fails because the channel is full.
        Channel<(PeerId To, ulong? Sequence)> pushed = Channel.CreateUnbounded<(PeerId, ulong?)>();
        IdentifyResult? seen = null;
        LocalPeer[] remotes = [new(), new()];
        foreach (LocalPeer remote in remotes)
        {
            IdentifyPushProtocol push = new(remote);
            push.Identified += result =>
            {
                seen = result;
                pushed.Writer.TryWrite((remote.Identity, result.PeerRecordSequence));
            };
            remote.AddProtocol(push);
            local.Connect(remote);
        }
        // The clock stands still, so the second change must still get a higher number.
        new IdentifyNotifier(new StoppedClock()).TrackChanges(local);

        local.ListenAddresses.Add("/ip4/127.0.0.1/tcp/30303");
        (PeerId To, ulong? Sequence)[] first = [await Next(), await Next()];
        local.ListenAddresses.Add("/ip4/127.0.0.1/tcp/30304");
        (PeerId To, ulong? Sequence)[] second = [await Next(), await Next()];

        // Pushes arrive in no fixed order, so both sides are sorted before they are compared.
        PeerId[] everyone = remotes.Select(r => r.Identity).OrderBy(p => p.Value).ToArray();
        Assert.Equal(everyone, first.Select(p => p.To).OrderBy(p => p.Value));
        Assert.Equal(everyone, second.Select(p => p.To).OrderBy(p => p.Value));
        // The first change is numbered 1,000, the clock value, and the second 1,001 although the
        // clock has not moved.
        Assert.All(first, p => Assert.Equal(1_000UL, p.Sequence));
        Assert.All(second, p => Assert.Equal(1_001UL, p.Sequence));
        // The last push seen also carries the local agent and protocol versions.
        Assert.Equal(("dotnet-libp2p/1.0.0", "ipfs/1.0.0"), (seen!.AgentVersion, seen.ProtocolVersion));

        // Waits at most five seconds, so a push that never arrives fails the test.
        async Task<(PeerId, ulong?)> Next() => await pushed.Reader.ReadAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(5));
    }
}
