namespace Valteren.Runner.Ethereum.StartupPipelineWarmer;

/// <summary>A JSON-RPC request sent through the node's own pipeline at startup to warm it.</summary>
public record WarmupRequest(string Method, object?[] Params)
{
    public string Jsonrpc => "2.0";
    public int Id => 1;
}
