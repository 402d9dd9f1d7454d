/*
 * Builds System.Text.Json metadata for the ChainSpecEthereumSealJson and ChainSpecGenesisJson
 * types as part of the ChainSpecJsonContext resolver. Each Create_ method first lets a converter
 * registered on the options take over the type. Otherwise it describes how to construct the object
 * and defers building its property list until the serializer asks for it.
 * ChainSpecEthereumSealJsonPropInit supplies the two seal properties: Nonce, read through
 * ULongConverter, and MixHash, whose converter comes from the options. The ChainSpecGenesisJson
 * accessor caches the metadata that the options resolve for that type.
 */
#pragma warning disable 8618, 8794

namespace Valteren.Specs.ChainSpecStyle.Json
{
    internal partial class ChainSpecJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the seal type's metadata for the given options; the result is tied to this
        /// context whichever branch produced it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson> Create_ChainSpecEthereumSealJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a converter for this type that was added at runtime, that
            // converter's type info is used and none of the object description below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson> jsonTypeInfo))
            {
                // Describes a plain object created through its public parameterless constructor,
                // with no constructor parameters to bind and no serialize fast path.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => ChainSpecEthereumSealJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson>(options, objectInfo);
                // A null value adds no type-level number handling, so the setting on the options
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, including when a
            // runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the property list for the seal type; the returned array order, Nonce then
        /// MixHash, is the order in which the properties are written.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChainSpecEthereumSealJsonPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Nonce is a ulong read and written through ULongConverter instead of the default
            // number handling.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<ulong>)ExpandConverter(typeof(ulong), new global::Valteren.Serialization.Json.ULongConverter()!, options, true),
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson)obj).Nonce,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson)obj).Nonce = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson).GetProperty("Nonce", global::System.Reflection.BindingFlags.Default | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            };

            // MixHash is a Hash256, and it has no converter of its own here.
            var properties0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson)obj).MixHash,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson)obj).MixHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MixHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson).GetProperty("MixHash", global::System.Reflection.BindingFlags.Default | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Both descriptions are turned into property infos against the same options that the
            // type info uses.
            return [
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, properties),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, properties0)
            ];
        }

        /// <summary>
        /// The <see cref="global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson"/> type's <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for the associated <see cref="global::System.Text.Json.JsonSerializerOptions"/> instance.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson> ChainSpecGenesisJson => _ChainSpecGenesisJson ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson));
        /// <summary>
        /// Builds the genesis type's metadata in the same way as the seal type, with its properties
        /// coming from ChainSpecGenesisJsonPropInit.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson> Create_ChainSpecGenesisJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered at runtime for the genesis type takes precedence here too and
            // skips the object description.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => ChainSpecGenesisJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson>(options, objectInfo);
                // No type-level number handling is set, so the options decide how numbers are
                // handled.
                jsonTypeInfo.NumberHandling = null;
            }

            // The originating resolver is set on both paths, so metadata supplied by a runtime
            // converter also reports this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
