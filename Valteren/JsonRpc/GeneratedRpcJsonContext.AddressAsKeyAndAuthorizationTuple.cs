#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS8618

namespace Valteren.JsonRpc
{
    // Metadata mode generates no fast-path writer, so every read and write walks the member
    // metadata built below. The camel-case policy turns the C# name "ChainId" into the JSON key
    // "chainId", and case-insensitive matching lets a reader also accept "CHAINID" or "ChainID".
    // WhenWritingNull leaves out any member whose value is null instead of writing a JSON null.
    // IncludeFields lets public fields take part as well as properties.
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Filled on first access by the matching property. ??= takes no lock, so two threads may
        // both resolve the metadata, and whichever assignment lands last is kept.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple>? _AuthorizationTuple;

        // Backing cache for AuthorizationTupleArray. It is filled only by that getter, so reading
        // AuthorizationTuple leaves it null, and the element and array metadata are resolved and
        // cached independently.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple[]>? _AuthorizationTupleArray;

        // These are get-only, so only a constructor or initializer of this class can assign them.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> Address { get; }

        // Holds a JsonTypeInfo<AddressAsKey>, the same type Create_AddressAsKey returns, but
        // unlike AuthorizationTuple it has no cache field and never calls Options.GetTypeInfo on
        // read; reading it returns the stored value as is.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey> AddressAsKey { get; }

        // Signature is the declared type of AuthorizationTuple.AuthoritySignature, but the
        // descriptor for that member in AuthorizationTuplePropInit is built from the options it
        // receives and never reads this property.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Signature> Signature { get; }

        // UInt256 is a value type, as its use in Nullable<UInt256> among the context's attributes
        // shows; it is also the type of ChainId, which therefore can never be null and is never
        // dropped by WhenWritingNull.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256> UInt256 { get; }

