/*
 * Describes three value-tuple shapes to System.Text.Json, so each one is read and written as a
 * JSON object with members "Item1" and "Item2". Each public accessor asks Options for the tuple's
 * type info on first use and caches it in a backing field. The Create_ method for a shape builds
 * object metadata whose member list comes lazily from the matching PropInit method. A PropInit
 * method describes every tuple field with a getter and a setter. The (ValueHash256, ValueHash256)
 * pair appears here only as its PropInit field description.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the two field descriptors for a pair of ValueHash256 values, in the same way as the
    /// int pair below.
    /// </summary>
    private static JsonPropertyInfo[] ValueTupleValueHash256ValueHash256PropInit(JsonSerializerOptions options)
    {
        // The array order sets the member order, so Item1 is written before Item2.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
        JsonPropertyInfoValues<ValueHash256> info0 = new JsonPropertyInfoValues<ValueHash256>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ValueHash256 Item1, ValueHash256 Item2)),
            Converter = null,
            Getter = static obj => (((ValueHash256 Item1, ValueHash256 Item2))obj).Item1,
            Setter = static (obj, value) => Unsafe.Unbox<(ValueHash256 Item1, ValueHash256 Item2)>(obj).Item1 = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item1",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof((ValueHash256 Item1, ValueHash256 Item2)).GetField("Item1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
        };
        // The setter for each field uses Unsafe.Unbox to change the boxed tuple in place; casting
        // the object to the tuple would copy the struct, and the assigned value would be lost.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ValueHash256>(options, info0);
        JsonPropertyInfoValues<ValueHash256> info1 = new JsonPropertyInfoValues<ValueHash256>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((ValueHash256 Item1, ValueHash256 Item2)),
            Converter = null,
            Getter = static obj => (((ValueHash256 Item1, ValueHash256 Item2))obj).Item2,
            Setter = static (obj, value) => Unsafe.Unbox<(ValueHash256 Item1, ValueHash256 Item2)>(obj).Item2 = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item2",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof((ValueHash256 Item1, ValueHash256 Item2)).GetField("Item2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<ValueHash256>(options, info1);
        return properties;
    }

    /// <summary>
    /// The first read resolves through Options, which can land in Create_ValueTupleInt32Int32, and
    /// stores the result. Later reads return the cached instance. The cast assumes the resolver
    /// returns info typed for exactly this tuple.
    /// </summary>
    public JsonTypeInfo<(int Item1, int Item2)> ValueTupleInt32Int32 => _ValueTupleInt32Int32 ??= (JsonTypeInfo<(int Item1, int Item2)>)Options.GetTypeInfo(typeof((int Item1, int Item2)));
    
    /// <summary>
    /// Returns metadata for (int, int) with OriginatingResolver set to this context, whichever path
    /// produced it.
    /// </summary>
    private JsonTypeInfo<(int Item1, int Item2)> Create_ValueTupleInt32Int32(JsonSerializerOptions options)
    {
        // When the helper yields type info, that result is kept as it is and none of the object
        // metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<(int Item1, int Item2)>(options, out JsonTypeInfo<(int Item1, int Item2)> jsonTypeInfo))
        {
            JsonObjectInfoValues<(int Item1, int Item2)> objectInfo = new JsonObjectInfoValues<(int Item1, int Item2)>
            {
                // Deserialization starts from default, (0, 0), and then fills in the fields it
                // reads. A JSON object that lacks "Item2" therefore gives a second value of 0
                // rather than an error.
                ObjectCreator = static () => default,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ValueTupleInt32Int32PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof((int Item1, int Item2)).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            // The descriptors are not created here; PropertyMetadataInitializer calls
            // ValueTupleInt32Int32PropInit only when the serializer first needs them.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(int Item1, int Item2)>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // Set on both branches so the metadata is always tagged with this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    /// <summary>
    /// Describes Item1 and Item2 as public, non-virtual fields (IsProperty is false) with no
    /// per-field converter. With no naming policy, (3, 7) is written as {"Item1":3,"Item2":7}.
    /// </summary>
    private static JsonPropertyInfo[] ValueTupleInt32Int32PropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
        JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((int Item1, int Item2)),
            Converter = null,
            Getter = static obj => (((int Item1, int Item2))obj).Item1,
            Setter = static (obj, value) => Unsafe.Unbox<(int Item1, int Item2)>(obj).Item1 = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item1",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof((int Item1, int Item2)).GetField("Item1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof((int Item1, int Item2)),
            Converter = null,
            Getter = static obj => (((int Item1, int Item2))obj).Item2,
            Setter = static (obj, value) => Unsafe.Unbox<(int Item1, int Item2)>(obj).Item2 = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Item2",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof((int Item1, int Item2)).GetField("Item2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
        };
        // With JsonPropertyName left null, the JSON name comes from PropertyName, so the names
        // match the tuple's field names.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        return properties;
    }

    /// <summary>
    /// Same lazy, cached lookup as ValueTupleInt32Int32, for a (ulong, bool) pair.
    /// </summary>
    public JsonTypeInfo<(ulong Item1, bool Item2)> ValueTupleUInt64Boolean => _ValueTupleUInt64Boolean ??= (JsonTypeInfo<(ulong Item1, bool Item2)>)Options.GetTypeInfo(typeof((ulong Item1, bool Item2)));
    
    /// <summary>
    /// Mirrors Create_ValueTupleInt32Int32; only the element types and the PropInit method it
    /// points to differ.
    /// </summary>
    private JsonTypeInfo<(ulong Item1, bool Item2)> Create_ValueTupleUInt64Boolean(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong Item1, bool Item2)>(options, out JsonTypeInfo<(ulong Item1, bool Item2)> jsonTypeInfo))
        {
            JsonObjectInfoValues<(ulong Item1, bool Item2)> objectInfo = new JsonObjectInfoValues<(ulong Item1, bool Item2)>
            {
                // A fresh value is (0, false), so any member missing from the JSON keeps that
                // default.
                ObjectCreator = static () => default,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof((ulong Item1, bool Item2)).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            // Member descriptors come from ValueTupleUInt64BooleanPropInit the first time the
            // serializer asks for them.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(ulong Item1, bool Item2)>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // The converter path is tagged as well, so type info for this tuple always reports this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
