/*
 * Supplies System.Text.Json metadata for five types: an ArrayPoolList of objects, an
 * IOwnedReadOnlyList of byte arrays, Hash256, arrays of Hash256, and PublicKey. Each public
 * property caches its JsonTypeInfo in a backing field on first read, fetching it through
 * Options.GetTypeInfo. Each Create_ method takes the options and first asks
 * TryGetTypeInfoForRuntimeCustomConverter for existing metadata, building its own only when that
 * returns false. Every path stamps the result with this context as OriginatingResolver before
 * returning it.
 */
namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <summary>
    /// Describes ArrayPoolList&lt;object&gt; to the serializer as an IList whose elements are typed
    /// only as object.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.ArrayPoolList<object>> Create_ArrayPoolListObject(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.ArrayPoolList<object>> jsonTypeInfo;
        // If this call yields metadata, that metadata is used as is and the block below is
        // skipped, so NumberHandling is left untouched on that path.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Collections.ArrayPoolList<object>>(options, out jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Collections.ArrayPoolList<object>>
            {
                // No ObjectCreator is given, so this metadata offers the serializer no way to
                // construct a list. A null SerializeHandler means writing goes through the
                // converter path rather than a fast-path handler.
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // With object as the element type, each item is written according to its runtime type
            // rather than a declared one.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::Valteren.Core.Collections.ArrayPoolList<object>, object>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // Set on both branches, so callers can always tell this context produced the metadata,
        // whichever source it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>> IOwnedReadOnlyListByteArray
    {
        // The first read stores the result in the backing field, and later reads return the cached
        // instance without calling GetTypeInfo again.
        get => _IOwnedReadOnlyListByteArray ?? (_IOwnedReadOnlyListByteArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>)Options.GetTypeInfo(typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)));
    }

    /// <summary>
    /// Describes the owned list as a plain enumerable of byte arrays rather than an IList, so only
    /// enumeration is needed to write it.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>> Create_IOwnedReadOnlyListByteArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>> jsonTypeInfo;
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>(options, out jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // By the serializer's default, each byte[] element is written as a base64 JSON string,
            // giving an array of strings.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>, byte[]>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> Hash256
    {
        // Same lazy caching as the other properties; repeated reads return the stored
        // JsonTypeInfo.
        get => _Hash256 ?? (_Hash256 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.Hash256)));
    }

    /// <summary>
    /// Builds object metadata for Hash256 from the two properties listed in Hash256PropInit, unless
    /// a runtime converter supplies metadata first.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> Create_Hash256(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> jsonTypeInfo;
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.Hash256>(options, out jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // Both creators are null, so this metadata offers the serializer no way to
                // construct a Hash256. The property list is built only when the initializer lambda
                // runs, not here.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => Hash256PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // Once the properties are initialized, writing a Hash256 produces an object with
            // ValueHash256 and IsZero members.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Crypto.Hash256>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Returns exactly two property descriptors, in order: ValueHash256 at index 0 and IsZero at
    /// index 1.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Hash256PropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must match the number of descriptors filled below; adding a property
        // means enlarging it.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Setter is null, so this property can be written to JSON but never populated from it.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256>
        {
            // JsonPropertyName is null, so the JSON name comes from PropertyName through any
            // naming policy in the options. AttributeProviderFactory finds the property lazily by
            // name, return type and an empty index list, and is used only when attributes are
            // asked for.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Crypto.Hash256),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Crypto.Hash256)obj).ValueHash256,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValueHash256",
            JsonPropertyName = null
            ,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Hash256).GetProperty("ValueHash256", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.ValueHash256), global::System.Array.Empty<global::System.Type>(), null)
        };

        // The ValueHash256 value is written using whatever metadata the options resolve for
        // ValueHash256, because Converter is null.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.ValueHash256>(options, info0);

        // IsZero is also read-only here. A zero hash, for example, is written with "IsZero": true
        // next to its ValueHash256 value.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Crypto.Hash256),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Crypto.Hash256)obj).IsZero,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsZero",
            JsonPropertyName = null
            ,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Hash256).GetProperty("IsZero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Storing at index 1 keeps IsZero written after ValueHash256 in the output.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

        return properties;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256[]> Hash256Array
    {
        // Cached like the other properties; the first read goes through Options.GetTypeInfo.
        get => _Hash256Array ?? (_Hash256Array = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.Hash256[])));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256[]> Create_Hash256Array(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256[]> jsonTypeInfo;
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.Hash256[]>(options, out jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Crypto.Hash256[]>
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // Each element is handled by the Hash256 metadata, so an array of two hashes becomes a
            // JSON array of two objects.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Crypto.Hash256>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Lazily cached metadata for PublicKey, using the same pattern as the other properties.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.PublicKey> PublicKey
    {
        get => _PublicKey ?? (_PublicKey = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.PublicKey>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.PublicKey)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.PublicKey> Create_PublicKey(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.PublicKey> jsonTypeInfo;
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.PublicKey>(options, out jsonTypeInfo))
        {
            // When no metadata is found, PublicKeyHashedConverter is passed through
            // ExpandConverter together with the target type and the flag true, and the converter
            // that comes back is used below.
            var converter = ExpandConverter(typeof(global::Valteren.Core.Crypto.PublicKey), new global::Valteren.Serialization.Json.PublicKeyHashedConverter(), options, true);
            // Value metadata lists no properties, so every read and write of a PublicKey goes
            // entirely through that converter.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Crypto.PublicKey>(options, converter);
        }
        // Stamped on both branches here too, matching the other Create_ methods.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
