/*
 * An ethstats pending message with the Id field and nothing else.
 */
namespace Valteren.EthStats.Messages;

public class PendingMessage : IMessage
{
    public string Id { get; set; }
}
