using Valteren.Core;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>How a call ended (gas used, output) or a creation (gas used, the new contract's address and code).</summary>
public class ParityTraceResult
{
    public long GasUsed { get; set; }
    public byte[]? Output { get; set; }
    public Address? Address { get; set; }
    public byte[]? Code { get; set; }
}
