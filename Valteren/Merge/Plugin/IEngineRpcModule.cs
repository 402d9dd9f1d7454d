using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin;

/// <summary>
/// The engine API's newPayload methods: V1 (Paris), V2 (Shanghai), V3 (Cancun: blob versioned hashes and the
/// parent beacon block root), V4 (Prague: execution requests), V5 (Amsterdam: block access list and slot number)
/// and V6 (with the inclusion list, answering <see cref="PayloadStatusV2"/>); the WithWitness methods take what
/// the same-numbered newPayload takes and answer the execution witness too. forkchoiceUpdated sets the head and,
/// given payload attributes (V1 without withdrawals, V2 with, V3 on with the parent beacon block root, V4 on with the
/// slot number), builds a payload on it; getPayload answers that payload in its version's form: V1 Paris, V2
/// Shanghai, V3 Cancun, V4 Prague, V5 Osaka, V6 Amsterdam.
/// </summary>
[RpcModule("Engine")]
public interface IEngineRpcModule : IRpcModule
{
    Task<ResultWrapper<PayloadStatusV1>> engine_newPayloadV1(ExecutionPayload executionPayload);

    Task<ResultWrapper<PayloadStatusV1>> engine_newPayloadV2(ExecutionPayload executionPayload);

    Task<ResultWrapper<PayloadStatusV1>> engine_newPayloadV3(ExecutionPayloadV3 executionPayload, byte[]?[] blobVersionedHashes, Hash256? parentBeaconBlockRoot);

    Task<ResultWrapper<PayloadStatusV1>> engine_newPayloadV4(ExecutionPayloadV3 executionPayload, byte[]?[] blobVersionedHashes, Hash256? parentBeaconBlockRoot,
        byte[][]? executionRequests);

    Task<ResultWrapper<PayloadStatusV1>> engine_newPayloadV5(ExecutionPayloadV4 executionPayload, byte[]?[] blobVersionedHashes, Hash256? parentBeaconBlockRoot,
        byte[][]? executionRequests);

    Task<ResultWrapper<PayloadStatusV2>> engine_newPayloadV6(ExecutionPayloadV4 executionPayload, byte[]?[] blobVersionedHashes, Hash256? parentBeaconBlockRoot,
        byte[][]? executionRequests, byte[][]? inclusionListTransactions);

    Task<ResultWrapper<NewPayloadWithWitnessV1Result>> engine_newPayloadWithWitnessV1(ExecutionPayload executionPayload);

    Task<ResultWrapper<NewPayloadWithWitnessV1Result>> engine_newPayloadWithWitnessV2(ExecutionPayload executionPayload);

    Task<ResultWrapper<NewPayloadWithWitnessV1Result>> engine_newPayloadWithWitnessV5(ExecutionPayloadV4 executionPayload, byte[]?[] blobVersionedHashes,
        Hash256? parentBeaconBlockRoot, byte[][]? executionRequests);

    Task<ResultWrapper<ForkchoiceUpdatedV1Result>> engine_forkchoiceUpdatedV1(ForkchoiceStateV1 forkchoiceState, PayloadAttributes? payloadAttributes = null);

    Task<ResultWrapper<ForkchoiceUpdatedV1Result>> engine_forkchoiceUpdatedV2(ForkchoiceStateV1 forkchoiceState, PayloadAttributes? payloadAttributes = null);

    Task<ResultWrapper<ForkchoiceUpdatedV1Result>> engine_forkchoiceUpdatedV3(ForkchoiceStateV1 forkchoiceState, PayloadAttributes? payloadAttributes = null);

    Task<ResultWrapper<ForkchoiceUpdatedV1Result>> engine_forkchoiceUpdatedV4(ForkchoiceStateV1 forkchoiceState, PayloadAttributes? payloadAttributes = null);

    Task<ResultWrapper<ForkchoiceUpdatedV2Result>> engine_forkchoiceUpdatedV5(ForkchoiceStateV1 forkchoiceState, PayloadAttributes? payloadAttributes = null);

    Task<ResultWrapper<ExecutionPayload>> engine_getPayloadV1(byte[] payloadId);

    Task<ResultWrapper<GetPayloadV2Result<ExecutionPayload>>> engine_getPayloadV2(byte[] payloadId);

    Task<ResultWrapper<GetPayloadV3Result<ExecutionPayloadV3>>> engine_getPayloadV3(byte[] payloadId);

    Task<ResultWrapper<GetPayloadV4Result<ExecutionPayloadV3>>> engine_getPayloadV4(byte[] payloadId);

    Task<ResultWrapper<GetPayloadV5Result>> engine_getPayloadV5(byte[] payloadId);

    Task<ResultWrapper<GetPayloadV6Result>> engine_getPayloadV6(byte[] payloadId);

    /// <summary>The node's own version, for the consensus client's <paramref name="clientVersion"/>.</summary>
    Task<ResultWrapper<ClientVersionV1[]>> engine_getClientVersionV1(ClientVersionV1 clientVersion);
}
