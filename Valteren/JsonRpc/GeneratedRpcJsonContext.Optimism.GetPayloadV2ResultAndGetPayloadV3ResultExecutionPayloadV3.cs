/*
 * Builds System.Text.Json contract metadata for two payload result types, one with a two-argument
 * and one with a four-argument constructor, so the JSON-RPC context can hand the serializer
 * ready-made delegates. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter
 * whether the options supply a converter for the type. Only when none is found does it assemble
 * object metadata from a parameterized-constructor delegate, property and constructor-parameter
 * initializers called on demand, and reflection factories that fetch attributes only when asked.
 * On both paths the result is stamped with this context as its originating resolver, and the
 * public V3 property caches its metadata after the first lookup.
 */
#nullable enable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Produces metadata for GetPayloadV2Result, preferring a converter registered in the
        /// options over the generated object shape.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result> Create_GetPayloadV2Result(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, the out value already wraps the runtime converter and the
            // whole object-metadata block is skipped, so a registered converter takes precedence
            // over the generated description.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result>()
                {
                    // ObjectCreator is null because instances are built only through the
                    // constructor; deserialization fills args in the Position order from
                    // GetPayloadV2ResultCtorParamInit, so args[0] must be the Block and args[1]
                    // the UInt256, and changing the order on one side alone makes these casts
                    // throw.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Merge.Plugin.Data.GetPayloadV2Result((global::Valteren.Core.Block)args[0], (global::Valteren.Int256.UInt256)args[1]),
                    PropertyMetadataInitializer = _ => GetPayloadV2ResultPropInit(options),
                    ConstructorParameterMetadataInitializer = GetPayloadV2ResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::Valteren.Core.Block), typeof(global::Valteren.Int256.UInt256)], modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV2Result>(options, objectInfo);
                // The default value leaves no type-level number-handling setting, so nothing
                // overrides the options at this level.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set after the branch so metadata from the converter path is also tied to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Fills a fixed array of two, with index 0 for BlockValue and index 1 for
        /// ExecutionPayload; both have a null Setter, so when reading they can only be supplied
        /// through constructor parameters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetPayloadV2ResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>)obj).BlockValue,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>).GetProperty("BlockValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Int256.UInt256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayload>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>)obj).ExecutionPayload,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ExecutionPayload",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayload>).GetProperty("ExecutionPayload", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Each Position must equal the args index cast in
        /// ObjectWithParameterizedConstructorCreator; with HasDefaultValue false, neither parameter
        /// is marked as having a fallback value.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GetPayloadV2ResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "block",
                ParameterType = typeof(global::Valteren.Core.Block),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "blockFees",
                ParameterType = typeof(global::Valteren.Int256.UInt256),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };


        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
#nullable disable annotations // Marked as obliviously-nullable to avoid spurious warning messages if the
                              // getter is used when JsonTypeInfo<GetPayloadV3Result<ExecutionPayloadV3>> is non-nullable.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>> GetPayloadV3ResultExecutionPayloadV3
        {
            // The null-coalescing assignment stores the first lookup in the backing field so later
            // reads skip Options.GetTypeInfo; the cast relies on the options resolving this exact
            // generic type to matching metadata.
            get => _GetPayloadV3ResultExecutionPayloadV3 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>));
        }
#nullable enable annotations
        /// <summary>
        /// Produces metadata for GetPayloadV3Result over ExecutionPayloadV3, following the same
        /// converter-first order as the V2 method above, with property and constructor-parameter
        /// initializers of its own.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>> Create_GetPayloadV3ResultExecutionPayloadV3(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for this closed generic type, if the options hold one, replaces
            // the object metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>>()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>((global::Valteren.Core.Block)args[0], (global::Valteren.Int256.UInt256)args[1], (global::Valteren.Merge.Plugin.Data.BlobsBundleV1)args[2], (bool)args[3]),
                    PropertyMetadataInitializer = _ => GetPayloadV3ResultExecutionPayloadV3PropInit(options),
                    ConstructorParameterMetadataInitializer = GetPayloadV3ResultExecutionPayloadV3CtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::Valteren.Core.Block), typeof(global::Valteren.Int256.UInt256), typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1), typeof(bool)], modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Object metadata is built only on the non-converter path, combining the creator,
                // the initializers and the attribute factories above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Assigned on both paths, matching the V2 method, so every returned metadata instance
            // names this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
