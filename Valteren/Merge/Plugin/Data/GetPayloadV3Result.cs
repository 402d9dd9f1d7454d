using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_getPayloadV3's answer: as V2's, with the blobs and whether the builder's payload should be preferred.</summary>
public class GetPayloadV3Result<TExecutionPayload>(Block? block, UInt256 blockFees, BlobsBundleV1? blobsBundle, bool shouldOverrideBuilder)
    : GetPayloadV2Result<TExecutionPayload>(block, blockFees)
    where TExecutionPayload : ExecutionPayload, IExecutionPayloadFactory<TExecutionPayload>
{
    public BlobsBundleV1? BlobsBundle { get; } = blobsBundle;
    public bool ShouldOverrideBuilder { get; } = shouldOverrideBuilder;
}
