using Valteren.EthStats.Messages;
using Websocket.Client;

namespace Valteren.EthStats.Interfaces;

public interface IMessageSender
{
    /// <summary>
    /// Queues the message on the client as one text frame {"emit": [type, message]}; a null or
    /// blank type is taken from the message's class name.
    /// </summary>
    bool Send<T>(IWebsocketClient client, T message, string type = null) where T : IMessage;
}
