namespace Valteren.JsonRpc
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Valteren.Blockchain.Find;
    using Valteren.Blockchain.FullPruning;
    using Valteren.Blockchain.Tracing.GethStyle;
    using Valteren.Blockchain.Tracing.ParityStyle;
    using Valteren.Consensus.Stateless;
    using Valteren.Core;
    using Valteren.Core.Collections;
    using Valteren.Core.Crypto;
    using Valteren.Evm;
    using Valteren.Facade.Eth.RpcTransaction;
    using Valteren.Facade.Eth;
    using Valteren.Facade.Filters;
    using Valteren.Facade.Proxy.Models.Simulate;
    using Valteren.Facade.Simulate;
    using Valteren.Int256;
    using Valteren.JsonRpc.Data;
    using Valteren.JsonRpc.Modules.Admin.Models;
    using Valteren.JsonRpc.Modules.Admin;
    using Valteren.JsonRpc.Modules.DebugModule;
    using Valteren.JsonRpc.Modules.Eth.FeeHistory;
    using Valteren.JsonRpc.Modules.Eth;
    using Valteren.JsonRpc.Modules.Overlay;
    using Valteren.JsonRpc.Modules.Parity;
    using Valteren.JsonRpc.Modules.Proof;
    using Valteren.JsonRpc.Modules.Subscribe;
    using Valteren.JsonRpc.Modules.Trace;
    using Valteren.JsonRpc.Modules.TxPool;
    using Valteren.JsonRpc.Modules;
    using Valteren.Serialization.Json;
    using Valteren.State.Proofs;
    using Valteren.Synchronization.Reporting;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    [JsonSourceGenerationOptionsAttribute(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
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
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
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
    [JsonSerializable(typeof(Valteren.JsonRpc.OwnedByteMemory))]
    [JsonSerializable(typeof(Valteren.JsonRpc.SerializedJson))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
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
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc> _BlockForRpc;

        public JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc> BlockForRpc
        {
            get => _BlockForRpc ??= (JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.BlockForRpc));
        }

        private JsonTypeInfo<Valteren.Facade.Eth.BlockForRpc> Create_BlockForRpc(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.BlockForRpc>(options, out JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.Facade.Eth.BlockForRpc> objectInfo = new JsonObjectInfoValues<global::Valteren.Facade.Eth.BlockForRpc>()
                {
                    ObjectCreator = static () => new global::Valteren.Facade.Eth.BlockForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockForRpc).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<Type>(), modifiers: null),
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Eth.BlockForRpc>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
