/*
 * An ethstats block message holding only the Id IMessage requires.
 */
namespace Valteren.EthStats.Messages;

public class BlockMessage : IMessage
{
    public string Id { get; set; }
}
