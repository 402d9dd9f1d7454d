/*
 * The node-pong ethstats message, likewise carrying only an Id string.
 */
namespace Valteren.EthStats.Messages;

public class NodePongMessage : IMessage
{
    public string Id { get; set; }
}
