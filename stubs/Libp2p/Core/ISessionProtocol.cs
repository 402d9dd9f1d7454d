// Stand-in for libp2p core's protocol and session-context interfaces.
namespace Valteren.Libp2p.Core;

public interface IProtocol
{
    string Id { get; }
}

public interface ISessionListenerProtocol : IProtocol
{
    Task ListenAsync(IChannel channel, ISessionContext context);
}

public interface ISessionProtocol : ISessionListenerProtocol
{
    Task DialAsync(IChannel channel, ISessionContext context);
}

public interface ISessionProtocol<TRequest, TResponse> : ISessionListenerProtocol
{
    Task<TResponse> DialAsync(IChannel channel, ISessionContext context, TRequest request);
}

public interface ISessionContext
{
    SessionState State { get; }
}

/// <summary>
/// Only the remote peer id is kept here, whereas libp2p's session state also carries the remote
/// address.
/// </summary>
public sealed class SessionState
{
    public PeerId? RemotePeerId { get; init; }
}

public sealed class SessionContext(PeerId? remotePeerId) : ISessionContext
{
    public SessionState State { get; } = new() { RemotePeerId = remotePeerId };
}
