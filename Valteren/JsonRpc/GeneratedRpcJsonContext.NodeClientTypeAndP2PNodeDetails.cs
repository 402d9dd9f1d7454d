/*
 * Supplies System.Text.Json metadata for a few node statistics model types, inside a serialization
 * context configured for camel-case property names, case-insensitive reading, skipping nulls on
 * write and including fields. The public properties each return a JsonTypeInfo fetched through
 * Options.GetTypeInfo and cast to the typed form. All of them except Capability also store the
 * result in a private field on first use. The Create_ methods build the metadata: each first tries
 * a runtime-converter lookup, then falls back to an enum, nullable or object description, and
 * finally marks the result with this context as its originating resolver. For P2PNodeDetails, the
 * object description creates instances with the parameterless constructor, and
 * P2PNodeDetailsPropInit builds its four property descriptors lazily, reading and writing them
 * through static accessors.
 */
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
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
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Stats.Model;
using Valteren.Synchronization.Reporting;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;

namespace Valteren.JsonRpc
{
    /// <summary>
    /// Source-generated JSON serialization context for RPC types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<bool>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<ulong>))]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Lazy cache for the NodeClientType metadata; it stays null until the NodeClientType
        // property is first read, and the ??= there fills it once and returns the stored instance
        // on later reads.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.NodeClientType>? _NodeClientType;
        // Lazy cache for the Nullable<NodeClientType> metadata, filled on first read of
        // NullableNodeClientType; it is separate from the enum cache because a nullable wrapper
        // needs its own JsonTypeInfo.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>>? _NullableNodeClientType;
        // Lazy cache for the P2PNodeDetails object metadata, filled on first read of the
        // P2PNodeDetails property so that later lookups skip Options.GetTypeInfo.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.P2PNodeDetails>? _P2PNodeDetails;
        // Lazy cache for the SyncPeerNodeDetails metadata, filled through the same ??= pattern by
        // the SyncPeerNodeDetails property.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.SyncPeerNodeDetails>? _SyncPeerNodeDetails;

        // Has no backing field, so every read calls Options.GetTypeInfo again and relies on the
        // options' own caching. The cast to the generic JsonTypeInfo throws InvalidCastException
        // if the returned metadata is for a different type. The elements of
        // P2PNodeDetails.Capabilities are described by this same Capability metadata.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability> Capability => (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.Capability));
        // The first read asks Options for the metadata and stores the cast result in
        // _NodeClientType. Later reads return the stored object, so callers see one instance for
        // the lifetime of this context.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.NodeClientType> NodeClientType => _NodeClientType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.NodeClientType>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.NodeClientType));

        // Builds the metadata for the NodeClientType enum when the options resolve that type
        // through this context.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.NodeClientType> Create_NodeClientType(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the lookup reports success, jsonTypeInfo already holds metadata built around a
            // converter supplied at runtime, and the default enum handling below is skipped
            // entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.NodeClientType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.NodeClientType> jsonTypeInfo))
            {
                // Fallback path: a value-type description whose converter is the enum converter
                // produced by JsonMetadataServices for these options, so the enum is read and
                // written as one JSON value rather than as an object with properties.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Stats.Model.NodeClientType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Stats.Model.NodeClientType>(options));
            }
            // Set on both paths, including the runtime-converter result, so the metadata records
            // this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Same caching pattern as NodeClientType, but for the nullable form. The first read
        // fetches and casts the metadata from Options, and later reads return
        // _NullableNodeClientType.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>> NullableNodeClientType => _NullableNodeClientType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>));

        // Builds the metadata for Nullable<NodeClientType>, which is used wherever a model
        // property or value can hold either a client type or nothing.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>> Create_NullableNodeClientType(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter registered for the nullable type takes precedence; only when
            // none is found is the wrapper below constructed.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>> jsonTypeInfo))
            {
                // The nullable converter wraps the NodeClientType converter from these options. A
                // JSON null token becomes a Nullable with no value, and any other token is passed
                // to the enum converter, so enum reading rules stay identical in both forms.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Stats.Model.NodeClientType>(options);
                // Wraps the nullable converter in a value-type description, the same shape as the
                // plain enum metadata, because Nullable<T> is serialized as a single value rather
                // than as an object.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Valteren.Stats.Model.NodeClientType>>(options, converter);
            }
            // Marks the nullable metadata as produced by this context on either path, matching the
            // enum and object cases.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // The first read fetches the object metadata for P2PNodeDetails from Options and caches it
        // in _P2PNodeDetails. Serializing or deserializing that model through this context reuses
        // the same instance afterwards.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.P2PNodeDetails> P2PNodeDetails => _P2PNodeDetails ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.P2PNodeDetails>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.P2PNodeDetails));

