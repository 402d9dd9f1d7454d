namespace Valteren.Blockchain.Tracing.GethStyle;

/// <summary>A geth-style transaction trace.</summary>
public class GethLikeTxTrace
{
}
