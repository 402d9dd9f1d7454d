/*
 * Supplies System.Text.Json type metadata for UInt256, nullable UInt256 and BlobsBundleV1 in this
 * part of GeneratedRpcJsonContext. UInt256PropInit describes UInt256 as an object whose JSON
 * members are nine of its properties and its four public fields, each read through a getter
 * delegate. The public NullableUInt256 and BlobsBundleV1 properties ask Options for a type info
 * and cache it. The Create_ methods build one, but first defer to any converter registered in the
 * options at run time. Each type info that is built records this context as the resolver it came
 * from.
 */
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Json = Valteren.Serialization.Json;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member list for UInt256 from thirteen entries: nine properties and the fields
        /// u0 through u3. Every entry has Setter = null and none is a constructor parameter, so
        /// these members are written when serializing but none of them can be filled in when
        /// reading JSON. Options is passed to every entry, so each member picks up the same
        /// serializer settings.
        /// </summary>
        private static JsonPropertyInfo[] UInt256PropInit(JsonSerializerOptions options)
        {
            // Each getter takes the boxed object and casts it back to UInt256 before reading the
            // member. JsonPropertyName is null, so each JSON name comes from PropertyName after
            // any naming policy set in the options. AttributeProviderFactory is a lambda, so its
            // reflection lookup runs only when attributes are requested. Properties are matched by
            // name, exact return type and an empty parameter list, which rules out indexers. The
            // u0 to u3 entries set IsProperty = false and use GetField, because those members are
            // fields.
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo<(ulong, bool)>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).UlongWithOverflow, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "UlongWithOverflow", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("UlongWithOverflow", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof((ulong, bool)), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).IsZeroOrOne, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "IsZeroOrOne", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsZeroOrOne", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).ZeroValue, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "ZeroValue", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("ZeroValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).OneValue, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "OneValue", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("OneValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).MaximalValue, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "MaximalValue", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("MaximalValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<int>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).BitLen, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "BitLen", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("BitLen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).IsUint64, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "IsUint64", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsUint64", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).IsZero, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "IsZero", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsZero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).IsOne, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "IsOne", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetProperty("IsOne", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null) }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new() { IsProperty = false, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).u0, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "u0", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u0", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new() { IsProperty = false, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).u1, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "u1", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new() { IsProperty = false, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).u2, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "u2", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) }),
                JsonMetadataServices.CreatePropertyInfo<ulong>(options, new() { IsProperty = false, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Valteren.Int256.UInt256), Converter = null, Getter = static obj => ((global::Valteren.Int256.UInt256)obj).u3, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "u3", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(global::Valteren.Int256.UInt256).GetField("u3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) }),
            };
            // The array is rebuilt on every call, so callers get a fresh set of JsonPropertyInfo
            // objects each time.
            return properties;
        }
        /// <summary>
        /// Fills _NullableUInt256 on first read and returns the cached info after that. The
        /// explicit cast throws InvalidCastException if Options returns an info for a different
        /// type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Int256.UInt256?> NullableUInt256 => _NullableUInt256 ??= (JsonTypeInfo<global::Valteren.Int256.UInt256?>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256?));

        /// <summary>
        /// Builds the type info for UInt256?. It treats the value as a single converter-handled
        /// value, not as an object with members.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Int256.UInt256?> Create_NullableUInt256(JsonSerializerOptions options)
        {
            // If a converter for UInt256? was added to the options at run time, it wins and the
            // default below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Int256.UInt256?>(options, out JsonTypeInfo<global::Valteren.Int256.UInt256?> jsonTypeInfo))
            {
                // Wraps the converter that the options resolve for UInt256. A JSON null then maps
                // to a null UInt256?, and any other token goes to the inner converter. This is why
                // changing UInt256's converter also changes how the nullable form reads and
                // writes.
                JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Int256.UInt256>(options);
                // A value info hands the whole value to the converter, so the member list from
                // UInt256PropInit is not attached here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Int256.UInt256?>(options, converter);
            }

            // This is set on both paths, including the runtime-converter path, so the info always
            // records this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller receives the info fully set up, whichever path built it.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Caches on first read in the same way as NullableUInt256. The cast fails with
        /// InvalidCastException if Options returns an info for another type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> BlobsBundleV1 => _BlobsBundleV1 ??= (JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1));

        /// <summary>
        /// Builds object metadata for BlobsBundleV1. When reading JSON it is created through its
        /// three-argument constructor, and when writing it is read through the property list from
        /// BlobsBundleV1PropInit.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> Create_BlobsBundleV1(JsonSerializerOptions options)
        {
            // As with UInt256?, a converter registered at run time for BlobsBundleV1 replaces the
            // object metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>(options, out JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless creation. Reading JSON has
                // to go through the constructor, whose args[0], args[1] and args[2] are cast to
                // byte[][] in the order that BlobsBundleV1CtorParamInit lists the parameters.
                // Reordering that list without changing the lambda would send arrays to the wrong
                // parameters. PropertyMetadataInitializer ignores its argument and uses the
                // options captured from this call. The constructor lookup for attributes matches
                // only a constructor that takes exactly three byte[][] parameters.
                JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Merge.Plugin.Data.BlobsBundleV1((byte[][])args[0], (byte[][])args[1], (byte[][])args[2]),
                    PropertyMetadataInitializer = _ => BlobsBundleV1PropInit(options),
                    ConstructorParameterMetadataInitializer = BlobsBundleV1CtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(byte[][]), typeof(byte[][]), typeof(byte[][])], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new(),
                    TypeClassifierFactory = null,
                };

                // SerializeHandler is null, so writing walks the property metadata and does not
                // use a fast path. The empty PolymorphismOptions means no derived types are
                // declared, so the type is not written with a type discriminator.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>(options, objectInfo);
                // Sets number handling on the type to its default value. This runs only for the
                // metadata built here, not for an info that came from a runtime converter.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set after the if, so an info returned by
            // TryGetTypeInfoForRuntimeCustomConverter is also tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the finished info to the caller, which does the caching through the
            // BlobsBundleV1 property.
            return jsonTypeInfo;
        }
    }
}
