using Valteren.Core.Collections;

namespace Valteren.Consensus.Stateless;

/// <summary>What a stateless client needs to execute a block: contract codes, state trie nodes, keys and ancestor headers (RLP).</summary>
public class Witness : IDisposable
{
    public required IOwnedReadOnlyList<byte[]> Codes { get; init; }
    public required IOwnedReadOnlyList<byte[]> State { get; init; }
    public required IOwnedReadOnlyList<byte[]> Keys { get; init; }
    public required IOwnedReadOnlyList<byte[]> Headers { get; init; }

    /// <summary>Releases the four lists.</summary>
    public void Dispose()
    {
        Codes.Dispose();
        State.Dispose();
        Keys.Dispose();
        Headers.Dispose();
    }
}
