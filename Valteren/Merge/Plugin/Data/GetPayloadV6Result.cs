using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.Data;

/// <summary>
/// Built on the same V5 base as GetPayloadV5Result, with the Amsterdam payload (ExecutionPayloadV4); block and
/// blobsBundle may be null here. They are passed to the base exactly as received.
/// </summary>
public class GetPayloadV6Result(Block? block, UInt256 blockFees, BlobsBundleV2? blobsBundle, byte[][] executionRequests, bool shouldOverrideBuilder)
    : GetPayloadV5Result<ExecutionPayloadV4>(block, blockFees, blobsBundle, executionRequests, shouldOverrideBuilder);
