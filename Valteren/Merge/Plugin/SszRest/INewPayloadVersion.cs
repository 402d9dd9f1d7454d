using Valteren.Core.Crypto;
using Valteren.JsonRpc;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// What tells one newPayload version over SSZ REST from another: its request container's fields and the engine
/// method it calls. Implemented by empty structs, so a handler is built per version at no cost.
/// </summary>
public interface INewPayloadVersion<TWire> where TWire : struct
{
    ExecutionPayloadV4 GetPayload(in TWire request);

    /// <summary>Null when the version's request has no such field; so are the two below.</summary>
    byte[]? GetParentBeaconBlockRoot(in TWire request);

    SszTransaction[]? GetRequests(in TWire request);

    SszTransaction[]? GetInclusionListTransactions(in TWire request);

    Task<ResultWrapper<PayloadStatusV1>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions);
}

/// <summary>POST payloads/v1: a Paris payload.</summary>
public readonly struct NewPayloadV1 : INewPayloadVersion<NewPayloadV1RequestWire>
{
    public ExecutionPayloadV4 GetPayload(in NewPayloadV1RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV1RequestWire request) => null;
    public SszTransaction[]? GetRequests(in NewPayloadV1RequestWire request) => null;
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV1RequestWire request) => null;

    public Task<ResultWrapper<PayloadStatusV1>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) => engine.engine_newPayloadV1(payload);
}

/// <summary>POST payloads/v2: a Shanghai payload (withdrawals).</summary>
public readonly struct NewPayloadV2 : INewPayloadVersion<NewPayloadV2RequestWire>
{
    public ExecutionPayloadV4 GetPayload(in NewPayloadV2RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV2RequestWire request) => null;
    public SszTransaction[]? GetRequests(in NewPayloadV2RequestWire request) => null;
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV2RequestWire request) => null;

    public Task<ResultWrapper<PayloadStatusV1>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) => engine.engine_newPayloadV2(payload);
}

/// <summary>POST payloads/v5: an Amsterdam payload with the parent beacon block root and the execution requests.</summary>
public readonly struct NewPayloadV5 : INewPayloadVersion<NewPayloadV5RequestWire>
{
    public ExecutionPayloadV4 GetPayload(in NewPayloadV5RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV5RequestWire request) => request.ParentBeaconBlockRoot?.ToByteArray();
    public SszTransaction[]? GetRequests(in NewPayloadV5RequestWire request) => request.ExecutionRequests ?? [];
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV5RequestWire request) => null;

    public Task<ResultWrapper<PayloadStatusV1>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) =>
        engine.engine_newPayloadV5(payload, blobVersionedHashes, parentBeaconBlockRoot is null ? null : new Hash256(parentBeaconBlockRoot), executionRequests);
}
