/*
 * Contract for ethstats messages: each has a settable string Id.
 */
namespace Valteren.EthStats.Messages;

public interface IMessage
{
    string Id { get; set; }
}
