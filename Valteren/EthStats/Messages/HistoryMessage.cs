/*
 * An ethstats history message; it carries just the required string Id.
 */
namespace Valteren.EthStats.Messages;

public class HistoryMessage : IMessage
{
    public string Id { get; set; }
}
