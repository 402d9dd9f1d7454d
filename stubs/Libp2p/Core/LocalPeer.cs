// Stand-in for libp2p core's local peer: an identity, observable listen addresses, protocols by id, and sessions to peers in this process.
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace Valteren.Libp2p.Core;

public sealed class LocalPeer
{
    private readonly ConcurrentDictionary<string, IProtocol> _protocols = new();
    private readonly List<Session> _sessions = [];

    public PeerId Identity { get; } = PeerId.Random();

    /// <summary>Multiaddresses this peer listens on, e.g. "/ip4/127.0.0.1/tcp/30303".</summary>
    public ObservableCollection<string> ListenAddresses { get; } = [];

    public IReadOnlyList<Session> Sessions
    {
        get { lock (_sessions) return _sessions.ToArray(); }
    }

    public void AddProtocol(IProtocol protocol) => _protocols[protocol.Id] = protocol;

    public T? GetProtocol<T>(string id) where T : class => _protocols.TryGetValue(id, out IProtocol? protocol) ? protocol as T : null;

    /// <summary>Opens a session to another peer in this process; each side gets a session to the other.</summary>
    public Session Connect(LocalPeer remote)
    {
        Session session = new(this, remote);
        lock (_sessions) _sessions.Add(session);
        lock (remote._sessions) remote._sessions.Add(new Session(remote, this));
        return session;
    }

    public sealed class Session
    {
        private readonly LocalPeer _local;
        private readonly LocalPeer _remote;

        internal Session(LocalPeer local, LocalPeer remote)
        {
            _local = local;
            _remote = remote;
        }

        public PeerId RemotePeerId => _remote.Identity;

        public Task<TResponse> DialAsync<TRequest, TResponse>(ISessionProtocol<TRequest, TResponse> protocol, TRequest request) =>
            RunAsync(protocol.Id, (channel, context) => protocol.DialAsync(channel, context, request));

        /// <summary>
        /// Opens a stream: the dialer runs on one end here, the remote's protocol of the same id listens on the other.
        /// </summary>
        private async Task<T> RunAsync<T>(string protocolId, Func<IChannel, ISessionContext, Task<T>> dial)
        {
            ISessionListenerProtocol listener = _remote.GetProtocol<ISessionListenerProtocol>(protocolId)
                ?? throw new InvalidOperationException($"Peer {_remote.Identity} does not support {protocolId}.");

            (PipeChannel local, PipeChannel remote) = PipeChannel.CreatePair();
            Task listening = ListenAsync(listener, remote, new SessionContext(_local.Identity));
            try
            {
                return await dial(local, new SessionContext(_remote.Identity));
            }
            finally
            {
                await local.WriteEofAsync();
                await listening;
                await local.CloseAsync();
            }
        }

        private static async Task ListenAsync(ISessionListenerProtocol listener, PipeChannel channel, ISessionContext context)
        {
            await Task.Yield();
            try
            {
                await listener.ListenAsync(channel, context);
            }
            catch (Exception)
            {
                // A listener's failure ends only its own stream; the dialer sees the stream end.
            }
            finally
            {
                await channel.CloseAsync();
            }
        }
    }
}
