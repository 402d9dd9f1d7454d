/*
 * Strategies for the newPayload-with-witness call over SSZ REST, one empty readonly struct per
 * version. Each maps its request wire type onto the common ExecutionPayloadV4 plus the optional
 * fields, and forwards to the engine method of the same version. V1 and V2 read only the payload,
 * while V5 also reads the parent beacon block root and the execution requests. A caller reads the
 * fields through the getters, converts them, and passes the results back into Invoke. Each Invoke
 * passes on only the arguments its engine method takes.
 */
using Valteren.Core.Crypto;
using Valteren.JsonRpc;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>As <see cref="INewPayloadVersion{TWire}"/>, for the newPayload that answers the execution witness too.</summary>
public interface INewPayloadWithWitnessVersion<TWire> where TWire : struct
{
    /// <summary>
    /// Every version turns its own execution payload wire into the shared ExecutionPayloadV4.
    /// </summary>
    ExecutionPayloadV4 GetPayload(in TWire request);

    /// <summary>
    /// Null when the version's request has no such field.
    /// </summary>
    byte[]? GetParentBeaconBlockRoot(in TWire request);

    /// <summary>
    /// Null only for versions without execution requests; V5 never returns null here.
    /// </summary>
    SszTransaction[]? GetExecutionRequests(in TWire request);

    /// <summary>
    /// Null for all three versions shown.
    /// </summary>
    SszTransaction[]? GetInclusionListTransactions(in TWire request);

    /// <summary>
    /// Receives the converted fields; an implementation ignores the arguments its engine method
    /// does not take.
    /// </summary>
    Task<ResultWrapper<NewPayloadWithWitnessV1Result>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions);
}

/// <summary>POST payloads/witness/v1: a Paris payload.</summary>
public readonly struct NewPayloadWithWitnessV1 : INewPayloadWithWitnessVersion<NewPayloadV1RequestWire>
{
    /// <summary>
    /// The Paris request holds only the payload, so the three optional getters below return null.
    /// </summary>
    public ExecutionPayloadV4 GetPayload(in NewPayloadV1RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV1RequestWire request) => null;
    public SszTransaction[]? GetExecutionRequests(in NewPayloadV1RequestWire request) => null;
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV1RequestWire request) => null;

    /// <summary>
    /// Only the payload is forwarded; blob hashes, root, requests and inclusion list are dropped.
    /// </summary>
    public Task<ResultWrapper<NewPayloadWithWitnessV1Result>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) => engine.engine_newPayloadWithWitnessV1(payload);
}

/// <summary>POST payloads/witness/v2: a Shanghai payload.</summary>
public readonly struct NewPayloadWithWitnessV2 : INewPayloadWithWitnessVersion<NewPayloadV2RequestWire>
{
    /// <summary>
    /// The Shanghai request also holds only the payload; withdrawals travel inside it.
    /// </summary>
    public ExecutionPayloadV4 GetPayload(in NewPayloadV2RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV2RequestWire request) => null;
    public SszTransaction[]? GetExecutionRequests(in NewPayloadV2RequestWire request) => null;
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV2RequestWire request) => null;

    /// <summary>
    /// As with V1, only the payload reaches the engine.
    /// </summary>
    public Task<ResultWrapper<NewPayloadWithWitnessV1Result>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) => engine.engine_newPayloadWithWitnessV2(payload);
}

/// <summary>POST payloads/witness/v5: an Amsterdam payload with the parent beacon block root and the execution requests.</summary>
public readonly struct NewPayloadWithWitnessV5 : INewPayloadWithWitnessVersion<NewPayloadV5RequestWire>
{
    /// <summary>
    /// Same payload mapping as the older versions; V5 differs only in the extra fields below.
    /// </summary>
    public ExecutionPayloadV4 GetPayload(in NewPayloadV5RequestWire request) => request.ExecutionPayload.AsExecutionPayload();
    /// <summary>
    /// A missing root stays null rather than becoming zero bytes.
    /// </summary>
    public byte[]? GetParentBeaconBlockRoot(in NewPayloadV5RequestWire request) => request.ParentBeaconBlockRoot?.ToByteArray();
    /// <summary>
    /// A null request list becomes empty, so V5 always sends a requests list, possibly with zero
    /// items.
    /// </summary>
    public SszTransaction[]? GetExecutionRequests(in NewPayloadV5RequestWire request) => request.ExecutionRequests ?? [];
    /// <summary>
    /// The V5 request has no inclusion list.
    /// </summary>
    public SszTransaction[]? GetInclusionListTransactions(in NewPayloadV5RequestWire request) => null;

    /// <summary>
    /// The root bytes are wrapped back into a Hash256, and null is passed through as null. The
    /// inclusion-list argument is not forwarded.
    /// </summary>
    public Task<ResultWrapper<NewPayloadWithWitnessV1Result>> Invoke(IEngineRpcModule engine, ExecutionPayloadV4 payload, byte[][] blobVersionedHashes,
        byte[]? parentBeaconBlockRoot, byte[][]? executionRequests, byte[][]? inclusionListTransactions) =>
        engine.engine_newPayloadWithWitnessV5(payload, blobVersionedHashes, parentBeaconBlockRoot is null ? null : new Hash256(parentBeaconBlockRoot), executionRequests);
}
