/*
 * Supplies System.Text.Json contract metadata for three types: ForkActivation (a value type, since
 * it is wrapped in Nullable), arrays of it, and the IReleaseSpec interface. Each public property
 * caches a JsonTypeInfo fetched through Options.GetTypeInfo, and the matching private Create_
 * method builds that metadata unless the options already hold a converter for the type. The
 * nullable and array forms reuse the ForkActivation converter from the options, and
 * ForkActivationPropInit describes its three read-only members. IReleaseSpec metadata is object
 * metadata whose property list is built only when first needed.
 */
#pragma warning disable

namespace Valteren.JsonRpc
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member list for ForkActivation with BlockNumber, Timestamp and Activation at
        /// indexes 0 to 2. Serialization writes them in this array order unless ordering attributes
        /// change it. The array length of 3 must match the number of slots filled below.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ForkActivationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Each getter receives the value boxed as object and unboxes it back to ForkActivation
            // before reading the member. Setter is null, so these entries can write the value but
            // give the reader no way to assign it. JsonPropertyName is null, so the JSON name
            // comes from PropertyName after any naming policy in the options is applied.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).BlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            // Timestamp is ulong? while the other two members are ulong. A missing timestamp is
            // written as JSON null, unless an ignore condition in the options skips null values.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).Timestamp,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo<T> uses the type argument to pick the converter from the options,
            // so it must stay in step with the JsonPropertyInfoValues<T> type above.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).Activation,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Activation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("Activation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation?> NullableForkActivation
        {
            // On first access, ??= stores whatever Options.GetTypeInfo returns, and later reads
            // return the stored instance. The cast assumes the options' resolver returns typed
            // metadata for exactly ForkActivation?.
            get => _NullableForkActivation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation?>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.ForkActivation?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation?> Create_NullableForkActivation(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered at runtime for ForkActivation? takes precedence. When one
            // exists, the else branch is skipped and only OriginatingResolver is set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.ForkActivation?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation?> jsonTypeInfo))
            {
                // GetNullableConverter wraps the ForkActivation converter from the options. JSON
                // null maps to a null value and back, and every other token is passed to the
                // wrapped converter. This means a custom ForkActivation converter also applies
                // inside the nullable form.
                global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Specs.ForkActivation?> customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Core.Specs.ForkActivation>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Specs.ForkActivation?>(options, customConverter);
            }
            // OriginatingResolver records this context as the source of the metadata, whichever
            // branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> ForkActivationArray
        {
            // Lazily caches the array metadata in the same way as NullableForkActivation. The
            // element metadata comes from the options rather than from this property.
            get => _ForkActivationArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.ForkActivation[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> Create_ForkActivationArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.ForkActivation[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Specs.ForkActivation[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Specs.ForkActivation[]>()
                {
                    // ObjectCreator is null because arrays are built by the library's own array
                    // handling. SerializeHandler is null, so writing goes through the converter
                    // rather than a fast-path writer.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Specs.ForkActivation>(options, objectInfo);
                // Null NumberHandling leaves number handling to the element metadata and the
                // options, instead of overriding it for the whole array.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> IReleaseSpec
        {
            // Caches the interface metadata in the same way as the other properties. This is the
            // typed entry point for values declared as IReleaseSpec.
            get => _IReleaseSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.IReleaseSpec));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> Create_IReleaseSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.IReleaseSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Specs.IReleaseSpec> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Specs.IReleaseSpec>()
                {
                    // ObjectCreator and ObjectWithParameterizedConstructorCreator are both null,
                    // so this metadata gives no way to create an IReleaseSpec when reading JSON.
                    // Deserializing straight into the interface type is therefore not supported by
                    // this path.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IReleaseSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Specs.IReleaseSpec>(options, objectInfo);
                // As with the array, null NumberHandling makes the type inherit number handling
                // from the options.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
