/*
 * The node-ping ethstats message; it carries nothing but its Id.
 */
namespace Valteren.EthStats.Messages;

public class NodePingMessage : IMessage
{
    public string Id { get; set; }
}
