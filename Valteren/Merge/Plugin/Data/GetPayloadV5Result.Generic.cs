using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_getPayloadV5's answer: as V4's, its blobs with cell proofs (<see cref="BlobsBundleV2"/>).</summary>
public class GetPayloadV5Result<TExecutionPayload>(Block? block, UInt256 blockFees, BlobsBundleV2? blobsBundle, byte[][] executionRequests, bool shouldOverrideBuilder)
    : GetPayloadV4Result<TExecutionPayload>(block, blockFees, null, executionRequests, shouldOverrideBuilder)
    where TExecutionPayload : ExecutionPayload, IExecutionPayloadFactory<TExecutionPayload>
{
    public new BlobsBundleV2? BlobsBundle { get; } = blobsBundle;
}
