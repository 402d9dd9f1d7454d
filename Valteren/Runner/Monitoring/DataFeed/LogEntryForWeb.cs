/*
 * One log of a receipt for the data feed: the emitting address, its data and its topics.
 */
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Runner.Monitoring.DataFeed;

public class LogEntryForWeb
{
    public Address Address { get; set; }
    public byte[] Data { get; set; }
    public Hash256[] Topics { get; set; }
}
