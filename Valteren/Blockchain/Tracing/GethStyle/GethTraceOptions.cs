namespace Valteren.Blockchain.Tracing.GethStyle;

/// <summary>The options of a geth-style trace request. 004's committed contract gives no members for it.</summary>
public class GethTraceOptions
{
}
