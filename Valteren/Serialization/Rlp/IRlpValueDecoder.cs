using Valteren.Serialization.FluentRlp;

namespace Valteren.Serialization.Rlp;

/// <summary>Reads one item of <typeparamref name="T"/> at the reader's position.</summary>
public interface IRlpValueDecoder<out T>
{
    T? Decode(scoped ref RlpReader reader, RlpBehaviors behaviors = RlpBehaviors.None);
}