        // Builds AddressAsKey metadata against the options passed in; the method stores nothing,
        // so each call yields a new JsonTypeInfo and any reuse is up to its caller.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey> Create_AddressAsKey(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter for AddressAsKey registered in the options at run time takes precedence
            // over the generated AddressAsKeyConverter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.AddressAsKey>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey> jsonTypeInfo))
            {
                // Reached only when the options hold no converter for AddressAsKey. A new
                // AddressAsKeyConverter is created on each call and passed through ExpandConverter
                // with the target type; isNullableValueType is false because the info is for
                // AddressAsKey itself, not Nullable<AddressAsKey>.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Core.AddressAsKey), new global::Valteren.Serialization.Json.AddressAsKeyConverter(), options, isNullableValueType: false);
                // AddressAsKey is handled as a single value by its converter, with no member
                // metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.AddressAsKey>(options, converter);
            }
            // Records this context as the source of the metadata. This is set on both paths,
            // including when a runtime converter supplied the info.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the runtime-converter info or the generated value info, whichever was
            // produced.
            return jsonTypeInfo;
        }

        // GetTypeInfo returns the non-generic JsonTypeInfo, hence the cast; once a read has stored
        // the result in _AuthorizationTuple, later reads return that field without consulting
        // Options again.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> AuthorizationTuple
        {
            // This resolves through Options rather than calling Create_AuthorizationTuple
            // directly, so whatever resolver the options carry is used and the options keep their
            // own cache.
            get => _AuthorizationTuple ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple>)Options.GetTypeInfo(typeof(global::Valteren.Core.AuthorizationTuple));
        }

        // Builds AuthorizationTuple metadata against the given options and stores nothing itself,
        // so repeated calls produce separate instances; the AuthorizationTuple property is where a
        // resolved info is kept.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> Create_AuthorizationTuple(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter for AuthorizationTuple registered in the options at run time takes
            // precedence. The generated object metadata is built only when none is found.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.AuthorizationTuple>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> jsonTypeInfo))
            {
                // Collects the object-level settings for CreateObjectInfo. The empty
                // JsonPolymorphismOptions registers no derived types, so an AuthorizationTuple is
                // written with only the members described here and no type discriminator.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.AuthorizationTuple> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.AuthorizationTuple>()
                {
                    // Both creators are null, so this metadata can write an AuthorizationTuple but
                    // gives the serializer no way to construct one. Reading one needs a converter
                    // supplied through the options. The property initializer below receives the
                    // same options and only runs when the members are first needed.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AuthorizationTuplePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Turns objectInfo into the object metadata for these options. This sits inside
                // the if block, so when a runtime converter was found above, objectInfo is never
                // built and AuthorizationTuplePropInit never runs for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.AuthorizationTuple>(options, objectInfo);
                // Null leaves number handling to the options rather than overriding it for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, as in Create_AddressAsKey.
            jsonTypeInfo.OriginatingResolver = this;
            // Either path hands back an info tagged with this context; callers that need reuse
            // must hold on to it, as the AuthorizationTuple property does.
            return jsonTypeInfo;
        }
        // Builds the five member descriptors. Array order is write order: chainId, codeAddress,
        // nonce, authoritySignature, authority. Only Authority has a setter, so on read the other
        // four have nothing to assign to.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AuthorizationTuplePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below. Adding a member
            // without raising it throws IndexOutOfRangeException when this initializer runs.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // ChainId's descriptor. The getter casts the boxed object to AuthorizationTuple, so
            // passing any other object throws InvalidCastException. The reflection lookup asks for
            // a non-indexed property named ChainId returning UInt256, public or not; if the member
            // were renamed or retyped without updating this string and type, GetProperty would
            // return null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                // Converter is null, so the converter for this member type comes from the options
                // or from the type itself. JsonPropertyName is null, so PropertyName goes through
                // the camel-case policy. The attribute factory uses reflection only when the
                // member's attributes are requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.AuthorizationTuple)obj).ChainId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.AuthorizationTuple).GetProperty("ChainId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Int256.UInt256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Created against the options that Create_AuthorizationTuple received rather than this
            // context's Options property, so every descriptor matches whichever options requested
            // the type.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // CodeAddress's descriptor, an Address with the same getter-only shape as ChainId; it
            // is the first of the two members given non-null flags after creation.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // All five descriptors set IsProperty true, so the context's IncludeFields option
                // changes nothing for AuthorizationTuple: none of its described members is a
                // field.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.AuthorizationTuple)obj).CodeAddress,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CodeAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.AuthorizationTuple).GetProperty("CodeAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Address), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // The nullability flags below are set on the JsonPropertyInfo this call returns, not
            // on info1, so they must follow this call.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Marks CodeAddress as never null on get and set. The serializer enforces these flags
            // only when the options turn on RespectNullableAnnotations.
            properties[1].IsGetNullable = false;
            // IsSetNullable has no read to govern here, because CodeAddress has no setter;
            // IsGetNullable is the flag that bears on writing it.
            properties[1].IsSetNullable = false;
            // Nonce is a ulong with no number handling set here or in the generation options, so
            // it is written as a bare JSON number such as 7, not as a quoted string.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // Nonce is a ulong, a value type, so it cannot be null and the context's
                // WhenWritingNull default never drops it: every AuthorizationTuple written through
                // this metadata carries a nonce key.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.AuthorizationTuple)obj).Nonce,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.AuthorizationTuple).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Nonce receives no nullability flags after creation, unlike CodeAddress before it and
            // AuthoritySignature after it.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // AuthoritySignature's descriptor. The camel-case policy lowercases only the leading
            // capital, so the C# name AuthoritySignature becomes the key authoritySignature, not
            // authoritysignature.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Signature>
            {
                // HasJsonInclude and IsExtensionData are false here as in every descriptor, so no
                // member is forced in by JsonInclude and none collects unknown keys.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.AuthorizationTuple)obj).AuthoritySignature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AuthoritySignature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.AuthorizationTuple).GetProperty("AuthoritySignature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Signature), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // As with CodeAddress, the two flag assignments below act on the created
            // JsonPropertyInfo and so must follow this call.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Same non-null rule as CodeAddress, applied to AuthoritySignature.
            properties[3].IsGetNullable = false;
            // After this line CodeAddress and AuthoritySignature are the only two of the five
            // members marked non-nullable.
            properties[3].IsSetNullable = false;
            // Authority is the only member with a setter, so it is the only value a read can fill.
            // Unlike CodeAddress it carries no non-null flags.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // IgnoreCondition null leaves omission to the context default, WhenWritingNull, so
                // a null Authority is left out of the output rather than written as null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.AuthorizationTuple)obj).Authority,
                Setter = static (obj, value) => ((global::Valteren.Core.AuthorizationTuple)obj).Authority = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Authority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.AuthorizationTuple).GetProperty("Authority", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Address), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Fills the last slot; indexes 0 through 4 are now each set once, so the returned
            // array holds no null entries and matches its declared length.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // The method keeps no reference to the array or its descriptors, so each run builds a
            // fresh set for the options it was given.
            return properties;
        }
        // Resolved through Options.GetTypeInfo for the array type AuthorizationTuple[] and cast to
        // the generic JsonTypeInfo, as AuthorizationTuple does for the element type.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple[]> AuthorizationTupleArray
        {
            // Uses the same lazy, lock-free caching as AuthorizationTuple above.
            get => _AuthorizationTupleArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.AuthorizationTuple[]));
        }
    }
}
