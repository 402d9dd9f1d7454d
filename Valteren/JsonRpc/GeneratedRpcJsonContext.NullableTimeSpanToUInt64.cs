/*
 * Supplies System.Text.Json contract metadata for a group of simple types: nullable TimeSpan, int,
 * nullable int, int arrays, long, nullable long, long arrays, object, string, string arrays and
 * ulong. These sit on a serializer context whose attribute list also names many RPC model types.
 * Each private Create_ method builds one JsonTypeInfo from the options passed in. It first defers
 * to any runtime converter the helper finds for the type, and otherwise pairs the type with a
 * built-in converter, a nullable wrapper or an array contract. Each public property reads its
 * contract once through Options.GetTypeInfo and caches it in a backing field, and every contract
 * built here records this context as its originating resolver.
 */
namespace Valteren.JsonRpc
{
    // These settings shape the context's own serializer options. Metadata mode means contracts
    // describe types for the serializer to walk rather than supplying direct write handlers, which
    // matches every SerializeHandler below being null. Property names are camel-cased on write, so
    // a member BlockHash becomes blockHash, and reading matches names case-insensitively, so
    // BLOCKHASH still binds. Null members are skipped on write, and public fields are serialized
    // along with properties. The TypeInfoPropertyName entries give separate accessor names where
    // two listed types share a simple name, as the Admin and Parity EthProtocolInfo and PeerInfo
    // types do.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName="Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName="Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName="System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName="System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the contract for TimeSpan?, so a JSON null maps to a value-less TimeSpan? and any
        // other token is handled as a TimeSpan.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>> Create_NullableTimeSpan(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter found for TimeSpan? at runtime takes precedence. When the helper returns
            // true its out value is used as is, so the default nullable wrapper below is never
            // built and only the originating resolver is set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.TimeSpan>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>> jsonTypeInfo))
            {
                // The wrapper gets its inner converter from the options for the underlying
                // TimeSpan, so a TimeSpan converter registered there also shapes non-null values
                // here. A JSON null reads as a TimeSpan? with no value, and a value-less TimeSpan?
                // writes null.
                global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<global::System.TimeSpan>>? converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<global::System.TimeSpan>>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.TimeSpan>(options);
                // Registering TimeSpan? as a single value, not an object with properties, hands
                // the whole token to the converter. When such a member of a listed type has no
                // value, the WhenWritingNull setting drops the member from the output instead of
                // writing null.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.TimeSpan>>(options, converter);
            }
            // Marking this context as the resolver the contract came from lets the serializer tell
            // its contracts apart from those of other resolvers. It is set after both branches, so
            // a contract from the runtime-converter helper is stamped too.
            jsonTypeInfo.OriginatingResolver = this;
            // On the default branch each call builds a new contract. Reuse comes from the cached
            // NullableTimeSpan property, not from this method.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>> NullableTimeSpan => _NullableTimeSpan ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.TimeSpan>));

        // Builds the int contract, which needs no nullable wrapper or collection values because an
        // int is read and written as one JSON number.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As in each Create_ method here, a runtime converter for int wins over the built-in
            // one, and the else-branch then runs no code.
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                // The built-in Int32Converter reads and writes plain JSON numbers. The attribute
                // sets no number handling, so 42 reads as 42 but the quoted "42" is rejected. A
                // number outside the int range, such as 3000000000, fails to read rather than
                // wrapping.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            // Stamped with this context whichever branch produced the contract.
            jsonTypeInfo.OriginatingResolver = this;
            // The Int32 property caches this result, so the build usually runs once per options
            // instance through that property.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32 => _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));

        // Builds the int? contract by wrapping the int handling with null support instead of
        // carrying its own number logic.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If a custom converter for int? is found at runtime, the wrapper is skipped and that
            // converter's contract is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<int>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> jsonTypeInfo))
            {
                // The wrapper takes its inner converter from the options for int. With no custom
                // int converter, a JSON 7 reads as an int? holding 7 and a JSON null reads as an
                // int? with no value.
                global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<int>>? converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<int>>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                // Registered as a single-value contract so the wrapper sees the whole token,
                // including null, before any inner conversion.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<int>>(options, converter);
            }
            // Set on both paths so contracts from the helper and from the wrapper carry the same
            // origin.
            jsonTypeInfo.OriginatingResolver = this;
            // Returned without caching; the NullableInt32 property keeps the first result it
            // obtains.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> NullableInt32 => _NullableInt32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>>)Options.GetTypeInfo(typeof(global::System.Nullable<int>));

