/*
 * Registers at module load the 34 JSON-RPC method names of this module: the `engine_` calls across
 * their numbered versions and two `testing_` calls. The names go to `RpcKnownMethodNamesRegistry`.
 */
namespace Valteren.JsonRpc;

using System;
using System.Runtime.CompilerServices;

internal static class GeneratedRpcMethodNamesProvider
{
    [ModuleInitializer]
    internal static void Register() =>
        RpcKnownMethodNamesRegistry.Register(RpcMethodNames);

    /// <summary>
    /// The names are listed in ordinal order. The static field initializer runs before `Register`
    /// first reads this array, so the array is never null when it is passed on.
    /// </summary>
    private static readonly String[] RpcMethodNames = ["engine_exchangeCapabilities", "engine_exchangeTransitionConfigurationV1", "engine_forkchoiceUpdatedV1", "engine_forkchoiceUpdatedV2", "engine_forkchoiceUpdatedV3", "engine_forkchoiceUpdatedV4", "engine_forkchoiceUpdatedV5", "engine_getBlobsV1", "engine_getBlobsV2", "engine_getBlobsV3", "engine_getBlobsV4", "engine_getClientVersionV1", "engine_getInclusionListV1", "engine_getPayloadBodiesByHashV1", "engine_getPayloadBodiesByHashV2", "engine_getPayloadBodiesByRangeV1", "engine_getPayloadBodiesByRangeV2", "engine_getPayloadV1", "engine_getPayloadV2", "engine_getPayloadV3", "engine_getPayloadV4", "engine_getPayloadV5", "engine_getPayloadV6", "engine_newPayloadV1", "engine_newPayloadV2", "engine_newPayloadV3", "engine_newPayloadV4", "engine_newPayloadV5", "engine_newPayloadV6", "engine_newPayloadWithWitnessV4", "engine_newPayloadWithWitnessV5", "engine_newPayloadWithWitnessV6", "testing_buildBlockV1", "testing_commitBlockV1"];
}
