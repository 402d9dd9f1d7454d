/*
 * Supplies System.Text.Json metadata for the Merge plugin's GetPayloadV3Result<ExecutionPayloadV3>
 * and GetPayloadV4Result, so the JSON-RPC context can read and write them through explicit getters
 * and constructor delegates. For the V3 result, one method builds descriptors for four read-only
 * properties, two declared on the type and two on its GetPayloadV2Result base, and another lists
 * the four constructor parameters. For the V4 result, a cached property asks Options for its type
 * info, and a factory method builds that info around a five-argument constructor. The factory
 * wires in property and parameter initializers that the serializer invokes lazily.
 */
using System.Reflection;

namespace Valteren.JsonRpc
{
#nullable disable annotations // Workaround for https://github.com/dotnet/roslyn/issues/72508
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the per-property descriptors for the V3 result against the given options, in a
        /// fixed order: BlobsBundle, ShouldOverrideBuilder, BlockValue, ExecutionPayload.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetPayloadV3ResultExecutionPayloadV3PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized to exactly the four descriptors assigned below; adding a property means
            // growing this array and assigning its new index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Converter null means the serializer uses whatever converter the options resolve for
            // BlobsBundleV1.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)obj).BlobsBundle,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobsBundle",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>).GetProperty("BlobsBundle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1), [], null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks the getter's result as non-nullable for this one property; the other three
            // descriptors keep the default.
            properties[0].IsGetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)obj).ShouldOverrideBuilder,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShouldOverrideBuilder",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>).GetProperty("ShouldOverrideBuilder", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), [], null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // BlockValue and ExecutionPayload are declared on the GetPayloadV2Result base, so
            // their getters cast to that base type; this works because the V3 instance is passed
            // in.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)obj).BlockValue,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>).GetProperty("BlockValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), [], null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>
            {
                // IsVirtual is true only here, which tells the serializer this property can be
                // overridden in a derived type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)obj).ExecutionPayload,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionPayload",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3>).GetProperty("ExecutionPayload", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3), [], null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        /// <summary>
        /// Describes the constructor parameters in Position order 0 to 3; the serializer matches
        /// incoming JSON members to these names when creating the object.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GetPayloadV3ResultExecutionPayloadV3CtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // None of the four parameters has a default value, so each must be supplied when
                // the constructor is called.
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
            new()
            {
                Name = "blobsBundle",
                ParameterType = typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "shouldOverrideBuilder",
                ParameterType = typeof(bool),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// The first access fetches the type info from Options and stores it in
        /// _GetPayloadV4Result; later accesses return the cached instance without asking Options
        /// again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result> GetPayloadV4Result
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get => _GetPayloadV4Result ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result));
        }

        /// <summary>
        /// Builds the V4 result metadata for the given options and tags it with this context as the
        /// resolver that produced it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result> Create_GetPayloadV4Result(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this check yields a type info, that result is used as is and none of the object
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.GetPayloadV4Result>
                {
                    // No parameterless creator, so every instance is built through the constructor
                    // delegate on the next line.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Merge.Plugin.Data.GetPayloadV4Result(((global::Valteren.Core.Block)args[0]), ((global::Valteren.Int256.UInt256)args[1]), ((global::Valteren.Merge.Plugin.Data.BlobsBundleV1)args[2]), ((global::System.Byte[][])args[3]), ((bool)args[4])),
                    PropertyMetadataInitializer = _ => GetPayloadV4ResultPropInit(options),
                    ConstructorParameterMetadataInitializer = GetPayloadV4ResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(global::Valteren.Core.Block), typeof(global::Valteren.Int256.UInt256), typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1), typeof(global::System.Byte[][]), typeof(bool)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling for this type to the options' global setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including when the runtime-converter check supplied the type
            // info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
