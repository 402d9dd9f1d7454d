/*
 * An ethstats latency message whose only data is its Id.
 */
namespace Valteren.EthStats.Messages;

public class LatencyMessage : IMessage
{
    public string Id { get; set; }
}
