// Stand-in for libp2p core's ChannelClosedException: a read or write found the channel closed.
namespace Valteren.Libp2p.Core.Exceptions;

public class ChannelClosedException : Exception
{
    public ChannelClosedException() : base("The channel is closed.") { }
}
