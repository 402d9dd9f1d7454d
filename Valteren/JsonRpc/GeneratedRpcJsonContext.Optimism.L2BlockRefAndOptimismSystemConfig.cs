/*
 * Supplies System.Text.Json metadata for two Optimism consensus-layer types, with getters, setters
 * and creators written as delegates instead of being found by reflection. For L2BlockRef it
 * describes six required properties and the matching initializer parameters. For
 * OptimismSystemConfig it exposes a lazily cached type info and the factory that builds it. The
 * L2BlockRef property table and parameter table list the same names in the same order, so position
 * N in one matches index N in the other. The factory first tries a runtime-converter check, builds
 * object metadata only when that check fails, and on both paths stamps this context as the
 * resolver.
 */
using Valteren.JsonRpc;

#pragma warning disable 1591

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns a fresh array on each call, so each JsonSerializerOptions instance gets its own
        /// JsonPropertyInfo objects created against it. The array index is the property's slot,
        /// which must stay in step with the Position values in L2BlockRefCtorParamInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] L2BlockRefPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized to exactly six entries. Adding a member to L2BlockRef means growing this
            // array, adding another info block and adding a parameter entry at the same position.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Every block below follows one pattern. The getter casts the boxed object to
            // L2BlockRef and reads the property, and the setter goes through a __set_L2BlockRef_
            // helper instead of assigning directly. Converter null means the converter for the
            // property type comes from the options. JsonPropertyName null means the JSON name is
            // PropertyName after any naming policy in the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // AttributeProviderFactory is a lambda, so the reflection lookup of the property,
                // used only to read its custom attributes, runs only if something asks for them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).Hash,
                Setter = static (obj, value) => __set_L2BlockRef_Hash((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null),
            };
            // CreatePropertyInfo binds info0 to these options. The flags set next change the
            // created JsonPropertyInfo, not info0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info0);
            // Required means deserialization fails when the JSON object has no Hash member. All
            // six properties are marked this way, so a payload missing any one of them is
            // rejected.
            properties[0].IsRequired = true;
            // These two flags declare Hash non-nullable for both reading and writing, so when the
            // options enable RespectNullableAnnotations a null Hash is rejected in either
            // direction. The UInt64 entries need no such flags because a value type cannot hold
            // null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).Number,
                Setter = static (obj, value) => __set_L2BlockRef_Number((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null),
            };
            // With NumberHandling null, Number follows the options' setting. By default it must
            // appear as a JSON number such as 16 rather than the string "16".
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info1);
            properties[1].IsRequired = true;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).ParentHash,
                Setter = static (obj, value) => __set_L2BlockRef_ParentHash((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info2);
            properties[2].IsRequired = true;
            // ParentHash, the other Hash256 member, gets the same non-nullable treatment as Hash.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).Timestamp,
                Setter = static (obj, value) => __set_L2BlockRef_Timestamp((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info3);
            properties[3].IsRequired = true;

            // L1Origin is a nested BlockId, so reading and writing it is handed to whatever
            // metadata or converter the options resolve for BlockId.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.CL.BlockId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).L1Origin,
                Setter = static (obj, value) => __set_L2BlockRef_L1Origin((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "L1Origin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("L1Origin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.CL.BlockId), global::System.Type.EmptyTypes, null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.CL.BlockId>(options, info4);
            properties[4].IsRequired = true;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L2BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L2BlockRef)obj).SequenceNumber,
                Setter = static (obj, value) => __set_L2BlockRef_SequenceNumber((global::Valteren.Optimism.CL.L2BlockRef)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SequenceNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetProperty("SequenceNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null),
            };
            // SequenceNumber fills the last slot, index 5, matching the last entry in
            // L2BlockRefCtorParamInit.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info5);
            properties[5].IsRequired = true;

            return properties;
        }
        /// <summary>
        /// Describes how JSON members map onto the arguments used to create an L2BlockRef during
        /// deserialization. IsMemberInitializer true marks each entry as a member set in an object
        /// initializer, not a real constructor parameter. Position is the index into the arguments
        /// array the creator reads; for example, a JSON Timestamp value lands in slot 3.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] L2BlockRefCtorParamInit() => [
            new()
            {
                // Name must equal the PropertyName used in L2BlockRefPropInit so the serializer
                // can pair that property with this parameter. IsNullable false on each entry
                // matches the non-nullable flags set there for the hash members.
                Name = "Hash",
                ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Number",
                ParameterType = typeof(global::System.UInt64),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ParentHash",
                ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Timestamp",
                ParameterType = typeof(global::System.UInt64),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "L1Origin",
                ParameterType = typeof(global::Valteren.Optimism.CL.BlockId),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SequenceNumber",
                ParameterType = typeof(global::System.UInt64),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];
        /// <summary>
        /// The first read calls Options.GetTypeInfo, casts the result to the typed JsonTypeInfo and
        /// stores it in _OptimismSystemConfig; later reads return the stored value. The ??= is not
        /// synchronized, so concurrent first reads may each call GetTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.OptimismSystemConfig> OptimismSystemConfig => _OptimismSystemConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.OptimismSystemConfig>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.CL.OptimismSystemConfig));

        /// <summary>
        /// Builds the OptimismSystemConfig metadata against the options passed in, not the
        /// context's own Options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.OptimismSystemConfig> Create_OptimismSystemConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter is tried first. When it returns true, its
            // jsonTypeInfo is used as it is and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.CL.OptimismSystemConfig>(options, out var jsonTypeInfo))
            {
                // The initializers are delegates, so the property and parameter tables are built
                // only when the serializer first needs them. The property initializer ignores its
                // argument and uses the options captured from this call. SerializeHandler null
                // means writing walks the property metadata, and the empty JsonPolymorphismOptions
                // declare no derived types.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.CL.OptimismSystemConfig>
                {
                    // ObjectCreator is null, so there is no parameterless path. Deserialization
                    // first collects all six values, then the args-based creator casts args[0] to
                    // Address, args[3] to UInt64 and the rest to byte arrays, and assigns them in
                    // an object initializer. Their order must match the positions from
                    // OptimismSystemConfigCtorParamInit, or a cast fails.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.CL.OptimismSystemConfig { BatcherAddr = ((global::Valteren.Core.Address)args[0]), Overhead = ((global::System.Byte[])args[1]), Scalar = ((global::System.Byte[])args[2]), GasLimit = ((global::System.UInt64)args[3]), EIP1559Params = ((global::System.Byte[])args[4]), OperatorFeeParams = ((global::System.Byte[])args[5]) },
                    PropertyMetadataInitializer = _ => OptimismSystemConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismSystemConfigCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.OptimismSystemConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines objectInfo with these options into the typed
                // JsonTypeInfo that the rest of this method finishes.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.CL.OptimismSystemConfig>(options, objectInfo);
                // NumberHandling null leaves numeric members such as GasLimit to whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // Runs on both paths, so the returned info always records this context as its
            // resolver, including info produced by the runtime-converter check.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
