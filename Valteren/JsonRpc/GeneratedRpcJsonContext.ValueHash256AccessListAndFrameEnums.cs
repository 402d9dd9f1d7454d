using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Json;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc;

/// <summary>
/// A source-generated, reflection-free JSON serializer context for all RPC-annotated types.
/// </summary>
[JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[JsonSerializable(typeof(Valteren.Consensus.Stateless.Witness))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Address[]))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(Valteren.Core.HexBytes))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(Valteren.Facade.Filters.FilterLog))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(Valteren.Int256.UInt256?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.RawReceiptsResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.TraceCallManyRequest))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(IEnumerable<Valteren.Core.Address>))]
[JsonSerializable(typeof(IEnumerable<Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private JsonTypeInfo<Valteren.Core.Crypto.ValueHash256> Create_ValueHash256(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Crypto.ValueHash256>(options, out JsonTypeInfo<Valteren.Core.Crypto.ValueHash256> jsonTypeInfo))
        {
            JsonObjectInfoValues<Valteren.Core.Crypto.ValueHash256> objectInfo = new JsonObjectInfoValues<Valteren.Core.Crypto.ValueHash256>
            {
                ObjectCreator = static () => default(Valteren.Core.Crypto.ValueHash256),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (sourceGenContext) => ValueHash256PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.Core.Crypto.ValueHash256).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Valteren.Core.Crypto.ValueHash256>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] ValueHash256PropInit(JsonSerializerOptions options)
    {
        return [];
    }

    public JsonTypeInfo<Valteren.Core.Crypto.ValueHash256?> NullableValueHash256 => _NullableValueHash256 ??= (JsonTypeInfo<Valteren.Core.Crypto.ValueHash256?>)Options.GetTypeInfo(typeof(Valteren.Core.Crypto.ValueHash256?));

    private JsonTypeInfo<Valteren.Core.Crypto.ValueHash256?> Create_NullableValueHash256(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Crypto.ValueHash256?>(options, out JsonTypeInfo<Valteren.Core.Crypto.ValueHash256?> jsonTypeInfo))
        {
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<Valteren.Core.Crypto.ValueHash256>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Valteren.Core.Crypto.ValueHash256?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Valteren.Core.Crypto.ValueHash256[]> ValueHash256Array => _ValueHash256Array ??= (JsonTypeInfo<Valteren.Core.Crypto.ValueHash256[]>)Options.GetTypeInfo(typeof(Valteren.Core.Crypto.ValueHash256[]));

    private JsonTypeInfo<Valteren.Core.Crypto.ValueHash256[]> Create_ValueHash256Array(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Crypto.ValueHash256[]>(options, out JsonTypeInfo<Valteren.Core.Crypto.ValueHash256[]> jsonTypeInfo))
        {
            JsonCollectionInfoValues<Valteren.Core.Crypto.ValueHash256[]> collectionInfo = new JsonCollectionInfoValues<Valteren.Core.Crypto.ValueHash256[]>
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<Valteren.Core.Crypto.ValueHash256>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Valteren.Core.Eip2930.AccessList> AccessList => _AccessList ??= (JsonTypeInfo<Valteren.Core.Eip2930.AccessList>)Options.GetTypeInfo(typeof(Valteren.Core.Eip2930.AccessList));

    private JsonTypeInfo<Valteren.Core.Eip2930.AccessList> Create_AccessList(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Eip2930.AccessList>(options, out JsonTypeInfo<Valteren.Core.Eip2930.AccessList> jsonTypeInfo))
        {
            JsonCollectionInfoValues<Valteren.Core.Eip2930.AccessList> collectionInfo = new JsonCollectionInfoValues<Valteren.Core.Eip2930.AccessList>
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<Valteren.Core.Eip2930.AccessList, System.ValueTuple<Valteren.Core.Address, Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable> StorageKeysEnumerable => _StorageKeysEnumerable ??= (JsonTypeInfo<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>)Options.GetTypeInfo(typeof(Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable));

    private JsonTypeInfo<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable> Create_StorageKeysEnumerable(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>(options, out JsonTypeInfo<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable> jsonTypeInfo))
        {
            JsonCollectionInfoValues<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable> collectionInfo = new JsonCollectionInfoValues<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>
            {
                ObjectCreator = static () => default(Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable, Valteren.Int256.UInt256>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Valteren.Core.FrameFlags> FrameFlags => _FrameFlags ??= (JsonTypeInfo<Valteren.Core.FrameFlags>)Options.GetTypeInfo(typeof(Valteren.Core.FrameFlags));

    private JsonTypeInfo<Valteren.Core.FrameFlags> Create_FrameFlags(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.FrameFlags>(options, out JsonTypeInfo<Valteren.Core.FrameFlags> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Valteren.Core.FrameFlags>(options, JsonMetadataServices.GetEnumConverter<Valteren.Core.FrameFlags>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Valteren.Core.FrameMode> FrameMode => _FrameMode ??= (JsonTypeInfo<Valteren.Core.FrameMode>)Options.GetTypeInfo(typeof(Valteren.Core.FrameMode));

    private JsonTypeInfo<Valteren.Core.FrameMode> Create_FrameMode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.FrameMode>(options, out JsonTypeInfo<Valteren.Core.FrameMode> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Valteren.Core.FrameMode>(options, JsonMetadataServices.GetEnumConverter<Valteren.Core.FrameMode>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
