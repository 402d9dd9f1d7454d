using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_getPayloadV2's answer: the payload of the built block and its value.</summary>
public class GetPayloadV2Result<TExecutionPayload>(Block? block, UInt256 blockFees)
    where TExecutionPayload : ExecutionPayload, IExecutionPayloadFactory<TExecutionPayload>
{
    public virtual TExecutionPayload? ExecutionPayload { get; } = block is null ? null : TExecutionPayload.Create(block);
    public UInt256 BlockValue { get; } = blockFees;
}