        // Builds the int[] contract as an array collection, not a single value, so each element is
        // read and written through the int handling.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int[]> Create_Int32Array(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter registered for int[] itself replaces the whole array contract,
            // not just the element handling.
            if (!TryGetTypeInfoForRuntimeCustomConverter<int[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int[]> jsonTypeInfo))
            {
                // These collection values are all CreateArrayInfo needs. The element type comes
                // from its type argument, and every entry here either switches a feature off or
                // leaves it empty.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<int[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<int[]>
                {
                    // No ObjectCreator is set because an array cannot be grown in place: elements
                    // are buffered and the array is built once the JSON array ends, so [1,2,3]
                    // yields an int[] of length 3 and [] an empty array. A null SerializeHandler
                    // leaves no direct write path, and the empty PolymorphismOptions give int[] no
                    // type discriminators.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Pairs the int element type with array collection handling. Elements resolve
                // their contract through the same options, so a runtime int converter there also
                // applies inside the array.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<int>(options, collectionInfo);
                // A null NumberHandling sets no array-level rule, so the array inherits number
                // handling from the options and elements follow the same strict rules as a lone
                // int.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            // The array contract is stamped with this context just as the scalar ones are.
            jsonTypeInfo.OriginatingResolver = this;
            // Each default-branch call creates a new array contract; the Int32Array property holds
            // the one kept.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int[]> Int32Array => _Int32Array ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int[]>)Options.GetTypeInfo(typeof(int[]));

        // Builds the long contract, again a single JSON number with no wrapper or collection
        // values.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Create_Int64(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter found for long is preferred, and the built-in converter below is
            // then never consulted.
            if (!TryGetTypeInfoForRuntimeCustomConverter<long>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> jsonTypeInfo))
            {
                // Int64Converter covers the full long range. The number 9223372036854775807 reads
                // and writes exactly, while 9223372036854775808 is one past the maximum and fails
                // to read instead of wrapping to a negative value.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);
            }
            // Stamped with this context on either path.
            jsonTypeInfo.OriginatingResolver = this;
            // Cached by the Int64 property after its first read.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64 => _Int64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long));

        // Builds the long? contract by wrapping long handling with null support, mirroring the
        // int? method.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<long>> Create_NullableInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter for long? found at runtime bypasses the wrapper entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<long>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<long>> jsonTypeInfo))
            {
                // The inner converter is looked up from the options for long, so a JSON 10 reads
                // as a long? holding 10 and a JSON null gives a long? with no value.
                global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>>? converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<long>(options);
                // The single-value registration passes null tokens to the wrapper rather than
                // treating them as a missing object.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<long>>(options, converter);
            }
            // Origin is recorded after both branches join.
            jsonTypeInfo.OriginatingResolver = this;
            // The NullableInt64 property keeps the first contract this returns.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<long>> NullableInt64 => _NullableInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<long>>)Options.GetTypeInfo(typeof(global::System.Nullable<long>));

        // Builds the long[] contract as an array collection whose elements go through the long
        // handling.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]> Create_Int64Array(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for long[] takes over the whole array, not only the elements.
            if (!TryGetTypeInfoForRuntimeCustomConverter<long[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]> jsonTypeInfo))
            {
                // Same collection values as the int[] case. Only the element type differs, and it
                // comes from the CreateArrayInfo type argument.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<long[]>
                {
                    // Without an ObjectCreator the array is built after all elements are read, so
                    // [5,6] produces a long[] of length 2. A null SerializeHandler leaves only the
                    // metadata write path, and the empty polymorphism settings mean no type
                    // discriminators.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Elements resolve their contract through the same options, so a runtime long
                // converter there also governs each element.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<long>(options, collectionInfo);
                // With no array-level number handling, elements inherit the options' rules, so a
                // quoted "5" element is rejected just as a lone quoted long would be.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            // The array contract records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            // A new contract per default-branch call; the Int64Array property caches one.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]> Int64Array => _Int64Array ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long[]>)Options.GetTypeInfo(typeof(long[]));

        // Builds the contract for the declared type object, used where a value's type is only
        // known at run time.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Create_Object(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter registered for object would replace the handling below for every
            // object-typed value.
            if (!TryGetTypeInfoForRuntimeCustomConverter<object>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> jsonTypeInfo))
            {
                // When writing, ObjectConverter serializes a non-null value by its runtime type's
                // contract, so a boxed 5 writes 5 and a string writes a JSON string. When reading
                // with default unknown-type handling, a token becomes a JsonElement rather than a
                // .NET primitive.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ObjectConverter);
            }
            // Stamped regardless of which converter ended up in the contract.
            jsonTypeInfo.OriginatingResolver = this;
            // The Object property caches this contract after the first lookup.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Object => _Object ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>)Options.GetTypeInfo(typeof(object));

        // Builds the string contract, a single value with no wrapper because string is already a
        // reference type that may be null.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime string converter found here would govern every string these options
            // handle, including elements of string arrays.
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                // StringConverter maps a JSON string to a .NET string and writes null for a null
                // reference given directly. As a member, a null string is dropped by
                // WhenWritingNull. A JSON number such as 5 is not read as a string.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            // The contract is tied to this context on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            // Kept by the String property once it has been read.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String => _String ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string));

        // Builds the string[] contract as an array collection whose elements use the string
        // handling.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> Create_StringArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for string[] would take over the array as a whole.
            if (!TryGetTypeInfoForRuntimeCustomConverter<string[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> jsonTypeInfo))
            {
                // Same shape as the other array contracts; the element type comes from the
                // CreateArrayInfo type argument.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<string[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<string[]>
                {
                    // With no ObjectCreator, elements are buffered and the array is built at the
                    // end, so ["a","b"] gives a string[] of length 2. A JSON null inside the array
                    // becomes a null element. A null SerializeHandler and empty polymorphism
                    // settings leave plain metadata-driven writing.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Elements resolve their contract through the same options, so a runtime string
                // converter there also applies inside the array.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<string>(options, collectionInfo);
                // No array-level number handling is set. Strings are not numbers, so the property
                // has no effect on the elements and the array inherits the options' setting.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            // The string array contract records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            // Each default-branch call builds anew; the StringArray property caches the result.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> StringArray => _StringArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]>)Options.GetTypeInfo(typeof(string[]));

        // Builds the ulong contract as a single JSON number, with no wrapper or collection values.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> Create_UInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime ulong converter, if the helper finds one, is used in place of the built-in
            // converter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ulong>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> jsonTypeInfo))
            {
                // UInt64Converter reads and writes across the whole ulong range, so
                // 18446744073709551615 is valid, while -1 fails to read instead of wrapping to the
                // maximum.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ulong>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.UInt64Converter);
            }
            // Stamped with this context on either path.
            jsonTypeInfo.OriginatingResolver = this;
            // Returned to the caller; the UInt64 property keeps the first contract it receives.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> UInt64 => _UInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong>)Options.GetTypeInfo(typeof(ulong));
    }
}
