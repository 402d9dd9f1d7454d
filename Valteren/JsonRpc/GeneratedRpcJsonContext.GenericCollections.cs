using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Db;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Facade.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Network;
using Valteren.Network.Contract.P2P;
using Valteren.Network.P2P;
using Valteren.Network.P2P.Subprotocols.Eth.V62;
using Valteren.Serialization.Json;
using Valteren.Serialization.Json.Abstractions;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using Valteren.Wallet;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    /// <summary>
    /// Global JsonSerializerContext to avoid Reflection based serialization.
    /// This allows the runtime to serialize and deserialize using compile-time
    /// created metadata rather than reflection- which saves startup time and memory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(global::Valteren.Core.Address))]
    [JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<global::System.Byte>))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<global::System.Object>))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(global::System.Boolean))]
    [JsonSerializable(typeof(global::System.Boolean?))]
    [JsonSerializable(typeof(global::System.Byte[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Int64>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Object>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.String>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(global::System.Double[]))]
    [JsonSerializable(typeof(global::System.Int32))]
    [JsonSerializable(typeof(global::System.Int64))]
    [JsonSerializable(typeof(global::System.Int64[]))]
    [JsonSerializable(typeof(global::System.Object))]
    [JsonSerializable(typeof(global::System.String))]
    [JsonSerializable(typeof(global::System.String[]))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(global::System.UInt64))]
    [JsonSerializable(typeof(global::System.UInt64?))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "The unreferenced code is the one being passed to base constructor")]
        private JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>> Create_HashSetAddressAsKey(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>>(options, out JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>> objectInfo = new()
                {
                    ObjectCreator = () => new global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>(),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateISetInfo<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>, global::Valteren.Core.AddressAsKey>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
        public JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>> ICollectionLog => this._ICollectionLog ?? (this._ICollectionLog = (JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>)));

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "The unreferenced code is the one being passed to base constructor")]
        private JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>> Create_ICollectionLog(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>>(options, out JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>, global::Valteren.Facade.Proxy.Models.Simulate.Log>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
        public JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>> IDictionaryTxPoolTxKeyTransaction => this._IDictionaryTxPoolTxKeyTransaction ?? (this._IDictionaryTxPoolTxKeyTransaction = (JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>)));

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "The unreferenced code is the one being passed to base constructor")]
        private JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>> Create_IDictionaryTxPoolTxKeyTransaction(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>>(options, out JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>> objectInfo = new()
                {
                    ObjectCreator = () => new global::System.Collections.Generic.Dictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>(),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<global::System.Collections.Generic.IDictionary<global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>, global::Valteren.TxPool.TxPoolTxKey, global::Valteren.Core.Transaction>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
        public JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>> IDictionaryStringString => this._IDictionaryStringString ?? (this._IDictionaryStringString = (JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>)));

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "The unreferenced code is the one being passed to base constructor")]
        private JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>> Create_IDictionaryStringString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>>(options, out JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>> objectInfo = new()
                {
                    ObjectCreator = () => new global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>(),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>, global::System.String, global::System.String>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
        public JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>> IEnumerableGethLikeTxTrace => this._IEnumerableGethLikeTxTrace ?? (this._IEnumerableGethLikeTxTrace = (JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>)));

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "The unreferenced code is the one being passed to base constructor")]
        private JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>> Create_IEnumerableGethLikeTxTrace(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>(options, out JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>, global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
        public JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>> IEnumerableAddress => this._IEnumerableAddress ?? (this._IEnumerableAddress = (JsonTypeInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>)));
    }
}
