/*
 * Greeting for the ethstats server: Id, shared secret and node Info.
 */
using Valteren.EthStats.Messages.Models;

namespace Valteren.EthStats.Messages;

public class HelloMessage : IMessage
{
    public string Id { get; set; }
    public string Secret { get; set; }
    public Info Info { get; set; }
}
