/*
 * Supplies System.Text.Json metadata for the admin module's NetworkInfo and NodeInfo types.
 * Create_NetworkInfo either adopts a converter found in the options at run time or builds object
 * metadata whose property list comes from NetworkInfoPropInit. NetworkInfoPropInit runs only when
 * the serializer first needs the properties. The NodeInfo property resolves its metadata through
 * the options once and keeps it in a field.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns the contract that tells the serializer how to construct NetworkInfo and which
    /// properties to read and write. Both branches mark this context as the resolver that produced
    /// the result.
    /// </summary>
    private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo> Create_NetworkInfo(JsonSerializerOptions options)
    {
        // If the options carry a converter for NetworkInfo, that converter's type info is used as
        // is, and none of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo> jsonTypeInfo))
        {
            // Describes NetworkInfo as a plain object: created through its parameterless
            // constructor, with no constructor parameters and no fast-path SerializeHandler, so
            // reads and writes go through the property metadata. The polymorphism options are
            // empty, so no type discriminators are declared.
            JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Admin.NetworkInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => NetworkInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions
                {
                },
                TypeClassifierFactory = null,
            };
            // The lambda passed as PropertyMetadataInitializer captures these same options. As a
            // result, NetworkInfoPropInit builds its property infos against the options that own
            // this type info.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // With no number handling set on the type, each number follows the options' own
            // setting.
            jsonTypeInfo.NumberHandling = null;
        }
        // This runs on both paths, so a converter-backed info is also attributed to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the six property descriptors in declaration order. Five can be read and written;
    /// LocalHost is listed but never serialized. JsonPropertyName is null everywhere, so each JSON
    /// name is PropertyName passed through the options' naming policy. For example, a camel-case
    /// policy writes "LocalAddress" as "localAddress".
    /// </summary>
    private static JsonPropertyInfo[] NetworkInfoPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of infoN blocks below; an unassigned slot would
        // stay null.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[6];
        
        // The setter uses the null-forgiving operator, so the setter itself makes no check before
        // storing a JSON null.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).LocalAddress,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).LocalAddress = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LocalAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("LocalAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };
        // AttributeProviderFactory stays a delegate here. The reflection lookup of the property,
        // matched by name and exact type, happens only if its attributes are requested.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marking the getter and setter as non-nullable only has an effect when the options enable
        // nullable-annotation checks. In that case, writing or reading a null LocalAddress raises
        // an error instead of passing null through.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // RemoteAddress follows the same pattern as LocalAddress: a string property with a
        // null-forgiving setter.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).RemoteAddress,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).RemoteAddress = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RemoteAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("RemoteAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // As with LocalAddress, a null RemoteAddress is rejected only when the options check
        // nullable annotations.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // For bool properties the nullability flags are not set, because a value type cannot hold
        // null.
        var info2 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Inbound,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Inbound = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Inbound",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("Inbound", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
        };
        // Inbound keeps the options' default ignore behaviour because IgnoreCondition is null.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Trusted,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Trusted = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Trusted",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("Trusted", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // Static is an ordinary property here, whatever its name suggests.
        var info4 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Static,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.NetworkInfo)obj).Static = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Static",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("Static", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // IgnoreCondition.Always together with a null getter and setter means LocalHost is skipped
        // on output. A "LocalHost" member in incoming JSON is not bound.
        var info5 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LocalHost",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo).GetProperty("LocalHost", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        // These flags are still set on the ignored LocalHost property, but they have no effect
        // while it is never read or written.
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // The serializer takes this array as the full property list of NetworkInfo.
        return properties;
    }

    /// <summary>
    /// Type info for NodeInfo, fetched lazily through the options rather than built directly.
    /// </summary>
    public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.NodeInfo> NodeInfo
    {
        // The first access asks the options for NodeInfo metadata, which goes through their
        // resolver chain, and stores the result in _NodeInfo. Later accesses return that stored
        // instance without another lookup.
        get => _NodeInfo ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Admin.NodeInfo>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo));
    }
}
