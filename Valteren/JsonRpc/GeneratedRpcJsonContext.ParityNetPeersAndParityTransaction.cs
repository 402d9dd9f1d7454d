using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Valteren.Core;
using Valteren.Int256;

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNameCaseInsensitive = true,
        IncludeFields = true)]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(Nullable<bool>))]
    [JsonSerializable(typeof(Nullable<ulong>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(Int256.UInt256))]
    [JsonSerializable(typeof(Nullable<Int256.UInt256>))]
    [JsonSerializable(typeof(Core.Crypto.Hash256))]
    [JsonSerializable(typeof(Core.Crypto.Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<Core.Address, Evm.AccountOverride>))]
    [JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(Nullable<Valteren.JsonRpc.Data.AccessListResultForRpc>))]
    [JsonSerializable(typeof(Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(Nullable<Valteren.JsonRpc.Data.AccountForRpc>))]
    [JsonSerializable(typeof(Nullable<Valteren.JsonRpc.Data.AccountInfoForRpc>))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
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
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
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
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Core.Address>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Core.Crypto.Hash256>))]
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction> _ParityTransaction;
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers> ParityNetPeers { get; }
        private static JsonPropertyInfo[] ParityNetPeersPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Active,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Active = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Active",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers).GetProperty("Active", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(int), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Connected,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Connected = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Connected",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers).GetProperty("Connected", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(int), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Max,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Max = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Max",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers).GetProperty("Max", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(int), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Peers,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers)obj).Peers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Peers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers).GetProperty("Peers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            return properties;
        }
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction> ParityTransaction => _ParityTransaction ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction));
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction> Create_ParityTransaction(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction>
                {
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Parity.ParityTransaction(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ParityTransactionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions
                    {
                    },
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
