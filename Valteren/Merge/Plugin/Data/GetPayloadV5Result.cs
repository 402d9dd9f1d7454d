/*
 * Fixes the V5 payload-result base to ExecutionPayloadV3, forwarding every constructor argument to
 * it unchanged and in order.
 */
using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.Data;

public class GetPayloadV5Result(Block block, UInt256 blockFees, BlobsBundleV2 blobsBundle, byte[][] executionRequests, bool shouldOverrideBuilder)
    : GetPayloadV5Result<ExecutionPayloadV3>(block, blockFees, blobsBundle, executionRequests, shouldOverrideBuilder);
