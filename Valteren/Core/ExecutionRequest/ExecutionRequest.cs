namespace Valteren.Core.ExecutionRequest;

/// <summary>An EIP-7685 execution request: its type byte and its type-specific payload.</summary>
public class ExecutionRequest
{
    public byte RequestType { get; set; }
    public byte[]? RequestData { get; set; }
}
