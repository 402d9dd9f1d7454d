using Valteren.Core.Crypto;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin;

/// <summary>
/// The engine API's newPayload methods: V1 (Paris), V2 (Shanghai), V3 (Cancun: blob versioned hashes and the
/// parent beacon block root), V4 (Prague: execution requests), V5 (Amsterdam: block access list and slot number)
/// and V6 (with the inclusion list, answering <see cref="PayloadStatusV2"/>); the WithWitness methods take what
/// the same-numbered newPayload takes and answer the execution witness too.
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
}
