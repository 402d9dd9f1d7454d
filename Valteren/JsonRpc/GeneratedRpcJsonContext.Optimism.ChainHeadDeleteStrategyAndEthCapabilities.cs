/*
 * Supplies System.Text.Json contract metadata for ChainHead, DeleteStrategy,
 * Nullable<DeleteStrategy> and EthCapabilities, as part of the JsonSerializerContext whose
 * attributes list the root types it serves. Each Create_ method first lets
 * TryGetTypeInfoForRuntimeCustomConverter supply the metadata. Only when that returns false does
 * it build a descriptor whose property array comes from a matching PropInit method, which the
 * library runs through a lambda. The public type-info properties cache the result of
 * Options.GetTypeInfo in their backing field, so repeated lookups skip the resolver. ChainHead and
 * DeleteStrategy are structs, and their setters write through a reference into the boxed instance
 * being filled.
 */
namespace Valteren.JsonRpc
{
    // The options attribute fixes settings for every type in this context. The enum members chosen
    // by the numeric casts set generation mode, naming policy and default ignore condition.
    // PropertyNameCaseInsensitive lets reading match a JSON key whatever its casing, and
    // IncludeFields brings public fields into the contract. TypeInfoPropertyName gives the two
    // Error types from different namespaces distinct property names.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = (global::System.Text.Json.Serialization.JsonSourceGenerationMode)(1), PropertyNamingPolicy = (global::System.Text.Json.Serialization.JsonKnownNamingPolicy)(1), PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = (global::System.Text.Json.Serialization.JsonIgnoreCondition)(3), IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<bool>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<ulong>))]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the contract for ChainHead, a struct (the setters below unbox it), using its
        // parameterless constructor and the two properties from ChainHeadPropInit.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ChainHead> Create_ChainHead(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper yields type info for ChainHead, that instance is used as is and none
            // of this block runs. Only a false result leads to building object metadata from the
            // values that follow.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.ChainHead>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ChainHead> jsonTypeInfo))
            {
                // The property initializer is a lambda, so ChainHeadPropInit runs only when the
                // library asks for the properties. It captures options, so the property infos bind
                // to the same options instance as the type info.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.ChainHead> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.ChainHead>
                {
                    // Both constructor-parameter members are null, so reading always creates a
                    // default ChainHead and then calls the property setters. SerializeHandler is
                    // null, so writing also walks the property metadata rather than a dedicated
                    // write routine. The empty PolymorphismOptions declares no derived types.
                    ObjectCreator = () => new global::Valteren.JsonRpc.Modules.Eth.ChainHead(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChainHeadPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // CreateObjectInfo turns the descriptor into a JsonTypeInfo bound to these
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling sets no per-type rule, so how Number is read and written
                // falls back to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, this records the context as the originating resolver,
            // including for metadata that came from the runtime-converter helper.
            jsonTypeInfo.OriginatingResolver = this;
            // The method does no caching of its own; each call yields either helper-supplied or
            // freshly built metadata.
            return jsonTypeInfo;
        }

        // Produces ChainHead's property contract: Number as ulong at index 0 and Hash as Hash256
        // at index 1. Properties are written in array order, so a ChainHead with Number 5 is
        // written with its number member before its hash member.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChainHeadPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized to exactly the two properties filled below; adding a ChainHead property needs
            // a larger array and a new slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Number is a public, non-virtual property with no converter override, so the ulong
            // converter comes from the options. With no ignore condition of its own, it follows
            // the context's default.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The getter casts the boxed object back to ChainHead and reads Number. The setter
                // unboxes by reference so __set_ChainHead_Number receives a ref into the box the
                // serializer holds; a write to an unboxed copy would be lost.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.ChainHead)obj).Number,
                Setter = static (obj, value) => __set_ChainHead_Number(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Modules.Eth.ChainHead>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // JsonPropertyName is null, so the JSON key is PropertyName passed through the naming
            // policy set in the options attribute. Reading then matches that key
            // case-insensitively.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            // Hash is described the same way as Number but typed Hash256, so its converter is
            // whichever one the options resolve for Hash256.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // AttributeProviderFactory is a lambda, so the reflection lookup happens only when
                // attributes are requested. It finds the property by name and declared type, and
                // the empty type array excludes indexers.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.ChainHead)obj).Hash,
                Setter = static (obj, value) => __set_ChainHead_Hash(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Modules.Eth.ChainHead>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The nullability edits below refer to index 1, so if Hash moves to another slot those
            // lines must move with it.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info1);

            // Compute special metadata not captured in property metadata.
            properties[1].IsGetNullable = false;
            // These flags mark Hash as non-nullable for both writing and reading. They take effect
            // when the options enable RespectNullableAnnotations, and then a null Hash is rejected
            // in either direction. Number needs no such lines because ulong cannot be null.
            properties[1].IsSetNullable = false;

            // Handed back to the library through the PropertyMetadataInitializer lambda in
            // Create_ChainHead.
            return properties;
        }

        // Public entry point for DeleteStrategy metadata.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy> DeleteStrategy
        {
            // The first read asks Options for the type info and stores it in the property's
            // backing field through the field keyword. Later reads return the stored instance
            // without going through the resolver again.
            get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy)));
        }

