using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Serialization.Json;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_getPayloadV4's answer: as V3's, with the block's execution requests (EIP-7685).</summary>
public class GetPayloadV4Result<TExecutionPayload>(Block? block, UInt256 blockFees, BlobsBundleV1? blobsBundle, byte[][]? executionRequests, bool shouldOverrideBuilder)
    : GetPayloadV3Result<TExecutionPayload>(block, blockFees, blobsBundle, shouldOverrideBuilder)
    where TExecutionPayload : ExecutionPayload, IExecutionPayloadFactory<TExecutionPayload>
{
    [JsonConverter(typeof(ExecutionRequestsByteArrayArrayConverter))]
    public byte[][]? ExecutionRequests { get; } = executionRequests;
}
