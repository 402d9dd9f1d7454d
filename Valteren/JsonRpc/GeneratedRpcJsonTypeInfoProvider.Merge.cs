/*
 * At module load, hands the RPC registry two ways to get JSON type metadata for the Merge types.
 * The first is a list of `Type` objects paired with an untyped lookup. The second is a typed
 * factory per type. Every lookup reads `EthereumJsonSerializer.JsonOptions`. The resolution
 * happens only when the registry invokes a delegate, not while `Register` runs.
 */
namespace Valteren.JsonRpc;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using Valteren.Serialization.Json;

internal static class GeneratedRpcJsonTypeInfoProvider
{
    /// <summary>
    /// The runtime runs this once, before other code in the module runs, so the registry is filled
    /// before any RPC type is serialized through it.
    /// </summary>
    [ModuleInitializer]
    internal static void Register()
    {
        // `RpcTypes` is non-null here even though it is declared below: reading a static field
        // first runs the class's static field initializers.
        RpcGeneratedTypeInfoRegistry.Register(RpcTypes, TryGet);
        // One call per entry of `RpcTypes`, in the same order. A type added to the array without a
        // call here gets only the untyped lookup.
        RegisterGeneric<PayloadAttributes>();
        RegisterGeneric<Hash256>();
        RegisterGeneric<Hash256[]>();
        RegisterGeneric<ClientVersionV1>();
        RegisterGeneric<ClientVersionV1[]>();
        RegisterGeneric<ExecutionPayload>();
        RegisterGeneric<ExecutionPayloadV3>();
        RegisterGeneric<ExecutionPayloadV4>();
        RegisterGeneric<ForkchoiceStateV1>();
        RegisterGeneric<ForkchoiceUpdatedV1Result>();
        RegisterGeneric<ForkchoiceUpdatedV2Result>();
        RegisterGeneric<GetPayloadV2Result>();
        RegisterGeneric<GetPayloadV3Result>();
        RegisterGeneric<GetPayloadV4Result>();
        RegisterGeneric<GetPayloadV5Result>();
        RegisterGeneric<GetPayloadV6Result>();
        RegisterGeneric<NewPayloadWithWitnessV1Result>();
        RegisterGeneric<PayloadStatusV1>();
        RegisterGeneric<PayloadStatusV2>();
        RegisterGeneric<TransitionConfigurationV1>();
        RegisterGeneric<InclusionListBytes>();
        RegisterGeneric<byte[]>();
        RegisterGeneric<byte[][]>();
        RegisterGeneric<BitArray>();
        RegisterGeneric<IEnumerable<byte[]>>();
        RegisterGeneric<IEnumerable<string>>();
        RegisterGeneric<IReadOnlyList<Hash256>>();
        RegisterGeneric<IReadOnlyList<BlobAndProofV1>>();
        RegisterGeneric<IReadOnlyList<BlobAndProofV2>>();
        RegisterGeneric<IReadOnlyList<BlobCellsAndProofs>>();
        RegisterGeneric<IReadOnlyList<ExecutionPayloadBodyV1Result>>();
        RegisterGeneric<IReadOnlyList<ExecutionPayloadBodyV2Result>>();
        RegisterGeneric<IReadOnlyList<string>>();
        RegisterGeneric<object>();
        RegisterGeneric<ulong>();
    }

    /// <summary>
    /// The same 35 types as the serializer context's attribute list. The registry receives this
    /// array together with `TryGet`.
    /// </summary>
    private static readonly Type[] RpcTypes = [typeof(PayloadAttributes), typeof(Hash256), typeof(Hash256[]), typeof(ClientVersionV1), typeof(ClientVersionV1[]), typeof(ExecutionPayload), typeof(ExecutionPayloadV3), typeof(ExecutionPayloadV4), typeof(ForkchoiceStateV1), typeof(ForkchoiceUpdatedV1Result), typeof(ForkchoiceUpdatedV2Result), typeof(GetPayloadV2Result), typeof(GetPayloadV3Result), typeof(GetPayloadV4Result), typeof(GetPayloadV5Result), typeof(GetPayloadV6Result), typeof(NewPayloadWithWitnessV1Result), typeof(PayloadStatusV1), typeof(PayloadStatusV2), typeof(TransitionConfigurationV1), typeof(InclusionListBytes), typeof(byte[]), typeof(byte[][]), typeof(BitArray), typeof(IEnumerable<byte[]>), typeof(IEnumerable<string>), typeof(IReadOnlyList<Hash256>), typeof(IReadOnlyList<BlobAndProofV1>), typeof(IReadOnlyList<BlobAndProofV2>), typeof(IReadOnlyList<BlobCellsAndProofs>), typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>), typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>), typeof(IReadOnlyList<string>), typeof(object), typeof(ulong)];

    /// <summary>
    /// Returns null rather than throwing when the options cannot produce metadata for `type`, so
    /// callers can probe unregistered types.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonTypeInfo TryGet(Type type) =>
        EthereumJsonSerializer.JsonOptions.TryGetTypeInfo(type, out JsonTypeInfo jsonTypeInfo) ? jsonTypeInfo : null;

    /// <summary>
    /// The lambda defers the lookup until the registry calls it. Unlike `TryGet`, `GetTypeInfo`
    /// throws when no metadata can be resolved. The cast holds because metadata fetched for
    /// `typeof(T)` is a `JsonTypeInfo&lt;T&gt;`.
    /// </summary>
    private static void RegisterGeneric<T>() =>
        RpcGeneratedTypeInfoRegistry.Register<T>(() => (JsonTypeInfo<T>)EthereumJsonSerializer.JsonOptions.GetTypeInfo(typeof(T)));
}
