using Valteren.Core.Crypto;
using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution;

/// <summary>
/// The arguments of newPayload as one container (EIP-8025's new payload request): the payload, the blob
/// versioned hashes, the parent beacon block root and the execution requests.
/// </summary>
[SszContainer]
public class NewPayloadRequest<TExecutionPayload> where TExecutionPayload : SszExecutionPayload, ISszCodec<TExecutionPayload>, new()
{
    public TExecutionPayload ExecutionPayload { get; set; } = new();

    [SszProgressiveList]
    public Hash256[] VersionedHashes { get; set; } = [];

    public Hash256 ParentBeaconBlockRoot { get; set; } = Hash256.Zero;

    [SszProgressiveList]
    public SszProgressiveBytes[] ExecutionRequests { get; set; } = [];
}
