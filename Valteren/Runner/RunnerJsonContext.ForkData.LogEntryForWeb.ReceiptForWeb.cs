/*
 * Supplies System.Text.Json metadata for ForkData, LogEntryForWeb, LogEntryForWeb[] and
 * ReceiptForWeb, so reading and writing them uses precomputed property accessors instead of
 * reflecting over members at run time. Public properties such as LogEntryForWeb lazily ask the
 * context's Options for type metadata and cache the result. The Create_ methods build that
 * metadata, but first defer to any runtime custom converter registered in the options. Each object
 * description points at a PropInit method whose array of property descriptors fixes the JSON
 * members, their order and their accessors. Metadata mode is selected, so there is no prebuilt
 * serialize handler and the serializer drives these descriptors itself.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Runner.Monitoring.DataFeed;

namespace Valteren.Runner
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(ForkData))]
    [JsonSerializable(typeof(Ethereum.StartupPipelineWarmer.WarmupRequest))]
    [JsonSerializable(typeof(Ethereum.StartupPipelineWarmer.WarmupCall))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class RunnerJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds ForkData's three property descriptors. Their position in the array is the order
        /// they are written, so output runs Head, Safe, Finalized.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ForkDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array size must equal the number of slots filled below; adding a property means
            // growing it and adding a matching index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Converter is null, so Head's converter comes from the options when the metadata is
            // configured. JsonPropertyName is null, so the JSON name is "Head" passed through any
            // PropertyNamingPolicy in the options, for example "head" under camel case.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb>
            {
                // The getter and setter take the instance as object and cast it, so they only work
                // on ForkData, the DeclaringType. The ! only silences nullability warnings and
                // checks nothing. AttributeProviderFactory runs only when attributes are
                // requested; it matches the property by name, type and an empty index list, so an
                // indexer cannot match.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Head!,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Head = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Head",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData).GetProperty("Head", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these options, so naming policy, number
            // handling and converters come from the same options instance.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking Head non-nullable for get and set only has an effect when the options enable
            // RespectNullableAnnotations. In that case, writing a ForkData whose Head is null, or
            // reading "Head": null, throws JsonException; otherwise nulls pass through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Safe is a ulong and is written as a JSON number. NumberHandling is null, so the
            // options decide; under the default strict handling, a quoted value such as "12" is
            // rejected on read.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Safe,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Safe = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Safe",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData).GetProperty("Safe", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability flags are set because a value type cannot hold null; a JSON null for
            // Safe fails on read whatever the options say.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Finalized is handled exactly like Safe, so {"Head":{...},"Safe":100,"Finalized":96}
            // reads back into the same two numbers.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Finalized,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ForkData)obj).Finalized = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Finalized",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData).GetProperty("Finalized", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb> LogEntryForWeb => _LogEntryForWeb ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb>)Options.GetTypeInfo(typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb));

        /// <summary>
        /// Produces LogEntryForWeb metadata for the given options. Whichever path is taken, the
        /// result is stamped with this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb> Create_LogEntryForWeb(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options hold a converter that handles LogEntryForWeb, this returns true
            // with metadata wrapping that converter. The object description below is then skipped,
            // and LogEntryForWebPropInit never runs for these options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb> jsonTypeInfo))
            {
                // The PropertyMetadataInitializer lambda captures options and runs only when the
                // property list is first needed, not while this description is built.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb>
                {
                    // Deserialization calls the parameterless constructor first and then the
                    // setters for each member found in the JSON. Members missing from the input
                    // keep whatever the constructor left.
                    ObjectCreator = static () => new global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LogEntryForWebPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // SerializeHandler is null, so writing walks the property descriptors rather than
                // a dedicated fast path.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb>(options, objectInfo);
                // Clearing NumberHandling leaves LogEntryForWeb without a type-level override, so
                // the options and per-property settings govern numbers.
                jsonTypeInfo.NumberHandling = default;
            }

            // OriginatingResolver records this context as the producer of the metadata, on both
            // the converter path and the object path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Address, Data and Topics in that order, which is also the order they are
        /// written.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogEntryForWebPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Address has no converter named here, so its serialization depends on what the
            // options resolve for Valteren.Core.Address.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Address,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Address = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb).GetProperty("Address", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Address is marked non-nullable in both directions; as with Head, this only has an
            // effect when RespectNullableAnnotations is on.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // System.Text.Json writes a byte[] as one Base64 string, not as an array of numbers.
            // For example, bytes 0x01 0x02 become "AQI=" and an empty array becomes "".
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Data,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Data = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb).GetProperty("Data", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo keeps the Base64 handling because no converter or number handling
            // overrides it here.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Data is marked non-nullable, so a null Data is rejected only when the options
            // respect nullable annotations.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Topics is written as a JSON array with one entry per Hash256, each in the form the
            // options resolve for Hash256; an empty array writes [].
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Topics,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb)obj).Topics = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb).GetProperty("Topics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The descriptor covers the array as a whole; element conversion is resolved
            // separately through the options.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // These flags apply to the Topics array reference, not to the Hash256 elements inside
            // it.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]> LogEntryForWebArray => _LogEntryForWebArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]>)Options.GetTypeInfo(typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]));

        /// <summary>
        /// Produces metadata for LogEntryForWeb arrays, again deferring to any runtime custom
        /// converter for the array type first.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]> Create_LogEntryForWebArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]>
                {
                    // ObjectCreator is null because the array converter buffers the elements as it
                    // reads and then allocates an array of exactly that length. For example, three
                    // JSON objects yield a LogEntryForWeb[3].
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Only the element type is given here; each element is read and written through
                // LogEntryForWeb's metadata from the same options, so the descriptors from
                // LogEntryForWebPropInit apply per item.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb>(options, collectionInfo);
                // The array gets no number-handling override of its own.
                jsonTypeInfo.NumberHandling = default;
            }

            // The array metadata is stamped with this context too, matching the element metadata
            // it relies on.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb> ReceiptForWeb => _ReceiptForWeb ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb>)Options.GetTypeInfo(typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb));

        /// <summary>
        /// Follows the same steps as Create_LogEntryForWeb: a runtime custom converter wins,
        /// otherwise object metadata is built whose property list comes from ReceiptForWebPropInit.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb> Create_ReceiptForWeb(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb>
                {
                    // A ReceiptForWeb is created empty with its parameterless constructor and then
                    // filled property by property during deserialization.
                    ObjectCreator = static () => new global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReceiptForWebPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The properties are attached lazily through the captured options, as for
                // LogEntryForWeb.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // The stamp is applied after the branch, so converter-backed metadata also records
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
