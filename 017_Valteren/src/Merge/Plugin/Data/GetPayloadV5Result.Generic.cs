using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Serialization.Json;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_getPayloadV5's answer: the payload of the built block, its value, its blobs and execution requests.</summary>
public class GetPayloadV5Result<TExecutionPayload>(Block? block, UInt256 blockFees, BlobsBundleV2? blobsBundle, byte[][] executionRequests, bool shouldOverrideBuilder)
    where TExecutionPayload : ExecutionPayload, IExecutionPayloadFactory<TExecutionPayload>
{
    public virtual TExecutionPayload? ExecutionPayload { get; } = block is null ? null : TExecutionPayload.Create(block);
    public UInt256 BlockValue { get; } = blockFees;
    public BlobsBundleV2? BlobsBundle { get; } = blobsBundle;

    [JsonConverter(typeof(ExecutionRequestsByteArrayArrayConverter))]
    public byte[][]? ExecutionRequests { get; } = executionRequests;

    public bool ShouldOverrideBuilder { get; } = shouldOverrideBuilder;
}
