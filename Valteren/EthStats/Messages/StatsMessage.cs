/*
 * An ethstats stats message, holding only the Id from IMessage.
 */
namespace Valteren.EthStats.Messages;

public class StatsMessage : IMessage
{
    public string Id { get; set; }
}
