#pragma warning disable CS8618
#pragma warning disable CS0219
#pragma warning disable CS8601
namespace Valteren.JsonRpc;
// These options apply to every type listed below. Metadata mode means there is no fast-path
// writer, which is why SerializeHandler stays null in the Create_ methods. CamelCase turns the CLR
// name FromBlock into the JSON name fromBlock. Case-insensitive matching lets a request that sends
// FromBlock or FROMBLOCK still bind. WhenWritingNull drops null members, such as a null Topics,
// from the output. Two listed types are both named Error, so TypeInfoPropertyName gives each one a
// distinct accessor name and keeps them from colliding on this context.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
    GenerationMode = (global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata),
    PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
internal partial class GeneratedRpcJsonContext: global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Builds the metadata for Filter. The result flows back to the caller, which resolves the
    // options type info; Create_Filter itself has no caching of its own.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> Create_Filter(global::System.Text.Json.JsonSerializerOptions options)
    {
        // On success, the converter-backed info from the options is used unchanged, and the object
        // and property description below is skipped entirely. The two properties are assigned
        // after the branch, so they are set in both cases.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.Filter>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> jsonTypeInfo))
        {
            // The parameterless constructor creates the instance, and members are then filled
            // through setters, because no parameterized constructor is described. The property
            // initializer lambda captures these options, so property metadata is bound to the same
            // options instance as the type. The constructor attribute lookup finds the
            // zero-argument instance constructor, public or not, only when attributes are
            // requested. An empty PolymorphismOptions means no derived-type discriminators are
            // recognised for Filter.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.Filter> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Eth.Filter(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => FilterPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null,
            };

            // Combines the options and the object description into a typed JsonTypeInfo. Property
            // creation is deferred until the library invokes PropertyMetadataInitializer.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Eth.Filter>(options, objectInfo);
            // Leaves number handling unset on the type, so the options-level number handling
            // governs Filter's members.
            jsonTypeInfo.NumberHandling = default;
        }

        // Records this context as the resolver the info came from. This holds on both paths,
        // including the runtime-converter one.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    // Returns Filter's members in a fixed order: Address, FromBlock, ToBlock, Topics, UseIndex.
    // Under the camel-case policy they map to address, fromBlock, toBlock, topics and useIndex.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FilterPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below. A member added to Filter needs a
        // larger array and a new slot, or the added slot would be out of range.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // Address is a HashSet, so a JSON array that repeats an entry comparing equal under
        // AddressAsKey equality keeps it once. With Converter null, the set and its elements use
        // whatever converters the options resolve for those types. Nullability flags are not
        // cleared here, so a null set is accepted and is omitted on write.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Address,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Address = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Address",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Turns the description into live property metadata tied to the options.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>>(options, info0);

        // FromBlock uses BlockParameter's converter from the options, because no converter is
        // pinned here.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).FromBlock,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).FromBlock = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FromBlock",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("FromBlock", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Unlike Address and Topics, the two block bounds are marked non-nullable on both get and
        // set.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Find.BlockParameter>(options, info1);
        // With nullable annotations enforced by the options, serializing a null FromBlock throws
        // instead of writing it.
        properties[1].IsGetNullable = false;
        // With that same enforcement, a JSON null for fromBlock is rejected on read instead of
        // being stored.
        properties[1].IsSetNullable = false;

        // ToBlock mirrors FromBlock: same type, same default converter lookup, and the same
        // non-nullable marking after creation.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).ToBlock,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).ToBlock = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ToBlock",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("ToBlock", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Uses slot 2, in the same order FilterPropInit documents.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Find.BlockParameter>(options, info2);
        // Non-nullable on get, matching FromBlock, so both bounds behave the same when null is
        // written.
        properties[2].IsGetNullable = false;
        // Non-nullable on set, so a JSON null for toBlock is rejected when annotations are
        // enforced.
        properties[2].IsSetNullable = false;

        // Topics is a sequence of hash arrays, one inner array per position. For example,
        // [[h1,h2],[h3]] yields two entries holding two hashes and one hash. Because the declared
        // type is an interface, reading it materialises a concrete list. A null Topics is left out
        // of the written JSON.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Topics,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Topics = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Topics",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("Topics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Uses slot 3. Topics keeps default nullability, so an absent or null topics value is
        // allowed.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>>(options, info3);

        // UseIndex is a bool value type, so it is never null and WhenWritingNull never drops it:
        // false is still written as useIndex: false. If useIndex is missing on read, the setter is
        // not called, and the value from the parameterless constructor stays.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).UseIndex,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).UseIndex = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UseIndex",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("UseIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Uses the final slot, 4, which completes all five entries of the array.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

        // The library takes this array as Filter's member list. Its order is the order members are
        // written on serialization.
        return properties;
    }
    // Reads the cached field first. The first access asks Options for the ResourceAvailability
    // metadata, casts it to the typed form, and stores it, so later reads skip the lookup. The
    // cast relies on the options returning the JsonTypeInfo<ResourceAvailability> built by
    // Create_ResourceAvailability.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> ResourceAvailability => _ResourceAvailability ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability));
    // Follows the same pattern as Create_Filter, with members supplied by
    // ResourceAvailabilityPropInit.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> Create_ResourceAvailability(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered on the options at runtime takes precedence here too, and the
        // object description below is skipped when one is found.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> jsonTypeInfo))
        {
            // Creation goes through the parameterless constructor, with members set afterwards.
            // The options are captured for the deferred property initializer. There are no
            // polymorphic subtypes and no fast-path writer.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ResourceAvailabilityPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null,
            };

            // Produces the typed info. Property metadata is still pending until the library first
            // asks for it.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>(options, objectInfo);
            // Number handling stays unset, so the value from the options applies to
            // ResourceAvailability's members.
            jsonTypeInfo.NumberHandling = default;
        }

        // Stamps this context as the originating resolver before returning, on both the converter
        // path and the built path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
