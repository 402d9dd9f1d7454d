/*
 * Supplies System.Text.Json metadata for two types in the OptimismJsonContext resolver: a
 * read-only member list for the UInt256 struct, type info for nullable UInt256, and object type
 * info for a JSON-RPC response whose result is a Hash256. Each public accessor caches its
 * JsonTypeInfo in a backing field after its first call to Options.GetTypeInfo. The matching
 * Create_ method builds that info only when no converter registered at run time takes precedence.
 * Member values are read through static lambdas that cast the boxed object back to its type.
 * Reflection runs only inside attribute-provider factories, and only when one of them is invoked.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.Optimism
{
    internal partial class OptimismJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds thirteen member descriptors for UInt256: nine read-only properties followed by
        /// the four ulong fields u0 to u3, which are marked as fields through IsProperty = false.
        /// Every entry has a null Setter, so these descriptors can supply values when a UInt256 is
        /// written but give the deserializer no way to assign any member. Each getter unboxes the
        /// object to UInt256, which is a struct because Nullable&lt;UInt256&gt; is used below, and
        /// reads the member directly instead of through reflection.
        /// </summary>
        private static JsonPropertyInfo[] UInt256PropInit(JsonSerializerOptions options)
        {
            // Members are written in the order of this array, since none of the entries sets an
            // Order value that would reorder them.
            return
            [
                JsonMetadataServices.CreatePropertyInfo<(ulong, bool)>(options, new JsonPropertyInfoValues<(ulong, bool)>
                {
                    // Typed as the tuple (ulong, bool), so its value is written with whatever
                    // converter the options supply for that tuple type. JsonPropertyName is null,
                    // so the JSON name is PropertyName after any naming policy in the options. For
                    // example, it stays UlongWithOverflow with no policy and becomes
                    // ulongWithOverflow under camel case.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).UlongWithOverflow,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "UlongWithOverflow",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("UlongWithOverflow", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof((ulong, bool)), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).IsZeroOrOne,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsZeroOrOne",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsZeroOrOne", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
                {
                    // The value is itself a UInt256, so it is written with whatever converter or
                    // metadata the same options resolve for UInt256, not with a primitive
                    // converter. The same holds for OneValue and MaximalValue below.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).ZeroValue,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ZeroValue",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("ZeroValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
                {
                    // IgnoreCondition and NumberHandling are left null, so the options' defaults
                    // decide whether this value is skipped and how numbers are read or written.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).OneValue,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "OneValue",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("OneValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
                {
                    // AttributeProviderFactory looks the property up by name, instance binding
                    // flags, return type UInt256 and an empty index list. It therefore matches
                    // only a non-indexed instance property of exactly that type, and the lookup
                    // runs only if attributes are requested.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).MaximalValue,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "MaximalValue",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("MaximalValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<int>(options, new JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).BitLen,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "BitLen",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("BitLen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).IsUint64,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsUint64",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsUint64", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).IsZero,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsZero",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsZero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).IsOne,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsOne",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsOne", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).u0,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "u0",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u0", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).u1,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "u1",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).u2,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "u2",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Int256.UInt256),
                    Converter = null,
                    Getter = static (obj) => ((global::Valteren.Int256.UInt256)obj).u3,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "u3",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u3", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                }),
            ];
        }

        /// <summary>
        /// Returns the metadata for UInt256?, fetching it on first access through
        /// Options.GetTypeInfo, which asks the options' resolvers. The ??= stores the result, so
        /// later calls skip the lookup. GetTypeInfo throws rather than returning null when no
        /// resolver supplies the type, so a failure here is not cached.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Int256.UInt256?> NullableUInt256 => _NullableUInt256 ??= (JsonTypeInfo<global::Valteren.Int256.UInt256?>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256?));

        /// <summary>
        /// Builds the UInt256? metadata for the given options. Both paths below end by tying the
        /// result to this context.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Int256.UInt256?> Create_NullableUInt256(JsonSerializerOptions options)
        {
            // A converter registered at run time for UInt256? takes priority. When the helper
            // finds one, its type info is used, and the nullable wrapper below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Int256.UInt256?>(options, out JsonTypeInfo<global::Valteren.Int256.UInt256?> jsonTypeInfo))
            {
                // The nullable converter wraps the converter the options give for UInt256. A JSON
                // null reads as no value and an absent value writes null, while any other value is
                // passed to the inner converter.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Valteren.Int256.UInt256>(options);
                // Value info treats UInt256? as a single value handled entirely by the converter,
                // with no property list, so UInt256PropInit plays no part on this path.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Valteren.Int256.UInt256?>(options, converter);
            }
            // Records this context as the resolver that produced the info. This happens whether
            // the info came from the run-time converter helper or from the nullable wrapper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Uses the same lazy caching as NullableUInt256, here for a JSON-RPC response whose result
        /// type is Hash256. The cast assumes the resolvers return info for exactly
        /// JsonRpcResponse&lt;Hash256&gt;.
        /// </summary>
        public JsonTypeInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>> JsonRpcResponseHash256 => _JsonRpcResponseHash256 ??= (JsonTypeInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>));
        /// <summary>
        /// Builds object metadata for JsonRpcResponse&lt;Hash256&gt; for the given options, unless
        /// a converter registered at run time claims the type first.
        /// </summary>
        private JsonTypeInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>> Create_JsonRpcResponseHash256(JsonSerializerOptions options)
        {
            // If the helper returns true, its info is used unchanged apart from
            // OriginatingResolver below. The object description is not built at all in that case.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>> jsonTypeInfo))
            {
                // SerializeHandler is null, so writing walks the property list instead of calling
                // a dedicated fast-path method. PolymorphismOptions is empty, so no derived
                // response types are recognized by type discriminator.
                var objectInfo = new JsonObjectInfoValues<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>>
                {
                    // Reading needs the parameterless constructor: the object is created first and
                    // its properties are then assigned one by one. With no parameterized creator
                    // and no constructor parameter metadata, values that only a constructor could
                    // set cannot be filled. The property initializer ignores its argument and uses
                    // the captured options, so JsonRpcResponseHash256PropInit runs only when the
                    // metadata is first configured.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonRpcResponseHash256PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Combines the creator, property callback and constructor lookup into object type
                // info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>>(options, objectInfo);
                // Null leaves number handling to the options' setting instead of fixing one for
                // this type, so quoted or unquoted numbers follow the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks this context as the producer on both paths, including when the run-time
            // converter helper supplied the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
