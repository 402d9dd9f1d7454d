namespace Valteren.Blockchain.FullPruning;

/// <summary>The outcome of a full-pruning request. 004's committed contract gives no members for it.</summary>
public class PruningStatus
{
}
