/*
 * Holds the result of stateless validation as an SSZ container: a request hash, a success flag, a
 * chain ID and a schema ID.
 */
using Valteren.Core.Crypto;
using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution.IO;

[SszContainer]
public partial struct StatelessValidationResult
{
    /// <summary>
    /// A Hash256 stands in for the request, so the result does not carry the request itself.
    /// </summary>
    [SszField(0)] public Hash256 NewPayloadRequestRoot { get; set; }
    [SszField(1)] public bool IsSuccess { get; set; }
    [SszField(2)] public ulong ChainId { get; set; }
    // EIP-8025 schema ID.
    [SszField(3)] public ushort SchemaId { get; set; }
}
