/*
 * Sends identify push to every open session when the local peer's listen addresses change. Each
 * burst shares one sequence number taken from UTC milliseconds. A compare-and-swap loop on shared
 * state keeps numbers strictly increasing. Without the push protocol, nothing subscribes.
 */
using Valteren.Libp2p.Core;
using System.Threading;

namespace Valteren.Libp2p.Protocols;

public class IdentifyNotifier
{
    private readonly TimeProvider _timeProvider;
    private long _lastSequence;

    public IdentifyNotifier() : this(TimeProvider.System) { }

    public IdentifyNotifier(TimeProvider timeProvider)
    {
        ArgumentNullException.ThrowIfNull(timeProvider);
        _timeProvider = timeProvider;
    }

    public void TrackChanges(LocalPeer libp2pPeer)
    {
        ISessionProtocol<ulong, ulong>? identifyPush = libp2pPeer.GetProtocol<ISessionProtocol<ulong, ulong>>("/ipfs/id/push/1.0.0");
        if (identifyPush is null)
        {
            return;
        }

        libp2pPeer.ListenAddresses.CollectionChanged += (_, _) =>
        {
            ulong sequenceNumber = NextSequence();
            // ToList snapshots sessions so the collection may change while dialing.
            foreach (LocalPeer.Session session in libp2pPeer.Sessions.ToList())
            {
                // Dials are not awaited, so failures are not observed here.
                _ = session.DialAsync(identifyPush, sequenceNumber);
            }
        };
    }

    private ulong NextSequence()
    {
        long now = _timeProvider.GetUtcNow().ToUnixTimeMilliseconds();
        long last, next;
        do
        {
            last = Interlocked.Read(ref _lastSequence);
            // If the clock stalls (now 1000, last 1000), next becomes 1001; checked throws at
            // long.MaxValue.
            next = Math.Max(now, checked(last + 1));
        } while (Interlocked.CompareExchange(ref _lastSequence, next, last) != last);

        return (ulong)next;
    }
}
