#pragma warning disable CS8669
namespace Valteren.Specs.ChainSpecStyle.Json
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class ChainSpecJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property descriptors for ChainSpecJson in a fixed order, which is the order
        /// in which the properties are written out. Each getter and setter casts the boxed instance
        /// to ChainSpecJson, so passing any other type throws InvalidCastException.
        /// JsonPropertyName is null throughout, so each JSON name comes from PropertyName after the
        /// options' naming policy is applied.
        /// </summary>
        private static JsonPropertyInfo[] ChainSpecJsonPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below; a slot left unfilled would
            // stay null in the returned array.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

            // Converter is null, so the string converter is taken from options. The default
            // IgnoreCondition defers to the options' DefaultIgnoreCondition.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Name,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
            };
            // Binds these values to the given options. Attribute lookup stays lazy because
            // AttributeProviderFactory matches the property by name, exact type and no index
            // parameters only when the attributes are needed.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).DataDir,
                Setter = static (obj, value) => ((ChainSpecJson)obj).DataDir = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DataDir",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("DataDir", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Engine is declared non-nullable here, unlike Params and Genesis below, so its
            // metadata type carries no nullable annotation.
            JsonPropertyInfoValues<ChainSpecJson.EngineJson> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Engine,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Engine = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Engine",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Engine", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(ChainSpecJson.EngineJson), Type.EmptyTypes, null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The annotation ChainSpecParamsJson? only marks nullability. The reflection lookup
            // below uses the plain typeof(ChainSpecParamsJson) because typeof cannot carry that
            // annotation.
            JsonPropertyInfoValues<ChainSpecParamsJson?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Params,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Params = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Params",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Params", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(ChainSpecParamsJson), Type.EmptyTypes, null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<ChainSpecGenesisJson?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Genesis,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Genesis = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Genesis",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Genesis", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(ChainSpecGenesisJson), Type.EmptyTypes, null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            JsonPropertyInfoValues<string[]?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Nodes,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Nodes = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Nodes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Nodes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string[]), Type.EmptyTypes, null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Each JSON member of the Accounts object becomes one dictionary entry keyed by its
            // member name, with the value read as AllocationJson.
            JsonPropertyInfoValues<Dictionary<string, AllocationJson>?> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).Accounts,
                Setter = static (obj, value) => ((ChainSpecJson)obj).Accounts = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Accounts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("Accounts", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Dictionary<string, AllocationJson>), Type.EmptyTypes, null)
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // With no custom converter, System.Text.Json reads and writes each byte[] value as a
            // Base64 string.
            JsonPropertyInfoValues<Dictionary<string, byte[]>?> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson)obj).CodeHashes,
                Setter = static (obj, value) => ((ChainSpecJson)obj).CodeHashes = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CodeHashes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson).GetProperty("CodeHashes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Dictionary<string, byte[]>), Type.EmptyTypes, null)
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // Every slot from 0 to 7 has been filled at this point.
            return properties;
        }

        /// <summary>
        /// ??= resolves the type info on first access only; later reads return the cached instance
        /// without consulting Options again.
        /// </summary>
        public JsonTypeInfo<ChainSpecJson.EngineJson> EngineJson
        {
            get => _EngineJson ??= (JsonTypeInfo<ChainSpecJson.EngineJson>)Options.GetTypeInfo(typeof(ChainSpecJson.EngineJson));
        }
        /// <summary>
        /// Builds the metadata for EngineJson. If TryGetTypeInfoForRuntimeCustomConverter returns
        /// true, its type info is used as it is and the object description below is skipped.
        /// </summary>
        private JsonTypeInfo<ChainSpecJson.EngineJson> Create_EngineJson(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ChainSpecJson.EngineJson>(options, out JsonTypeInfo<ChainSpecJson.EngineJson> jsonTypeInfo))
            {
                // Deserialization creates the object through the parameterless constructor and
                // then fills it through property setters, since no parameterized creator or
                // constructor parameter metadata is given. The initializer ignores its argument
                // and uses the captured options.
                JsonObjectInfoValues<ChainSpecJson.EngineJson> objectInfo = new()
                {
                    ObjectCreator = () => new ChainSpecJson.EngineJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EngineJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ChainSpecJson.EngineJson).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // NumberHandling is reset to default, so numeric reading and writing for this type
                // follows the options rather than a per-type override.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ChainSpecJson.EngineJson>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches, so the custom-converter path and the object path both record
            // this context as the resolver that produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// EngineJson exposes a single property, and it is the extension-data bucket.
        /// </summary>
        private static JsonPropertyInfo[] EngineJsonPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // Because IsExtensionData is true, every member of the engine JSON object that no
            // other property matches is stored here under its own name as a JsonElement. For
            // example, a member "x": 1 becomes the key "x" with an element holding 1. On
            // serialization, the entries are written back as members of the same object.
            JsonPropertyInfoValues<Dictionary<string, JsonElement>> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ChainSpecJson.EngineJson),
                Converter = null,
                Getter = static obj => ((ChainSpecJson.EngineJson)obj).CustomEngineData,
                Setter = static (obj, value) => ((ChainSpecJson.EngineJson)obj).CustomEngineData = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = default,
                PropertyName = "CustomEngineData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ChainSpecJson.EngineJson).GetProperty("CustomEngineData", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Dictionary<string, JsonElement>), Type.EmptyTypes, null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks the dictionary as non-nullable on both read and write. When the options
            // respect nullable annotations, a null here causes an error instead of being accepted.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// This accessor uses the same lazy caching as EngineJson; the type info is fetched from
        /// Options once and then reused.
        /// </summary>
        public JsonTypeInfo<ChainSpecParamsJson> ChainSpecParamsJson
        {
            get => _ChainSpecParamsJson ??= (JsonTypeInfo<ChainSpecParamsJson>)Options.GetTypeInfo(typeof(ChainSpecParamsJson));
        }
        /// <summary>
        /// This method follows the same pattern as Create_EngineJson. Its property list comes from
        /// ChainSpecParamsJsonPropInit the first time the serializer needs the properties.
        /// </summary>
        private JsonTypeInfo<ChainSpecParamsJson> Create_ChainSpecParamsJson(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ChainSpecParamsJson>(options, out JsonTypeInfo<ChainSpecParamsJson> jsonTypeInfo))
            {
                JsonObjectInfoValues<ChainSpecParamsJson> objectInfo = new()
                {
                    ObjectCreator = () => new ChainSpecParamsJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChainSpecParamsJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ChainSpecParamsJson).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ChainSpecParamsJson>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // This assignment is also made on both branches, so either kind of type info is
            // attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
