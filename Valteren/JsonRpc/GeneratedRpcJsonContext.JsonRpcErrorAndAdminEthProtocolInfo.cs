namespace Valteren.JsonRpc;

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
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>? _Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo;
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Valteren_JsonRpc_ErrorPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Error),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Error)obj).Code,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Error)obj).Code = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Code",
            JsonPropertyName = "code",
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Error),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Error)obj).Message,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Error)obj).Message = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Message",
            JsonPropertyName = "message",
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Error),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Error)obj).Data,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Error)obj).Data = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetProperty("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(object), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Error),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SuppressWarning",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetProperty("SuppressWarning", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Error),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OperatorActionable",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetProperty("OperatorActionable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        return properties;
    }
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo> Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo
    {
        get => _Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo));
    }
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo> Create_Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
