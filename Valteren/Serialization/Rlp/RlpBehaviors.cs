namespace Valteren.Serialization.Rlp;

[Flags]
public enum RlpBehaviors
{
    None = 0,
    /// <summary>Decoders leave hashes unset; the caller knows them already.</summary>
    ExcludeHashes = 1,
    /// <summary>A typed transaction is written as its type byte and payload, not wrapped in a byte string.</summary>
    SkipTypedWrapping = 2,
}
