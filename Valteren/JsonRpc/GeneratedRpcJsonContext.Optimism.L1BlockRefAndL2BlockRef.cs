/*
 * Supplies System.Text.Json metadata for two block-reference types inside a JsonSerializerContext
 * that also acts as a type-info resolver. For L1BlockRef it builds descriptors for four properties
 * and four matching constructor parameters, and marks every one required. For L2BlockRef, a
 * property fetches type info through Options and caches it. The factory behind it builds that
 * metadata, creates each instance from a six-slot argument array, and stamps this context as the
 * source.
 */
#pragma warning disable CS8618
#pragma warning disable IL2026, IL3050
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds descriptors in the fixed order Hash, Number, ParentHash, Timestamp, which matches
        /// positions 0 to 3 in L1BlockRefCtorParamInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] L1BlockRefPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below; a larger array would leave
            // null entries.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Getter casts the boxed object to L1BlockRef, so a different instance type throws
            // InvalidCastException. Setter writes through __set_L1BlockRef_Hash rather than
            // assigning the property. With JsonPropertyName null, the JSON name comes from
            // PropertyName after any naming policy in the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L1BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L1BlockRef)obj).Hash,
                Setter = static (obj, value) => __set_L1BlockRef_Hash((global::Valteren.Optimism.CL.L1BlockRef)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L1BlockRef).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), [], modifiers: null)
            };
            // Binds the descriptor to these options, so converters and naming come from the
            // options passed in.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A JSON object without a Hash member fails deserialization with a JsonException.
            properties[0].IsRequired = true;
            // Hash is declared non-nullable for both reading and writing, so options that respect
            // nullable annotations reject a null Hash either way.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L1BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L1BlockRef)obj).Number,
                Setter = static (obj, value) => __set_L1BlockRef_Number((global::Valteren.Optimism.CL.L1BlockRef)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L1BlockRef).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), [], modifiers: null)
            };
            // Number is a ulong value type and cannot be null, so only the required flag is set.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L1BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L1BlockRef)obj).ParentHash,
                Setter = static (obj, value) => __set_L1BlockRef_ParentHash((global::Valteren.Optimism.CL.L1BlockRef)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L1BlockRef).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), [], modifiers: null)
            };
            // ParentHash gets the same required and non-nullable settings as Hash, because both
            // are Hash256.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.CL.L1BlockRef),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.CL.L1BlockRef)obj).Timestamp,
                Setter = static (obj, value) => __set_L1BlockRef_Timestamp((global::Valteren.Optimism.CL.L1BlockRef)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L1BlockRef).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), [], modifiers: null)
            };
            // Timestamp, like Number, is a ulong and needs only the required flag.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            // Callers receive all four descriptors, indexed 0 to 3 in the order they were built.
            return properties;
        }

        /// <summary>
        /// IsMemberInitializer true marks these values as object-initializer members rather than
        /// real constructor arguments. Names are matched against incoming JSON members, and
        /// Position gives each value's slot in the argument array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] L1BlockRefCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // "Hash" has to match the property name given in L1BlockRefPropInit so that
                    // both refer to the same member.
                    Name = "Hash",
                    ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "Number",
                    ParameterType = typeof(ulong),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "ParentHash",
                    ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "Timestamp",
                    ParameterType = typeof(ulong),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
            };

        /// <summary>
        /// The first read calls Options.GetTypeInfo and stores the result in _L2BlockRef. Later
        /// reads return the stored value without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.L2BlockRef> L2BlockRef => _L2BlockRef ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.L2BlockRef>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.CL.L2BlockRef));

        /// <summary>
        /// Returns a runtime custom converter's type info when the options supply one, and
        /// otherwise builds object metadata. Both paths leave this context as the originating
        /// resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.L2BlockRef> Create_L2BlockRef(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options resolve a custom converter for L2BlockRef, the metadata below is
            // skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.CL.L2BlockRef>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.L2BlockRef> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.CL.L2BlockRef>
                {
                    // No parameterless creator is given, so instances come only from the
                    // argument-array creator below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.CL.L2BlockRef
                        {
                            // Slot indexes must match the positions in L2BlockRefCtorParamInit.
                            // For example, args[4] must hold a BlockId for L1Origin, and a swapped
                            // position would make a cast throw.
                            Hash = (global::Valteren.Core.Crypto.Hash256)args[0],Number = (ulong)args[1],ParentHash = (global::Valteren.Core.Crypto.Hash256)args[2],Timestamp = (ulong)args[3],L1Origin = (global::Valteren.Optimism.CL.BlockId)args[4],SequenceNumber = (ulong)args[5]
                        },
                    PropertyMetadataInitializer = _ => L2BlockRefPropInit(options),
                    ConstructorParameterMetadataInitializer = L2BlockRefCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.CL.L2BlockRef).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: [], modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Combines the object description with the options to produce the final type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.CL.L2BlockRef>(options, objectInfo);
                // Leaves the type's number handling unset, so the options' number handling applies
                // to L2BlockRef.
                jsonTypeInfo.NumberHandling = default;
            }

            // Runs on both branches, so even converter-supplied info reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore IL2026, IL3050
#pragma warning restore CS8618
