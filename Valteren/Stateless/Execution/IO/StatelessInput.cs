using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution.IO;

// Schema per EIP-8025 (proof_engine_new_payload); the execution witness is kept as a sub-container.
[SszContainer]
public partial class StatelessInput<TExecutionPayload> where TExecutionPayload : SszExecutionPayload, ISszCodec<TExecutionPayload>, new()
{
    /// <summary>
    /// SSZ encodes container fields in order; reordering these properties changes the serialized
    /// bytes and hash root.
    /// </summary>
    public NewPayloadRequest<TExecutionPayload> NewPayloadRequest { get; set; }
    public ExecutionWitness Witness { get; set; }
    public ulong ChainId { get; set; }
}
