/*
 * Describes to System.Text.Json how to read and write the two Optimism get-payload results: which
 * properties exist, how each is read or set, and which constructor builds an instance. Each
 * Create_ method first asks the runtime-converter check for type info. If that check yields
 * nothing, it assembles object metadata from a property initializer and a constructor-parameter
 * initializer, then tags the result with this context. The property initializer fills one
 * descriptor per property into a fixed-size array, and the constructor-parameter initializer
 * describes the one argument handed to the object creator. The public OptimismGetPayloadV4Result
 * property resolves its metadata through Options on first use and reuses it afterwards.
 */
#pragma warning disable IL2026

namespace Valteren.JsonRpc;

// These options apply to every type registered on this context. CLR property names pass through
// the camel-case policy, so BlockValue is written as "blockValue". Reading matches names
// regardless of case, so "BLOCKVALUE" binds too. Members holding null are dropped when writing,
// and public fields are included alongside properties. Metadata mode means the serializer works
// from the getters, setters and creators described here, since no serialize handler is supplied.
// The two Error types share a simple name, so each gets a distinct TypeInfoPropertyName to keep
// their accessors apart.
[System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Address))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.HexBytes))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Int256.UInt256))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<Valteren.Int256.UInt256>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<Valteren.JsonRpc.Data.AccessListResultForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<Valteren.JsonRpc.Data.AccountForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<Valteren.JsonRpc.Data.AccountInfoForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayload))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.OptimismExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<bool>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[][]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Nullable<ulong>))]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Returns serializer metadata for OptimismGetPayloadV3Result under the given options. No
    // parameterless construction path exists, so reading JSON always builds the object by passing
    // one argument to its constructor. The property descriptors and the constructor-parameter
    // descriptor are supplied as initializer delegates rather than being built inline here.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result> Create_OptimismGetPayloadV3Result(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result> info;
        // When this check returns true, the type info it returns is used as is and none of the
        // object metadata below is built. Only OriginatingResolver is still set afterwards.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result>(options, out info))
        {
            // ObjectCreator is null, so deserialization depends on the parameterized creator,
            // which casts args[0] to GetPayloadV3Result<ExecutionPayloadV3>. The property
            // initializer ignores its argument and uses the captured options instead. The
            // constructor lookup asks for the exact one-parameter signature. The empty
            // polymorphism options register no derived types, so values are handled by their
            // declared type.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result((global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)args[0]),
                PropertyMetadataInitializer = _ => OptimismGetPayloadV3ResultPropInit(options),
                ConstructorParameterMetadataInitializer = OptimismGetPayloadV3ResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)}, null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // CreateObjectInfo combines the options with the values above; the property and
            // constructor-parameter initializers are passed along as delegates, not invoked at
            // this point.
            info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling sets no per-type override, so number handling for this type
            // follows whatever the options specify.
            info.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // This runs on both branches, so info that came from the runtime-converter check is also
        // recorded as originating from this context.
        info.OriginatingResolver = this;
        return info;
    }

    // Builds the five property descriptors for OptimismGetPayloadV3Result in a fixed order; the
    // array length must match the number of slots filled below. Only ParentBeaconBlockRoot has a
    // setter, so it is the one property JSON can assign once the object exists. The other four are
    // getter-only in this metadata and are only written out.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptimismGetPayloadV3ResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
        // BlockValue is a UInt256 value type, so WhenWritingNull never drops it and it is emitted
        // on every write as "blockValue". A null Converter leaves the choice of converter for
        // UInt256 to what the options resolve for that type.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result),
            Converter = null,
            Getter = static obj => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).BlockValue,
            Setter = null,
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "BlockValue",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetProperty("BlockValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo binds the descriptor to the same options. Because JsonPropertyName is
        // null, the camel-case policy derives the JSON name from PropertyName, turning
        // "BlockValue" into "blockValue".
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // ExecutionPayload has no setter here, so a JSON "executionPayload" member is not assigned
        // through this descriptor when reading; the getter supplies its value only when writing.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result),
            Converter = null,
            Getter = static obj => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).ExecutionPayload,
            Setter = null,
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ExecutionPayload",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetProperty("ExecutionPayload", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Marks the getter as non-nullable. When the options respect nullable annotations, writing
        // a null ExecutionPayload fails instead of being emitted; otherwise WhenWritingNull simply
        // omits a null value.
        props[1].IsGetNullable = false;
        // BlobsBundle follows the same getter-only pattern, written as "blobsBundle" and read only
        // through the getter.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result),
            Converter = null,
            Getter = static obj => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).BlobsBundle,
            Setter = null,
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "BlobsBundle",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetProperty("BlobsBundle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        // The same non-nullable getter rule as for ExecutionPayload applies to BlobsBundle when
        // nullable annotations are respected.
        props[2].IsGetNullable = false;
        // ParentBeaconBlockRoot is the only descriptor in this set with a setter. A
        // "parentBeaconBlockRoot" member in the JSON, matched case-insensitively, is assigned
        // through it after the constructor has produced the object.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result),
            Converter = null,
            Getter = static obj => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).ParentBeaconBlockRoot = value,
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        // Together with the next line, both directions are marked non-nullable. With nullable
        // annotations respected, writing a null value is rejected, and so is reading a JSON null
        // into this property through the setter.
        props[3].IsGetNullable = false;
        props[3].IsSetNullable = false;
        // ShouldOverrideBuilder is a bool, so WhenWritingNull never drops it; it is written as
        // true or false under "shouldOverrideBuilder" and has no setter for reading.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result),
            Converter = null,
            Getter = static obj => ((global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result)obj).ShouldOverrideBuilder,
            Setter = null,
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ShouldOverrideBuilder",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result).GetProperty("ShouldOverrideBuilder", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Fills the fifth and last slot, matching the array length of five declared at the top of
        // the method.
        props[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
        return props;
    }

    // Describes the single constructor argument consumed by the creator above. Position 0
    // corresponds to args[0] in that lambda, and ParameterType must match the cast there or the
    // creator would fail. IsNullable false lets the serializer reject a null argument when
    // nullable annotations are respected. HasDefaultValue false means no declared default is
    // recorded for the parameter.
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OptimismGetPayloadV3ResultCtorParamInit()
    {
        return
        [
            new()
            {
                Name = "result",
                ParameterType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        ];
    }
    // Public accessor for OptimismGetPayloadV4Result metadata, typed as JsonTypeInfo<T> so callers
    // can pass it straight to the JsonSerializer overloads that take typed metadata.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result> OptimismGetPayloadV4Result
    {
        // The ??= queries Options.GetTypeInfo only while the cached field is null. The first call
        // stores the result and later calls return it without another lookup. The cast holds
        // because GetTypeInfo is asked for exactly this type, so it returns the generic info for
        // it.
        get => _OptimismGetPayloadV4Result ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result));
    }

    // Follows the same steps as the V3 method, for OptimismGetPayloadV4Result. It takes info from
    // the runtime-converter check when that succeeds. Otherwise it builds object metadata whose
    // creator passes one GetPayloadV4Result to the constructor, with properties and the argument
    // described by the V4 initializers.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result> Create_OptimismGetPayloadV4Result(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result> info;
        // As in the V3 method, a true result from this check skips the object metadata entirely,
        // leaving only the OriginatingResolver assignment below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result>(options, out info))
        {
            // The creator casts args[0] to the non-generic GetPayloadV4Result, so the constructor
            // lookup below searches for the constructor taking exactly that type. ObjectCreator is
            // null here as well, so no parameterless construction is attempted.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result((global::Valteren.Merge.Plugin.Data.GetPayloadV4Result)args[0]),
                PropertyMetadataInitializer = _ => OptimismGetPayloadV4ResultPropInit(options),
                ConstructorParameterMetadataInitializer = OptimismGetPayloadV4ResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result)}, null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // The V4 property and constructor-parameter initializers are handed over as delegates
            // here, the same way as for V3.
            info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling again defers to the options rather than fixing number handling
            // for this type.
            info.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // Set on both branches, as for V3, so the returned info always names this context as its
        // origin.
        info.OriginatingResolver = this;
        return info;
    }

}
