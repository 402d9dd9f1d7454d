/*
 * Builds the System.Text.Json contract metadata that lets node statistics, capability values and
 * compatibility validation types be written and read over JSON-RPC. Create_INodeStats describes
 * the INodeStats interface as an object, and the library fills in its five properties on demand
 * through INodeStatsPropInit. Create_Capability instead hands the whole Capability value to a
 * dedicated converter. Each factory first defers to a converter registered at runtime in the
 * options, then stamps the result with this context as its originating resolver. The public
 * Capability and CompatibilityValidationType properties cache the metadata on first access through
 * Options.GetTypeInfo.
 */
#pragma warning disable 8981
namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.INodeStats> Create_INodeStats(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter supplied for INodeStats through the runtime options wins over the metadata
        // built below, in which case the object description is skipped entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.INodeStats>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.INodeStats> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Stats.INodeStats>
            {
                // No object creator is given, so this contract cannot create new INodeStats
                // instances when reading JSON. SerializeHandler is null, so writing walks the
                // property metadata instead of a dedicated fast path.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => INodeStatsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Stats.INodeStats>(options, objectInfo);
            // Leaving type-level number handling at default lets numeric members such as the
            // reputation follow whatever number handling the options specify.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both branches so metadata taken from a runtime converter is also attributed to
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The array length of five must match the number of slots filled below; an index past it
    /// throws, and an unfilled slot stays null. Slot order also sets the default order in which
    /// members appear in written JSON.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] INodeStatsPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // The reputation is the only long member and has both getter and setter, so it is written
        // and can also be populated when reading. The attribute provider is looked up by
        // reflection only when attributes are requested, matching name, return type and no index
        // parameters.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Stats.INodeStats),
            Converter = null,
            Getter = static obj => ((global::Valteren.Stats.INodeStats)obj).CurrentPersistedNodeReputation,
            Setter = static (obj, value) => ((global::Valteren.Stats.INodeStats)obj).CurrentPersistedNodeReputation = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CurrentPersistedNodeReputation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.INodeStats).GetProperty("CurrentPersistedNodeReputation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(long), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // CreatePropertyInfo merges the description above with the options, such as naming policy
        // and converters, to produce the final property metadata.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info0);
        // P2PNodeDetails has a getter but a null setter, so it is written out but not assigned
        // from incoming JSON.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.P2PNodeDetails>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Stats.INodeStats),
            Converter = null,
            Getter = static obj => ((global::Valteren.Stats.INodeStats)obj).P2PNodeDetails,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "P2PNodeDetails",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.INodeStats).GetProperty("P2PNodeDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Stats.Model.P2PNodeDetails), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.P2PNodeDetails>(options, info1);
        // The JSON name comes from PropertyName because JsonPropertyName is null, so the options'
        // naming policy may still transform it. Like the next entry it is a read-only
        // SyncPeerNodeDetails value.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.SyncPeerNodeDetails>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Stats.INodeStats),
            Converter = null,
            Getter = static obj => ((global::Valteren.Stats.INodeStats)obj).EthNodeDetails,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EthNodeDetails",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.INodeStats).GetProperty("EthNodeDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Stats.Model.SyncPeerNodeDetails), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.SyncPeerNodeDetails>(options, info2);
        // Shares the SyncPeerNodeDetails type with the previous entry but reads LesNodeDetails, so
        // both members are resolved through the same element metadata.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.SyncPeerNodeDetails>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Stats.INodeStats),
            Converter = null,
            Getter = static obj => ((global::Valteren.Stats.INodeStats)obj).LesNodeDetails,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LesNodeDetails",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.INodeStats).GetProperty("LesNodeDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Stats.Model.SyncPeerNodeDetails), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.SyncPeerNodeDetails>(options, info3);
        // Nullable enum with a setter. With IgnoreCondition left at default, the options' ignore
        // policy decides whether a null value is written or skipped.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.CompatibilityValidationType?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Stats.INodeStats),
            Converter = null,
            Getter = static obj => ((global::Valteren.Stats.INodeStats)obj).FailedCompatibilityValidation,
            Setter = static (obj, value) => ((global::Valteren.Stats.INodeStats)obj).FailedCompatibilityValidation = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FailedCompatibilityValidation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.INodeStats).GetProperty("FailedCompatibilityValidation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Stats.Model.CompatibilityValidationType?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.CompatibilityValidationType?>(options, info4);
        // The returned array is consumed by the object metadata above; its entries are in the
        // order the properties were added.
        return properties;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability> Capability => _Capability ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.Capability));

    /// <summary>
    /// Capability is treated as an opaque value: CapabilityConverter controls its whole JSON form,
    /// so no property metadata is produced for it.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability> Create_Capability(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Stats.Model.Capability>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.Capability> jsonTypeInfo))
        {
            // ExpandConverter lets a converter factory resolve to the concrete converter for
            // Capability before the value metadata is built around it.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Stats.Model.Capability), new global::Valteren.Stats.Model.CapabilityConverter(), options, true);
            // Value metadata delegates both reading and writing entirely to the converter, so
            // Capability members are never enumerated here.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Stats.Model.Capability>(options, converter);
        }

        // Marks the Capability metadata, including any runtime-converter result, as belonging to
        // this context, the same way as for INodeStats.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType> CompatibilityValidationType => _CompatibilityValidationType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.Model.CompatibilityValidationType>)Options.GetTypeInfo(typeof(global::Valteren.Stats.Model.CompatibilityValidationType));
}