        // Builds the object metadata for P2PNodeDetails, a class with a parameterless constructor
        // and four settable properties described in P2PNodeDetailsPropInit.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.P2PNodeDetails> Create_P2PNodeDetails(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options resolve a runtime converter for P2PNodeDetails, that result is kept
            // and none of the property-by-property description below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.P2PNodeDetails>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.P2PNodeDetails> jsonTypeInfo))
            {
                // ObjectCreator makes deserialization construct an empty P2PNodeDetails and then
                // assign each JSON member through the setters. The property initializer ignores
                // its argument and uses the captured options, so property metadata is built only
                // when first needed. The constructor factory finds the parameterless instance
                // constructor by reflection, public or not, for attribute lookups. The empty
                // polymorphism options mean no type discriminator is written or expected.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Stats.Model.P2PNodeDetails> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.Stats.Model.P2PNodeDetails(),
                    PropertyMetadataInitializer = _ => P2PNodeDetailsPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.P2PNodeDetails).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions()
                };
                // Turns the collected object values into the final JsonTypeInfo bound to these
                // options; the property descriptors are not yet created at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Stats.Model.P2PNodeDetails>(options, objectInfo);
                // Null means the type sets no number-handling override of its own, so the options'
                // number handling applies. Under the default strict handling, a quoted value such
                // as "30303" is rejected for ListenPort.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the originating resolver, as in the enum and nullable
            // builders, whether or not a runtime converter was used.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Returns the four property descriptors in array order, and that order is the order in
        // which members are written. No JsonPropertyName is set, so the context's camel-case
        // policy names the members. For example, P2PVersion is written as "p2PVersion": the policy
        // lowercases the first character and stops at the following '2', which is not uppercase.
        // ClientId, Capabilities and ListenPort become "clientId", "capabilities" and
        // "listenPort". Because reads are case-insensitive, "P2PVersion" or "p2pversion" are also
        // accepted on input.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] P2PNodeDetailsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized for exactly four properties, and each slot below is filled once; adding a
            // property to the model means growing this array and adding a matching descriptor.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // P2PVersion is a byte, so only JSON numbers from 0 to 255 deserialize; a value such
            // as 256 fails with a JsonException from the byte converter. A byte is never null, so
            // the write-time null rule does not skip it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Stats.Model.P2PNodeDetails),
                Converter = null,
                Getter = static obj => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).P2PVersion,
                Setter = static (obj, value) => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).P2PVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "P2PVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.P2PNodeDetails).GetProperty("P2PVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With no property-level converter given, the byte converter is taken from the options
            // when the property info is created.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte>(options, info0);

            // ClientId is a string; with no per-property ignore condition, the context-wide
            // WhenWritingNull rule applies, so a null ClientId is left out of the output rather
            // than written as null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Stats.Model.P2PNodeDetails),
                Converter = null,
                Getter = static obj => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).ClientId,
                Setter = static (obj, value) => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).ClientId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ClientId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.P2PNodeDetails).GetProperty("ClientId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Creates the ClientId descriptor; the two flags set next are applied to this created
            // descriptor, not to the values object.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Declares the getter as non-nullable; this only affects behaviour when the options
            // enable RespectNullableAnnotations, in which case serializing a null ClientId throws
            // instead of being handled by the null-skipping rule.
            properties[1].IsGetNullable = false;
            // Likewise marks the setter as non-nullable, so that under RespectNullableAnnotations
            // an explicit JSON null for ClientId fails deserialization; with that option off, null
            // is assigned as usual.
            properties[1].IsSetNullable = false;

            // Capabilities is typed as IReadOnlyList<Capability>, an interface, so on reading the
            // serializer has to choose a concrete list to fill; its elements go through the
            // Capability metadata exposed above, and a null list is omitted on write under
            // WhenWritingNull.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Stats.Model.P2PNodeDetails),
                Converter = null,
                Getter = static obj => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).Capabilities,
                Setter = static (obj, value) => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).Capabilities = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Capabilities",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.P2PNodeDetails).GetProperty("Capabilities", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Creates the Capabilities descriptor from the values; the collection converter for
            // the interface type is resolved from the options because Converter is null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>>(options, info2);
            // Non-nullable getter annotation for Capabilities, effective only when
            // RespectNullableAnnotations is enabled in the options.
            properties[2].IsGetNullable = false;
            // Non-nullable setter annotation, so under RespectNullableAnnotations a JSON null for
            // capabilities is rejected rather than stored.
            properties[2].IsSetNullable = false;

            // ListenPort is an int read and written as a plain JSON number; no range check happens
            // here, so any Int32 value, including negative ones, round-trips unchanged.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Stats.Model.P2PNodeDetails),
                Converter = null,
                Getter = static obj => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).ListenPort,
                Setter = static (obj, value) => ((global::Valteren.Stats.Model.P2PNodeDetails)obj).ListenPort = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ListenPort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.P2PNodeDetails).GetProperty("ListenPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last slot of the array; with this one filled, all four descriptors exist before the
            // array is returned.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

            // The returned array is taken as the complete member list for P2PNodeDetails. JSON
            // members that match none of the four names are skipped during deserialization under
            // default options, because no extension-data property is declared.
            return properties;
        }

        // Fetches SyncPeerNodeDetails metadata from Options on first read and caches it in
        // _SyncPeerNodeDetails, following the same cast-and-store pattern as the other cached
        // properties.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.SyncPeerNodeDetails> SyncPeerNodeDetails => _SyncPeerNodeDetails ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.SyncPeerNodeDetails>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.SyncPeerNodeDetails));
    }
}
