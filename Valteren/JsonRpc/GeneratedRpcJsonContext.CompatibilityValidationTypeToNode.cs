/*
 * Builds System.Text.Json source-generated metadata for two enums, a nullable form of one of them,
 * and the Node object type. Each public property caches its JsonTypeInfo in a backing field on
 * first read, getting it through Options.GetTypeInfo. Each private Create_ method produces the
 * metadata for its type. A Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter and
 * builds default metadata only when that call returns false. Every result is then stamped with
 * this context as its originating resolver.
 */
namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType> Create_CompatibilityValidationType(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Default enum metadata is built only when the helper yields nothing. The built-in enum
        // converter reads and writes the numeric value unless the options configure otherwise.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.CompatibilityValidationType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Stats.Model.CompatibilityValidationType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Stats.Model.CompatibilityValidationType>(options));
        }

        // This is set on both paths, so metadata from the helper is also tagged with this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The cast holds because GetTypeInfo is called with the same closed nullable type. A null
    /// backing field means the first read resolves and stores the result, and later reads reuse it.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType?> NullableCompatibilityValidationType
        => _NullableCompatibilityValidationType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType?>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.CompatibilityValidationType?));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType?> Create_NullableCompatibilityValidationType(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.CompatibilityValidationType?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType?> jsonTypeInfo))
        {
        // The nullable converter wraps the enum's own converter and handles JSON null as the
        // no-value case.
        global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Stats.Model.CompatibilityValidationType>(options);
        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Stats.Model.CompatibilityValidationType?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


    /// <summary>
    /// This uses the same lazy-cache pattern as the nullable property above, keyed on the
    /// ConnectionDirection enum type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.ConnectionDirection> ConnectionDirection
        => _ConnectionDirection ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.ConnectionDirection>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.ConnectionDirection));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.ConnectionDirection> Create_ConnectionDirection(global::System.Text.Json.JsonSerializerOptions options)
    {
        // This follows the same enum path as CompatibilityValidationType: the helper's result
        // first, otherwise the default enum converter.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.ConnectionDirection>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.ConnectionDirection> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Stats.Model.ConnectionDirection>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Stats.Model.ConnectionDirection>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Node> Node
        => _Node ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Node>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.Node));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Node> Create_Node(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.Node>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Node> jsonTypeInfo))
        {
            // No creator delegates are supplied, so this metadata gives the serializer no way to
            // construct a Node. Without a SerializeHandler there is no fast path, and writing goes
            // through the property list.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Stats.Model.Node> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => NodePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Stats.Model.Node>(options, objectInfo);
            // A null type-level setting leaves number handling to the options or to per-property
            // settings.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
