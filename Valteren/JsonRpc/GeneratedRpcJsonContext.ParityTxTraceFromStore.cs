/*
 * Tells System.Text.Json how to read and write a ParityTxTraceFromStore trace entry, one
 * JsonPropertyInfo per property. Values are read and assigned through static getter and setter
 * lambdas, not through reflection over the members. The context-wide settings on the class
 * (camelCase names, case-insensitive reads, null skipping on write, field inclusion) apply to
 * every property unless one overrides them. Here three properties force null output, two bring
 * their own converters, and three are declared non-nullable. The returned array's slot order is
 * the order in which members are written.
 */
#pragma warning disable CS8765
#nullable enable
namespace Valteren.JsonRpc
{
    // These settings cover every registered type unless a property overrides them. CamelCase turns
    // a PropertyName such as "BlockNumber" into "blockNumber". Case-insensitive matching lets a
    // key "BLOCKNUMBER" bind to the same property on read. WhenWritingNull drops null members on
    // write. IncludeFields lets public fields take part. TypeInfoPropertyName is given where two
    // registered types share a simple name (the two Error, EthProtocolInfo and PeerInfo types, and
    // the dictionaries built on them), so their accessors get distinct names.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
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
        // Builds the metadata for all ten ParityTxTraceFromStore properties against the given
        // options, one JsonPropertyInfoValues record per property, each turned into a
        // JsonPropertyInfo. The Getter and Setter lambdas are static and capture nothing. They
        // cast the incoming object straight to ParityTxTraceFromStore, so any other object would
        // throw InvalidCastException.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ParityTxTraceFromStorePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below, indices 0 to 9. Adding a
            // property needs a larger array and a matching info record. A slot left unfilled would
            // stay null in the returned array.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            // Action gets an explicit ParityTraceActionConverter instance, handed to
            // ExpandConverter with the options and isElementType: true. Its JSON shape is
            // therefore set by that converter, not by whatever the options would pick for
            // ParityTraceAction.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceAction>
            {
                // IsProperty true, IsPublic true and IsVirtual false describe a public non-virtual
                // property. HasJsonInclude is false, so the serializer would skip this member if
                // it were not public. These flags must match the real declaration.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = ExpandConverter(typeof(global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceAction), new global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceActionConverter(), options, isElementType: true),
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Action,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Action = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Action",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("Action", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceAction), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // CreatePropertyInfo binds the record to these options. JsonPropertyName is null, so
            // the wire name comes from the CamelCase policy and "Action" becomes "action".
            // IgnoreCondition is null, so the context default applies and a null Action is left
            // out of the output.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceAction>(options, info0);
            // Declares the getter as never returning null. This only matters when the options turn
            // on nullable-annotation enforcement (RespectNullableAnnotations); with it off, the
            // flag changes nothing.
            properties[0].IsGetNullable = false;
            // With enforcement on, a JSON null for "action" is rejected on read instead of being
            // assigned.
            properties[0].IsSetNullable = false;
            // BlockHash sets no converter, so the options must supply the one for Hash256. This is
            // unlike Action, which brings its own.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // AttributeProviderFactory finds the property by reflection only when its custom
                // attributes are asked for. The lookup matches by name, return type and an empty
                // parameter list, across instance members of any visibility, so indexers are
                // excluded. If the name or return type stops matching, GetProperty returns null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).BlockHash,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).BlockHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("BlockHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Written as "blockHash". Under the context default, a null BlockHash is dropped from
            // the output.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info1);
            // Same non-null declaration as Action. Under enforcement, null is refused on write for
            // BlockHash, although TransactionHash shares the Hash256 type and is not refused.
            properties[1].IsGetNullable = false;
            // Under enforcement, a JSON null for "blockHash" is rejected on read.
            properties[1].IsSetNullable = false;
            // The JSON form of BlockNumber is decided by ULongRawJsonConverter, not the default
            // ulong converter. NumberHandling null adds no per-property number-handling override
            // on top of it.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // ExpandConverter gets the converter instance, the options and isElementType:
                // true, as for Action in slot 0.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = ExpandConverter(typeof(ulong), new global::Valteren.Serialization.Json.ULongRawJsonConverter(), options, isElementType: true),
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).BlockNumber,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).BlockNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No nullability flags follow because ulong is a value type and can never be null. For
            // the same reason WhenWritingNull never drops "blockNumber", so a block number of 0 is
            // still written.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);
            // IgnoreCondition Never overrides the context's WhenWritingNull for this property
            // alone. A trace with no result is still written with "result": null, so the key is
            // kept. Reading binds the key as usual.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceResult>
            {
                // Converter is null, so the ParityTraceResult converter comes from the options. A
                // converter registered there applies to this property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Result,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Result = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Result",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("Result", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceResult), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Written as "result". No nullability flags are set, unlike Action, so both stay at
            // their defaults.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Tracing.ParityStyle.ParityTraceResult>(options, info3);
            // Subtraces is a plain int handled by the options' int converter. WhenWritingNull
            // skips only nulls, so a count of 0 is still written as "subtraces": 0.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Subtraces,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Subtraces = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Subtraces",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("Subtraces", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // As a value type, Subtraces needs no nullability flags.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            // TraceAddress is a CappedArray<int> with no converter given. The options must be able
            // to supply one for that type, or this property cannot be serialized.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Buffers.CappedArray<int>>
            {
                // The getter returns the CappedArray<int> value as stored, and the setter assigns
                // whatever the resolved converter produced on read.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TraceAddress,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TraceAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TraceAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("TraceAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Buffers.CappedArray<int>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Written as "traceAddress". It keeps the context ignore rule, and no nullability
            // flags are set.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Buffers.CappedArray<int>>(options, info5);
            // Like Result, TransactionHash is forced out with IgnoreCondition Never. BlockHash has
            // the same type but no such override. Example: a trace whose BlockHash and
            // TransactionHash are both null writes "transactionHash": null and has no "blockHash"
            // key at all.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TransactionHash,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TransactionHash = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("TransactionHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No non-null flags are set, unlike BlockHash in slot 1, so the defaults hold for both
            // directions.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info6);
            // TransactionPosition is Nullable<int>, the only nullable value type here.
            // IgnoreCondition Never makes a missing position come out as "transactionPosition":
            // null, where the context default would have dropped it. A position of 3 is written as
            // the number 3.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                // The getter yields the int? as is. A JSON null on read sets the property to null
                // through the setter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TransactionPosition,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).TransactionPosition = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionPosition",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("TransactionPosition", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<int>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Written as "transactionPosition". Being Nullable<int>, it takes no nullability
            // flags; null is its normal empty state.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info7);
            // Type is a string that keeps the context default, so a null Type is omitted on write.
            // The two flag lines after creation declare it non-nullable, as for Action and
            // BlockHash.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Converter is null, so the options' string converter reads and writes Type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Type,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Written as "type". Case-insensitive matching also binds "Type" or "TYPE" on read.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            // Under enforcement, the getter is declared as never yielding null.
            properties[8].IsGetNullable = false;
            // Under enforcement, a JSON null for "type" is rejected on read.
            properties[8].IsSetNullable = false;
            // Error has the same type and ignore rule as Type but sets no nullability flags, so it
            // keeps the defaults. A trace with no error has no "error" key in the output, because
            // of WhenWritingNull.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The getter and setter pass the string through unchanged. The options' string
                // converter does the reading and writing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Error,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Fills index 9, the final element, matching the length of 10 set at the start.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            // No property order is set here, so members are written in slot order: action,
            // blockHash, blockNumber, result, subtraces, traceAddress, transactionHash,
            // transactionPosition, type, error.
            return properties;
        }
    }
}
#pragma warning restore CS8765
