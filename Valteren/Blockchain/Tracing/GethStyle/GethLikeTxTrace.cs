namespace Valteren.Blockchain.Tracing.GethStyle;

/// <summary>A geth-style transaction trace. 004's committed contract gives no members for it.</summary>
public class GethLikeTxTrace
{
}
