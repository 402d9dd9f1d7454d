/*
 * Supplies System.Text.Json contract metadata for two-field value tuples, (ulong, ulong) and
 * (ulong, bool), for the nullable (ulong, ulong) tuple, and for bool and bool?, as part of a
 * serializer context that also resolves types itself. Public properties cache the type info that
 * Options.GetTypeInfo returns. Each Create_ method builds that info: it uses a runtime custom
 * converter's result when one is found, and otherwise builds object or value metadata through
 * JsonMetadataServices. Tuple metadata exposes Item1 and Item2 as public fields accessed through
 * delegates, and the PropInit methods fill in those fields only when PropertyMetadataInitializer
 * asks for them.
 */
#pragma warning disable 0419

namespace Valteren.JsonRpc;

using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the two field descriptors of (ulong, bool). It creates new JsonPropertyInfo objects
    /// on each call, so any caching depends on the caller.
    /// </summary>
    private static JsonPropertyInfo[] ValueTupleUInt64BooleanPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // IsProperty false marks Item1 as a field. With JsonPropertyName null, the JSON key is the
        // field name "Item1", unless a naming policy in the options renames it.
        var info0 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ulong, bool)),
            Converter = null,
            Getter = static obj => ((global::System.ValueTuple<ulong, bool>)obj).Item1,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, bool>>(obj).Item1 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item1",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, bool>).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // The Setter unboxes by reference instead of casting. A cast would unbox into a copy, so
        // the write would be lost; here it lands in the boxed tuple that the deserializer is
        // filling.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

        var info1 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ulong, bool)),
            Converter = null,
            Getter = static obj => ((global::System.ValueTuple<ulong, bool>)obj).Item2,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, bool>>(obj).Item2 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item2",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, bool>).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // Array order follows field order, Item1 and then Item2, so a serialized tuple writes
        // Item1 first.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

        return properties;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<(ulong, ulong)> ValueTupleUInt64UInt64 => _ValueTupleUInt64UInt64 ??= (JsonTypeInfo<(ulong, ulong)>)Options.GetTypeInfo(typeof((ulong, ulong)));

    /// <summary>
    /// Returns metadata for (ulong, ulong). The custom-converter check comes first, so a converter
    /// for this type in the options replaces the field-by-field contract below.
    /// </summary>
    private JsonTypeInfo<(ulong, ulong)> Create_ValueTupleUInt64UInt64(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, ulong)>(options, out JsonTypeInfo<(ulong, ulong)> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<(ulong, ulong)>
            {
                // Deserialization starts from default, which is (0, 0), and sets each field it
                // reads. For example, {"Item1":5} gives (5, 0), because Item2 keeps its default.
                ObjectCreator = static () => default((ulong, ulong)),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ValueTupleUInt64UInt64PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof((ulong, ulong)).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(ulong, ulong)>(options, objectInfo);
            // No number-handling override is set at the type level.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both paths, so the metadata from a custom converter is also tagged as coming from
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same shape as the (ulong, bool) initializer. Both fields are ulong here, so both descriptors
    /// use JsonPropertyInfoValues&lt;ulong&gt;.
    /// </summary>
    private static JsonPropertyInfo[] ValueTupleUInt64UInt64PropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ulong, ulong)),
            Converter = null,
            Getter = static obj => ((global::System.ValueTuple<ulong, ulong>)obj).Item1,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, ulong>>(obj).Item1 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item1",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, ulong>).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // Item1 is read by unboxing the tuple by value, which is enough for a getter, and written
        // by reference through Unsafe.Unbox.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

        var info1 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ulong, ulong)),
            Converter = null,
            Getter = static obj => ((global::System.ValueTuple<ulong, ulong>)obj).Item2,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, ulong>>(obj).Item2 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item2",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, ulong>).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

        return properties;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<(ulong, ulong)?> NullableValueTupleUInt64UInt64 => _NullableValueTupleUInt64UInt64 ??= (JsonTypeInfo<(ulong, ulong)?>)Options.GetTypeInfo(typeof((ulong, ulong)?));

    /// <summary>
    /// Builds value-style metadata for the nullable tuple. It has no fields of its own and relies
    /// on a converter instead.
    /// </summary>
    private JsonTypeInfo<(ulong, ulong)?> Create_NullableValueTupleUInt64UInt64(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, ulong)?>(options, out JsonTypeInfo<(ulong, ulong)?> jsonTypeInfo))
        {
            // The nullable converter wraps the converter that the options resolve for (ulong,
            // ulong). A JSON null maps to null, and any other value is handed to the tuple's
            // converter, for example {"Item1":1,"Item2":2} becomes (1, 2).
            JsonConverter<(ulong, ulong)?> converter = JsonMetadataServices.GetNullableConverter<(ulong, ulong)>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<(ulong, ulong)?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<bool> Boolean => _Boolean ??= (JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

    /// <summary>
    /// bool uses the library's built-in BooleanConverter unless a runtime custom converter takes
    /// precedence.
    /// </summary>
    private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

    /// <summary>
    /// The same pattern as the nullable tuple: a null token maps to null, and true or false is read
    /// through the bool converter that the options resolve.
    /// </summary>
    private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
        {
            JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
        }

        // As with the other types, the origin is recorded whichever branch produced jsonTypeInfo.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<byte> Byte => _Byte ??= (JsonTypeInfo<byte>)Options.GetTypeInfo(typeof(byte));
}
