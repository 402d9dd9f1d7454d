/*
 * Describes to System.Text.Json how NodeRecord is created and which of its properties are read and
 * written, and exposes cached metadata for IPingSender. Create_NodeRecord either takes metadata
 * from TryGetTypeInfoForRuntimeCustomConverter or builds object metadata whose property list comes
 * from NodeRecordPropInit, called lazily with the same options. The IPingSender property asks
 * Options for its type info once and keeps it in _IPingSender for later reads.
 */
#pragma warning disable

namespace Valteren.JsonRpc
{
    using System;
    using System.Reflection;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;
    using BC=System.Text.Json.Serialization.JsonSerializerContext;

    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        /// <summary>
        /// Produces the NodeRecord type info for the given options; both branches end with this
        /// context recorded as the resolver that produced the result.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Network.Enr.NodeRecord> Create_NodeRecord(JsonSerializerOptions options)
        {
            // When this call succeeds, the returned jsonTypeInfo is used unchanged and none of the
            // object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Network.Enr.NodeRecord>(options, out JsonTypeInfo<global::Valteren.Network.Enr.NodeRecord> jsonTypeInfo))
            {
                // Instances come from the public parameterless constructor; no constructor
                // parameters are bound. The property initializer captures options, so
                // NodeRecordPropInit runs with the same options only when the properties are first
                // needed. SerializeHandler is null, so writing goes through the property metadata
                // rather than a dedicated fast path.
                JsonObjectInfoValues<global::Valteren.Network.Enr.NodeRecord> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.Network.Enr.NodeRecord(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NodeRecordPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Network.Enr.NodeRecord>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the six property descriptors in a fixed order. EnrSequence and Signature have
        /// setters; ContentHash, Ip, DiscoveryPort and TcpPort have only getters, so
        /// deserialization cannot assign them. Every entry has a null converter and null JSON name,
        /// so converters come from options and the CLR property name is the default JSON name.
        /// </summary>
        private static JsonPropertyInfo[] NodeRecordPropInit(JsonSerializerOptions options)
        {
            // The length must match the six assignments below; adding a property without enlarging
            // it would throw IndexOutOfRangeException.
            var properties = new JsonPropertyInfo[6];
            // EnrSequence is a ulong that is both read and written; with NumberHandling null it
            // follows the number handling of the options.
            var info0 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).EnrSequence,
                Setter = static (obj, value) => ((global::Valteren.Network.Enr.NodeRecord)obj).EnrSequence = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EnrSequence",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("EnrSequence", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // ContentHash is read-only here, so it can appear in output but incoming values for it
            // are not stored on the record.
            var info1 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // The attribute provider looks the property up by name and exact type, so renaming
                // the property or changing its type means updating the string and typeof here as
                // well.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).ContentHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("ContentHash", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Marks the ContentHash getter as never yielding null; this is the only entry in the
            // array that gets the flag.
            properties[1].IsGetNullable = false;
            var info2 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Signature>
            {
                // Signature can be both serialized and set during deserialization.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).Signature,
                Setter = static (obj, value) => ((global::Valteren.Network.Enr.NodeRecord)obj).Signature = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Signature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("Signature", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Signature), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Ip has no setter; with Converter null, how an IPAddress is written depends on
            // converters available through options.
            var info3 = new JsonPropertyInfoValues<global::System.Net.IPAddress>
            {
                // As with ContentHash, IsPublic and IsProperty tell the serializer this is a
                // public property, not a field.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).Ip,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ip",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("Ip", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Net.IPAddress), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // DiscoveryPort is nullable; a record with no port yields null from the getter,
            // written according to the ignore settings in options.
            var info4 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).DiscoveryPort,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DiscoveryPort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("DiscoveryPort", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // TcpPort mirrors DiscoveryPort: a read-only nullable int taken straight from the
            // record.
            var info5 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Network.Enr.NodeRecord),
                Converter = null,
                Getter = static obj => ((global::Valteren.Network.Enr.NodeRecord)obj).TcpPort,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TcpPort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Network.Enr.NodeRecord).GetProperty("TcpPort", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The caller receives the array in the order EnrSequence, ContentHash, Signature, Ip,
            // DiscoveryPort, TcpPort.
            return properties;
        }
        /// <summary>
        /// The first read asks Options for the IPingSender metadata and stores it in _IPingSender;
        /// later reads return the stored value without calling GetTypeInfo again.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Network.P2P.IPingSender> IPingSender => _IPingSender ??= (JsonTypeInfo<global::Valteren.Network.P2P.IPingSender>)Options.GetTypeInfo(typeof(global::Valteren.Network.P2P.IPingSender));
    }
}
