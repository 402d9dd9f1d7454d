namespace Valteren.Blockchain.Tracing.GethStyle;

/// <summary>The options of a geth-style trace request.</summary>
public class GethTraceOptions
{
}
