using Valteren.Consensus.Stateless;

namespace Valteren.JsonRpc.Modules.Proof;

/// <summary>The result of a call with the witness that proves the state it read.</summary>
public class CallResultWithProof
{
    public required Witness Witness { get; init; }
}
