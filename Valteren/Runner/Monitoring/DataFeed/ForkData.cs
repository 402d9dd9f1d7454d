namespace Valteren.Runner.Monitoring.DataFeed;

/// <summary>The chain's head block with the numbers of its safe and finalized blocks.</summary>
public class ForkData
{
    public BlockForWeb Head { get; set; }
    public ulong Safe { get; set; }
    public ulong Finalized { get; set; }
}
