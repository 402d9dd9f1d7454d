namespace Valteren.Blockchain.FullPruning;

/// <summary>The outcome of a full-pruning request.</summary>
public class PruningStatus
{
}
