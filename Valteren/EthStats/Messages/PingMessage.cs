/*
 * The ethstats ping message; like its siblings it holds just Id.
 */
namespace Valteren.EthStats.Messages;

public class PingMessage : IMessage
{
    public string Id { get; set; }
}
