using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Primitives;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using Error = Valteren.JsonRpc.Error;
using EthProtocolInfoAdmin = Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo;
using EthProtocolInfoParity = Valteren.JsonRpc.Modules.Parity.EthProtocolInfo;
using SimulateCallResult = Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult;
using SimulateError = Valteren.Facade.Proxy.Models.Simulate.Error;
using PeerInfoAdmin = Valteren.JsonRpc.Modules.Admin.PeerInfo;
using PeerInfoParity = Valteren.JsonRpc.Modules.Parity.PeerInfo;
using AdminPeerInfoArray = Valteren.JsonRpc.Modules.Admin.PeerInfo[];
using ParityPeerInfoArray = Valteren.JsonRpc.Modules.Parity.PeerInfo[];
using JsonNode = System.Text.Json.Nodes.JsonNode;
#nullable enable

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(PruningStatus))]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]
    [JsonSerializable(typeof(Witness))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(ArrayPoolList<object>))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(FilterLog))]
    [JsonSerializable(typeof(SimulateError), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(EthProtocolInfoAdmin), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(NodeInfo))]
    [JsonSerializable(typeof(PeerInfoAdmin), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(AdminPeerInfoArray), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(StorageValuesResult))]
    [JsonSerializable(typeof(LogIndexStatus))]
    [JsonSerializable(typeof(OverlayCreationCode))]
    [JsonSerializable(typeof(EthProtocolInfoParity), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(ParityNetPeers))]
    [JsonSerializable(typeof(ParityTransaction[]))]
    [JsonSerializable(typeof(PeerInfoParity), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(ParityPeerInfoArray), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(PeerEventResponse))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(Dictionary<string, EthProtocolInfoAdmin>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(Dictionary<string, EthProtocolInfoParity>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<BadBlock>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        public JsonTypeInfo<TxFrame[]> TxFrameArray => _TxFrameArray ??= (JsonTypeInfo<TxFrame[]>)Options.GetTypeInfo(typeof(TxFrame[]))!;
        private JsonTypeInfo<TxFrame[]> Create_TxFrameArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<TxFrame[]>(options, out JsonTypeInfo<TxFrame[]>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<TxFrame[]> objectInfo = new JsonCollectionInfoValues<TxFrame[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<TxFrame>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<TxFrameReceipt> TxFrameReceipt => _TxFrameReceipt ??= (JsonTypeInfo<TxFrameReceipt>)Options.GetTypeInfo(typeof(TxFrameReceipt))!;
        private JsonTypeInfo<TxFrameReceipt> Create_TxFrameReceipt(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<TxFrameReceipt>(options, out JsonTypeInfo<TxFrameReceipt>? jsonTypeInfo))
            {
                JsonObjectInfoValues<TxFrameReceipt> objectInfo = new JsonObjectInfoValues<TxFrameReceipt>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => { return new TxFrameReceipt((byte)args[0], (ulong)args[1], (ulong)args[2], (Valteren.Core.LogEntry[])args[3]); },
                    PropertyMetadataInitializer = _ => TxFrameReceiptPropInit(options),
                    ConstructorParameterMetadataInitializer = TxFrameReceiptCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(TxFrameReceipt).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(byte), typeof(ulong), typeof(ulong), typeof(Valteren.Core.LogEntry[])], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TxFrameReceipt>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] TxFrameReceiptPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<byte>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TxFrameReceipt),
                Converter = null,
                Getter = static obj => ((TxFrameReceipt)obj).Status,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TxFrameReceipt).GetProperty("Status", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte), Array.Empty<Type>(), null)
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TxFrameReceipt),
                Converter = null,
                Getter = static obj => ((TxFrameReceipt)obj).ExecutionGasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TxFrameReceipt).GetProperty("ExecutionGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null)
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TxFrameReceipt),
                Converter = null,
                Getter = static obj => ((TxFrameReceipt)obj).StateGasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TxFrameReceipt).GetProperty("StateGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TxFrameReceipt),
                Converter = null,
                Getter = static obj => ((TxFrameReceipt)obj).GasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TxFrameReceipt).GetProperty("GasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<Valteren.Core.LogEntry[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TxFrameReceipt),
                Converter = null,
                Getter = static obj => ((TxFrameReceipt)obj).Logs,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TxFrameReceipt).GetProperty("Logs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.LogEntry[]), Array.Empty<Type>(), null)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;

            return properties;
        }
    }
}
