#pragma warning disable CS8618

namespace Valteren.JsonRpc
{
    // Metadata mode builds type descriptions only and no fast-path writer, which is why
    // SerializeHandler is null below. The camelCase policy derives each JSON name from the member
    // name, so Recommended is written as recommended. Case-insensitive matching lets a reader also
    // accept Recommended or RECOMMENDED. WhenWritingNull leaves null-valued members out of output,
    // and IncludeFields lets public fields take part. Both Error registrations carry an explicit
    // TypeInfoPropertyName because the two types share the simple name Error and would otherwise
    // map to the same accessor name.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Cache for the protocol-version metadata; it stays null until the accessor below first
        // reads it, which is the case the CS8618 suppression allows.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion> _OptimismProtocolVersion;
        // The first read asks Options for the metadata and stores the result, so later reads skip
        // the lookup and return the same instance for these options. The cast is needed because
        // GetTypeInfo returns the non-generic JsonTypeInfo.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion> OptimismProtocolVersion => _OptimismProtocolVersion ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion));
        // Describes the protocol-version type as one opaque value rather than an object with
        // properties, so a single converter decides its whole JSON shape.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion> Create_OptimismProtocolVersion(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered on the options at runtime for this exact type takes
            // precedence and supplies the metadata; the type's own nested converter is used only
            // when no such converter is found.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion> jsonTypeInfo))
            {
                // A fresh nested converter is created on each build. ExpandConverter prepares it
                // for these options, and the final true asks it to check that the converter can
                // actually handle this type.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion), new global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion.JsonConverter(), options, true);
                // CreateValueInfo produces metadata with no property list. The naming policy and
                // case-insensitive matching therefore do not reach inside this value; only the
                // converter reads and writes its content.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>(options, converter);
            }
            // The originating resolver is set on both branches, including when a runtime converter
            // supplied the metadata, so the result is tied back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Cache for the single-field signal result metadata, filled on first use like the field
        // above.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result> _OptimismSignalSuperchainV1Result;
        // Same lazy pattern: the first read resolves through Options and caches, and later reads
        // return the stored instance.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result> OptimismSignalSuperchainV1Result => _OptimismSignalSuperchainV1Result ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result));
        // Builds object metadata for a result that carries one protocol-version value and has no
        // settable members.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result> Create_OptimismSignalSuperchainV1Result(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter registered for this type replaces the whole object description
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result> jsonTypeInfo))
            {
                // ObjectCreator is null because there is no parameterless construction path. On
                // read, the serializer gathers the JSON values that match constructor parameters
                // and passes them in args by Position, so args[0] holds the protocolVersion value.
                // The property initializer ignores its context argument and captures options. The
                // constructor lookup asks reflection only for the one-parameter overload, so
                // changing the constructor's signature means changing it here too.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result((global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion)args[0]),
                    PropertyMetadataInitializer = _ => OptimismSignalSuperchainV1ResultPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismSignalSuperchainV1ResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the creator and the two initializers into the type's
                // metadata; the property and parameter lists come from those initializers, not
                // from this call.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result>(options, objectInfo);
                // Default number handling leaves numeric reading and writing to the options rather
                // than overriding it for this type.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches so metadata from a runtime converter is also attributed to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Lists the one member written for the signal result, in the order it is emitted.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptimismSignalSuperchainV1ResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array size equals the member count; adding a member means growing it and filling
            // the new slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            // With Setter null the property is read-only. Output reads it through Getter, and
            // input can only fill it through the constructor parameter of the same name.
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>()
            {
                // JsonPropertyName is null, so the camelCase policy supplies the JSON name:
                // ProtocolVersion becomes protocolVersion.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result)obj).ProtocolVersion,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProtocolVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result).GetProperty("ProtocolVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Converter is null here, so the property uses whatever metadata the options resolve
            // for the protocol-version type. That is the value description built above unless a
            // runtime converter overrides it.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>(options, info);
            // The getter is treated as never returning null, consistent with the non-nullable
            // constructor parameter described below.
            properties[0].IsGetNullable = false;
            return properties;
        }
        // Constructor parameters must appear in declaration order. Each Name is matched against
        // the property list, which is how a JSON property's value reaches the right argument.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OptimismSignalSuperchainV1ResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // No default value is recorded. A JSON object that omits protocolVersion therefore
                // gives this argument the type's default value, unless the options demand every
                // constructor parameter.
                Name = "ProtocolVersion",
                ParameterType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
        // Cache for the two-version signal metadata, filled on first use.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal> _OptimismSuperchainSignal;
        // The first read resolves through Options and stores the result; later reads return the
        // same instance.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal> OptimismSuperchainSignal => _OptimismSuperchainSignal ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal));
        // Builds object metadata for a signal holding a recommended and a required protocol
        // version, both read-only and set only by the constructor.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal> Create_OptimismSuperchainSignal(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter registered for this type bypasses the property and constructor
            // description below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal> jsonTypeInfo))
            {
                // Both arguments have the same type, so the casts cannot catch a swapped order.
                // args[0] must be Recommended and args[1] Required, matching the Position values
                // in the parameter table. The reflection lookup names the exact two-parameter
                // constructor signature.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal((global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion)args[0], (global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion)args[1]),
                    PropertyMetadataInitializer = _ => OptimismSuperchainSignalPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismSuperchainSignalCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion), typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The initializers inside objectInfo provide the two properties and two
                // constructor parameters that this call combines.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal>(options, objectInfo);
                // No per-type number handling, so the options' setting applies.
                jsonTypeInfo.NumberHandling = default;
            }
            // Attributes the metadata to this context whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Array order sets output order. Given two versions, the written object is {"recommended":
        // ..., "required": ...}, with each value's content produced by the protocol-version
        // metadata.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptimismSuperchainSignalPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots for the two members. Index 0 holds Recommended and index 1 holds Required.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Read-only member: Setter is null, so on input Recommended is supplied only through
            // constructor position 0.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>()
            {
                // With JsonPropertyName null, the camelCase policy turns Recommended into
                // recommended.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal)obj).Recommended,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Recommended",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal).GetProperty("Recommended", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A null Converter leaves conversion to the metadata the options resolve for the
            // protocol-version type.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>(options, info0);
            // The getter is treated as never returning null, consistent with IsNullable false on
            // the matching constructor parameter.
            properties[0].IsGetNullable = false;
            // Second member, built the same way; on input it is filled only through constructor
            // position 1.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>()
            {
                // The JSON name comes from the policy, so Required is written as required.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal)obj).Required,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Required",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal).GetProperty("Required", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Same per-type converter resolution as the first member.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion>(options, info1);
            // Required is also treated as never null when read.
            properties[1].IsGetNullable = false;
            // The returned array's order is the order in which the two members are written.
            return properties;
        }
        // Parameter Names link each constructor argument to the property of the same name, and
        // each Position must equal that parameter's index in the constructor.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OptimismSuperchainSignalCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Because both parameters share a type, swapping the Position values would compile
                // and run but silently exchange the recommended and required values. Neither
                // parameter has a default, so a missing JSON member passes the type's default
                // value unless the options require it.
                Name = "Recommended",
                ParameterType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Required",
                ParameterType = typeof(global::Valteren.Optimism.ProtocolVersion.OptimismProtocolVersion),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
        // Cache for the payload-result metadata, null until first read.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result> _OptimismGetPayloadV3Result;
        // The first read asks Options for the metadata and caches it, following the same lazy
        // pattern as the accessors above.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result> OptimismGetPayloadV3Result => _OptimismGetPayloadV3Result ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result));
    }
}
#pragma warning restore CS8618
