using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [JsonSerializable(typeof(Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(Core.Address))]
    [JsonSerializable(typeof(Core.Address[]))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(Core.Crypto.Hash256))]
    [JsonSerializable(typeof(Core.Crypto.Signature))]
    [JsonSerializable(typeof(Core.HexBytes))]
    [JsonSerializable(typeof(Evm.BlockOverride))]
    [JsonSerializable(typeof(Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.SimulatePayload<Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(Int256.UInt256))]
    [JsonSerializable(typeof(Int256.UInt256?))]
    [JsonSerializable(typeof(Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(Data.AccountForRpc?))]
    [JsonSerializable(typeof(Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(Data.FillTransactionResult))]
    [JsonSerializable(typeof(Data.RawReceiptsResult))]
    [JsonSerializable(typeof(Data.ReceiptForRpc))]
    [JsonSerializable(typeof(Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(Data.SignTransactionResult))]
    [JsonSerializable(typeof(Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(Modules.Eth.Filter))]
    [JsonSerializable(typeof(Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(State.Proofs.AccountProof))]
    [JsonSerializable(typeof(Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<Core.Address, Evm.AccountOverride>))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Core.Address>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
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
    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for the SessionState type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.P2P.SessionState> SessionState
        {
            get => _SessionState ?? (_SessionState = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.P2P.SessionState>)Options.GetTypeInfo(typeof(global::Valteren.Network.P2P.SessionState)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.P2P.SessionState> Create_SessionState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Network.P2P.SessionState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.P2P.SessionState> typeInfo))
            {
                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Network.P2P.SessionState>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Network.P2P.SessionState>(options));
            }

            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }

        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for the Peer type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Peer> Peer
        {
            get => _Peer ?? (_Peer = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Peer>)Options.GetTypeInfo(typeof(global::Valteren.Network.Peer)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Peer> Create_Peer(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Network.Peer>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Peer> typeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Network.Peer>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Network.Peer((global::Valteren.Stats.Model.Node)args[0], (global::Valteren.Stats.INodeStats)args[1]),
                    PropertyMetadataInitializer = _ => PeerPropInit(options),
                    ConstructorParameterMetadataInitializer = PeerCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Network.Peer).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Valteren.Stats.Model.Node), typeof(global::Valteren.Stats.INodeStats)}, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Network.Peer>(options, objectInfo);
                typeInfo.NumberHandling = null;
            }

            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PeerPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.Node>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Peer),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Peer)obj).Node,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Node",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Peer).GetProperty("Node", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Stats.Model.Node), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.Node>(options, info0);
            properties[0].IsGetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Peer),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Peer)obj).IsAwaitingConnection,
                Setter = static (obj, value) => ((global::Valteren.Network.Peer)obj).IsAwaitingConnection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsAwaitingConnection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Peer).GetProperty("IsAwaitingConnection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Network.P2P.ISession>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Peer),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Peer)obj).InSession,
                Setter = static (obj, value) => ((global::Valteren.Network.Peer)obj).InSession = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InSession",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Peer).GetProperty("InSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Network.P2P.ISession), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Network.P2P.ISession>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Network.P2P.ISession>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Peer),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Peer)obj).OutSession,
                Setter = static (obj, value) => ((global::Valteren.Network.Peer)obj).OutSession = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutSession",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Peer).GetProperty("OutSession", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Network.P2P.ISession), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Network.P2P.ISession>(options, info3);

            return properties;
        }

        static private global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PeerCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]{
            new()
            {
                Name = "node",
                ParameterType = typeof(global::Valteren.Stats.Model.Node),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "stats",
                ParameterType = typeof(global::Valteren.Stats.INodeStats),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            };

        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for the PacketReceiptTracker type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Rlpx.PacketReceiptTracker> PacketReceiptTracker
        {
            get => _PacketReceiptTracker ?? (_PacketReceiptTracker = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Network.Rlpx.PacketReceiptTracker>)Options.GetTypeInfo(typeof(global::Valteren.Network.Rlpx.PacketReceiptTracker)));
        }
    }
}