        // Has the same shape as Create_ChainHead: DeleteStrategy is a struct built with its
        // parameterless constructor and filled through the two properties from
        // DeleteStrategyPropInit.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy> Create_DeleteStrategy(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result hands back helper-supplied metadata and skips the descriptor entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy> jsonTypeInfo))
            {
                // No parameterized constructor is registered, so reading creates a DeleteStrategy
                // and then sets Type and RetentionBlocks one at a time. Members absent from the
                // JSON keep whatever value the constructor gave them.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>
                {
                    // The initializer defers DeleteStrategyPropInit until the property list is
                    // needed. Because SerializeHandler is null, writing also goes through that
                    // list.
                    ObjectCreator = () => new global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DeleteStrategyPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Turns the descriptor into a JsonTypeInfo bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // No type-level number rule is set, so RetentionBlocks follows the options' number
                // handling.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on either path, so all DeleteStrategy metadata reports this context as its
            // originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Builds DeleteStrategy's two property infos: Type as string at index 0 and
        // RetentionBlocks as ulong at index 1. This is also the order in which they are written.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DeleteStrategyPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots, one for each property filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Type is a public string property that uses the options' string converter and the
            // context's default ignore condition.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // As with ChainHead, the setter unboxes by reference so __set_DeleteStrategy_Type
                // is given the boxed struct being filled rather than a copy.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy)obj).Type,
                Setter = static (obj, value) => __set_DeleteStrategy_Type(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The nullability edits below target index 0. They must follow this assignment and
            // must be updated if Type moves.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Compute special metadata not captured in property metadata.
            properties[0].IsGetNullable = false;
            // Type is marked non-nullable both ways. When RespectNullableAnnotations is on, a JSON
            // null for Type on read, or a null Type on write, is rejected; when it is off, these
            // flags change nothing.
            properties[0].IsSetNullable = false;

            // RetentionBlocks is a ulong, so it gets no nullability flags, and whichever converter
            // the options supply for ulong decides how it is read and written.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The getter reads RetentionBlocks from the boxed struct. The setter passes a ref
                // into the box to __set_DeleteStrategy_RetentionBlocks.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy)obj).RetentionBlocks,
                Setter = static (obj, value) => __set_DeleteStrategy_RetentionBlocks(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RetentionBlocks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy).GetProperty("RetentionBlocks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Because JsonPropertyName is null, the naming policy derives the JSON key from the
            // name RetentionBlocks.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

            // Handed back through DeleteStrategy's PropertyMetadataInitializer lambda.
            return properties;
        }

        // Public entry point for Nullable<DeleteStrategy>, for places where a DeleteStrategy may
        // be absent.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>> NullableDeleteStrategy
        {
            // Cached in the backing field on first read, as for DeleteStrategy above.
            get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>)));
        }

        // Builds value metadata for Nullable<DeleteStrategy>. Instead of object info with
        // properties, it wraps DeleteStrategy's converter, so a JSON null maps to a nullable with
        // no value and anything else is read as a DeleteStrategy.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>> Create_NullableDeleteStrategy(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A helper-supplied result wins here, as in the other Create_ methods.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>> jsonTypeInfo))
            {
                // GetNullableConverter resolves the converter for DeleteStrategy from the options
                // and wraps it. The inner converter therefore follows whatever contract the
                // options give DeleteStrategy.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>(options);
                // CreateValueInfo treats the nullable as a single value handled wholly by that
                // converter, so no property list is attached.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Valteren.JsonRpc.Modules.Eth.DeleteStrategy>>(options, converter);
            }
            // Set on either branch, like the other Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Public entry point for EthCapabilities metadata, cached on first read like the other
        // type-info properties.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities> EthCapabilities
        {
            get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)));
        }

        // Builds the contract for EthCapabilities, which is created through a five-argument
        // constructor rather than a parameterless one.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities> Create_EthCapabilities(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Returns helper-supplied metadata when the helper succeeds; otherwise the descriptor
            // below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities> jsonTypeInfo))
            {
                // ObjectCreator is null, so the library cannot create an empty EthCapabilities and
                // fill it in. It must collect the constructor arguments from the JSON first and
                // construct the object once.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities>
                {
                    // args arrives in constructor parameter order. Index 0 is cast to ChainHead
                    // and indexes 1 to 4 to ResourceAvailability, so EthCapabilitiesCtorParamInit
                    // must list the parameters in that same order or the casts fail.
                    // ConstructorAttributeProviderFactory looks up this exact five-parameter
                    // signature by reflection.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.Eth.EthCapabilities((global::Valteren.JsonRpc.Modules.Eth.ChainHead)args[0], (global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability)args[1], (global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability)args[2], (global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability)args[3], (global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability)args[4]),
                    PropertyMetadataInitializer = _ => EthCapabilitiesPropInit(options),
                    ConstructorParameterMetadataInitializer = EthCapabilitiesCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead), typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability) }, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Binds the descriptor to these options. EthCapabilitiesPropInit supplies the
                // property list through the initializer lambda, and because SerializeHandler is
                // null, writing walks that list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // No type-level number rule, so number handling for EthCapabilities' members
                // follows the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, so the returned metadata names this context as its originating
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
