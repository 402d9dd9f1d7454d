/*
 * Describes several JSON-RPC payload types to System.Text.Json: a payload status, a transition
 * configuration and a few collection shapes. Property builders return one JsonPropertyInfo per
 * member, each wired to typed getter and setter lambdas. The Create_ methods wrap such a list, or
 * an element-type description for collections, into a JsonTypeInfo for the given options. Public
 * accessors resolve their type through Options.GetTypeInfo and keep the result in a backing field,
 * so later reads skip the lookup.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using Valteren.Core.Crypto;
using Valteren.Core.Collections;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using Valteren.Consensus.Producers;
using System.Collections.Generic;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lists four members for PayloadStatusV2: one declared on PayloadStatusV2 itself and three
        /// declared on PayloadStatusV1 and reached by casting the instance, so any object handled
        /// through this list must be a PayloadStatusV1 or its getters and setters throw
        /// InvalidCastException. Since JsonPropertyName is null, each JSON name is PropertyName
        /// passed through the options' naming policy; with a camel-case policy, "LatestValidHash"
        /// is written as "latestValidHash".
        /// </summary>
        private static JsonPropertyInfo[] PayloadStatusV2PropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            // IgnoreCondition Never makes this member always written, even when it is null and the
            // options set DefaultIgnoreCondition to WhenWritingNull; a null value comes out as
            // JSON null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PayloadStatusV2),
                Converter = null,
                Getter = static (obj) => ((PayloadStatusV2)obj).InclusionListSatisfied,
                Setter = static (obj, value) => ((PayloadStatusV2)obj).InclusionListSatisfied = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InclusionListSatisfied",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PayloadStatusV2).GetProperty("InclusionListSatisfied", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(bool?), Array.Empty<Type>(), null),
            });
            // IgnoreCondition is null here, so unlike the other three members Status follows the
            // options' default ignore condition; with Converter null, the string converter comes
            // from the options.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PayloadStatusV1),
                Converter = null,
                Getter = static (obj) => ((PayloadStatusV1)obj).Status,
                Setter = static (obj, value) => ((PayloadStatusV1)obj).Status = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PayloadStatusV1).GetProperty("Status", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            });
            // Marking Status non-nullable on get and set only takes effect when the options enable
            // RespectNullableAnnotations; then writing a null Status or reading a JSON null into
            // it raises a JsonException, and otherwise null passes through unchanged.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // LatestValidHash and ValidationError also use Never, so a status with no hash and no
            // error still emits both keys, each with a null value.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<Hash256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PayloadStatusV1),
                Converter = null,
                Getter = static (obj) => ((PayloadStatusV1)obj).LatestValidHash,
                Setter = static (obj, value) => ((PayloadStatusV1)obj).LatestValidHash = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LatestValidHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PayloadStatusV1).GetProperty("LatestValidHash", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Hash256), Array.Empty<Type>(), null),
            });
            // As with every entry, AttributeProviderFactory looks the property up by name and type
            // through reflection, matching public or non-public instance members, and runs only
            // when its attributes are asked for.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PayloadStatusV1),
                Converter = null,
                Getter = static (obj) => ((PayloadStatusV1)obj).ValidationError,
                Setter = static (obj, value) => ((PayloadStatusV1)obj).ValidationError = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValidationError",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PayloadStatusV1).GetProperty("ValidationError", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            });
            // A new array is built on each call; the object description's initializer delegate
            // decides when the serializer asks for it.
            return properties;
        }
        /// <summary>
        /// Resolves through Options rather than calling Create_TransitionConfigurationV1 directly,
        /// so the options' resolver chain, including any converter registered there, decides the
        /// result; ??= stores it on first access, and two threads racing on that access can both
        /// run the lookup before one assignment wins.
        /// </summary>
        public JsonTypeInfo<TransitionConfigurationV1> TransitionConfigurationV1 => _TransitionConfigurationV1 ??= (JsonTypeInfo<TransitionConfigurationV1>)Options.GetTypeInfo(typeof(TransitionConfigurationV1));
        private JsonTypeInfo<TransitionConfigurationV1> Create_TransitionConfigurationV1(JsonSerializerOptions options)
        {
            // When this check yields a type info for a custom converter, that info is used
            // unchanged and the object description below is skipped; only OriginatingResolver is
            // still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<TransitionConfigurationV1>(options, out JsonTypeInfo<TransitionConfigurationV1> jsonTypeInfo))
            {
                // Reading uses the parameterless constructor and then assigns each JSON member
                // through the setters from TransitionConfigurationV1PropInit, which is passed as a
                // delegate so the member list is built only when first needed; the empty
                // JsonPolymorphismOptions declares no derived types.
                var objectInfo = new JsonObjectInfoValues<TransitionConfigurationV1>
                {
                    ObjectCreator = static () => new TransitionConfigurationV1(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TransitionConfigurationV1PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(TransitionConfigurationV1).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // NumberHandling null leaves number handling to the options, so
                // TerminalBlockNumber is a plain JSON number unless the options allow reading or
                // writing numbers as strings.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so every type info returned here reports this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// All three members have a null IgnoreCondition, so the options' default applies to each:
        /// a null TerminalTotalDifficulty is left out under WhenWritingNull but written as null
        /// under the default setting.
        /// </summary>
        private static JsonPropertyInfo[] TransitionConfigurationV1PropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // With Converter null, the options supply the converter used for a non-null UInt256
            // value; a null one is handled by the nullable wrapper around it.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransitionConfigurationV1),
                Converter = null,
                Getter = static (obj) => ((TransitionConfigurationV1)obj).TerminalTotalDifficulty,
                Setter = static (obj, value) => ((TransitionConfigurationV1)obj).TerminalTotalDifficulty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TerminalTotalDifficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransitionConfigurationV1).GetProperty("TerminalTotalDifficulty", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(UInt256?), Array.Empty<Type>(), null),
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransitionConfigurationV1),
                Converter = null,
                Getter = static (obj) => ((TransitionConfigurationV1)obj).TerminalBlockHash,
                Setter = static (obj, value) => ((TransitionConfigurationV1)obj).TerminalBlockHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TerminalBlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransitionConfigurationV1).GetProperty("TerminalBlockHash", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Hash256), Array.Empty<Type>(), null),
            });
            // Same non-nullable marking as Status: with RespectNullableAnnotations on, a null
            // TerminalBlockHash fails on write and a JSON null for it fails on read.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // A ulong cannot be null, so the ignore condition matters here only under
            // WhenWritingDefault, where a TerminalBlockNumber of 0 is left out of the output.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransitionConfigurationV1),
                Converter = null,
                Getter = static (obj) => ((TransitionConfigurationV1)obj).TerminalBlockNumber,
                Setter = static (obj, value) => ((TransitionConfigurationV1)obj).TerminalBlockNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TerminalBlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransitionConfigurationV1).GetProperty("TerminalBlockNumber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(ulong), Array.Empty<Type>(), null),
            });
            return properties;
        }
        /// <summary>
        /// Same cached lookup through Options as the other accessors.
        /// </summary>
        public JsonTypeInfo<InclusionListBytes> InclusionListBytes => _InclusionListBytes ??= (JsonTypeInfo<InclusionListBytes>)Options.GetTypeInfo(typeof(InclusionListBytes));
        private JsonTypeInfo<InclusionListBytes> Create_InclusionListBytes(JsonSerializerOptions options)
        {
            // The same converter check as for the object types; a matching converter replaces the
            // collection description entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<InclusionListBytes>(options, out JsonTypeInfo<InclusionListBytes> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<InclusionListBytes>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Described as a sequence whose elements are ArrayPoolList<byte>, so the value is
                // written as a JSON array and each element goes through whatever converter the
                // options give that element type.
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<InclusionListBytes, ArrayPoolList<byte>>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<BitArray> BitArray => _BitArray ??= (JsonTypeInfo<BitArray>)Options.GetTypeInfo(typeof(BitArray));
        private JsonTypeInfo<BitArray> Create_BitArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BitArray>(options, out JsonTypeInfo<BitArray> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<BitArray>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // The non-generic form types each element as object, so each bit is written by its
                // runtime type; a BitArray holding true, false, true becomes [true,false,true].
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<BitArray>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<IEnumerable<byte[]>> IEnumerableByteArray => _IEnumerableByteArray ??= (JsonTypeInfo<IEnumerable<byte[]>>)Options.GetTypeInfo(typeof(IEnumerable<byte[]>));
        private JsonTypeInfo<IEnumerable<byte[]>> Create_IEnumerableByteArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IEnumerable<byte[]>>(options, out JsonTypeInfo<IEnumerable<byte[]>> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<IEnumerable<byte[]>>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Each element is a byte[], which the built-in converter writes as a Base64 string
                // unless the options replace it: bytes 0x01 and 0x02 become "AQI=", so the whole
                // value is a JSON array of strings.
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IEnumerable<byte[]>, byte[]>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Caches the options' type info for sequences of strings, in the same way as the accessors
        /// above.
        /// </summary>
        public JsonTypeInfo<IEnumerable<string>> IEnumerableString => _IEnumerableString ??= (JsonTypeInfo<IEnumerable<string>>)Options.GetTypeInfo(typeof(IEnumerable<string>));
    }
}
