#pragma warning restore CS9113
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ClientVersionV1PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ClientVersionV1)obj).Code,
                Setter = static (obj, value) => __set_ClientVersionV1_Code(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.Merge.Plugin.Data.ClientVersionV1>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Code",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ClientVersionV1)obj).Name,
                Setter = static (obj, value) => __set_ClientVersionV1_Name(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.Merge.Plugin.Data.ClientVersionV1>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            property1.IsGetNullable = false;
            property1.IsSetNullable = false;
            properties[1] = property1;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ClientVersionV1)obj).Version,
                Setter = static (obj, value) => __set_ClientVersionV1_Version(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.Merge.Plugin.Data.ClientVersionV1>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Version",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            property2.IsGetNullable = false;
            property2.IsSetNullable = false;
            properties[2] = property2;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ClientVersionV1)obj).Commit,
                Setter = static (obj, value) => __set_ClientVersionV1_Commit(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.Merge.Plugin.Data.ClientVersionV1>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Commit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1).GetProperty("Commit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            property3.IsGetNullable = false;
            property3.IsSetNullable = false;
            properties[3] = property3;

            return properties;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ClientVersionV1CtorParamInit()
        {
            return
            [
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "code",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "name",
                    ParameterType = typeof(string),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "version",
                    ParameterType = typeof(string),
                    Position = 2,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "commit",
                    ParameterType = typeof(string),
                    Position = 3,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                }
            ];
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]> ClientVersionV1Array
        {
            get => _ClientVersionV1Array ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1[]))!;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]> Create_ClientVersionV1Array(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Merge.Plugin.Data.ClientVersionV1[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Merge.Plugin.Data.ClientVersionV1>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> ExecutionPayload
        {
            get => _ExecutionPayload ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))!;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> Create_ExecutionPayload(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.ExecutionPayload>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayload>
                {
                    ObjectCreator = static () => new global::Valteren.Merge.Plugin.Data.ExecutionPayload(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExecutionPayloadPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS9113
