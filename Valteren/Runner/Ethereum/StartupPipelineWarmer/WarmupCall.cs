using Valteren.Core;

namespace Valteren.Runner.Ethereum.StartupPipelineWarmer;

/// <summary>The call object of a warmup eth_call: sender, recipient, gas (hex) and input data.</summary>
public record WarmupCall(Address From, Address To, string Gas, byte[] Input);
