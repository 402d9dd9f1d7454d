/*
 * Supplies System.Text.Json metadata for PublicKey, PeerEventResponse and Peer so they can be
 * serialized without runtime reflection over their members. Each public JsonTypeInfo property
 * builds its metadata on first access from this context's Options and keeps it in the property's
 * backing field. PeerEventResponsePropInit describes the eight PeerEventResponse members one by
 * one, giving the serializer typed getters and setters. Reflection appears only in the
 * attribute-provider lambdas, which look up a member only when its attributes are requested.
 */
using System.Reflection;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// On first read, `field` is null, so Create_PublicKey runs against Options and the result is
    /// stored; later reads return the stored instance. PeerEventResponse.Peer is typed PublicKey,
    /// so this is the metadata its values are written with.
    /// </summary>
    public JsonTypeInfo<Valteren.Core.Crypto.PublicKey> PublicKey
    {
        get => field ??= Create_PublicKey(Options);
    }

    /// <summary>
    /// Built lazily like PublicKey; PeerEventResponsePropInit below supplies the member list this
    /// type info is expected to use.
    /// </summary>
    public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse> PeerEventResponse
    {
        get => field ??= Create_PeerEventResponse(Options);
    }

    /// <summary>
    /// Describes Valteren.Network.Peer, which is not the type of PeerEventResponse.Peer; that
    /// property holds a PublicKey.
    /// </summary>
    public JsonTypeInfo<Valteren.Network.Peer> Peer
    {
        get => field ??= Create_Peer(Options);
    }

    /// <summary>
    /// Returns a new array on each call, so every type info built from it gets its own property
    /// objects bound to the given options. Each entry sets Converter to null, so the converter
    /// comes from the options by property type, and JsonPropertyName to null, so the written name
    /// is PropertyName passed through any naming policy in the options, for example "MsgSize"
    /// becoming "msgSize" under camel case.
    /// </summary>
    private static JsonPropertyInfo[] PeerEventResponsePropInit(System.Text.Json.JsonSerializerOptions options)
    {
        // The size must match the eight assignments below; an added member needs both a larger
        // array and a new entry, or the write throws IndexOutOfRangeException.
        var properties = new JsonPropertyInfo[8];

        // Type is the only member marked WhenWritingNull: a null Type is left out of the output,
        // while the other members use default, which defers to the options'
        // DefaultIgnoreCondition.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Type,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Type = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Type",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // The JSON member named "Peer" carries a PublicKey, serialized with whatever metadata the
        // options resolve for PublicKey.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Crypto.PublicKey>(options, new JsonPropertyInfoValues<global::Valteren.Core.Crypto.PublicKey>
        {
            // The getter and setter cast the boxed object straight to PeerEventResponse, so they
            // assume the serializer passes only instances of that type.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Peer,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Peer = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Peer",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Peer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.PublicKey), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // The AttributeProviderFactory finds the member by name, type and an empty index-parameter
        // list; if Protocol is renamed or retyped without updating this string, GetProperty
        // returns null and its attributes are no longer seen.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Protocol,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Protocol = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Protocol",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Protocol", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // int? lets MsgPacketType read a JSON null and stay null when the member is missing from
        // the input; NumberHandling default leaves the options' number rules in force, and those
        // reject quoted numbers unless changed.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).MsgPacketType,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).MsgPacketType = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MsgPacketType",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("MsgPacketType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // MsgSize follows the same int? rules as MsgPacketType, so a message with no size
        // round-trips as null instead of 0.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).MsgSize,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).MsgSize = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MsgSize",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("MsgSize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // Local is a plain string; under the default ignore condition a null value is written as
        // JSON null instead of being left out.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Local,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Local = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Local",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Local", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // Remote mirrors Local, typed string with no converter or name override, and it reads and
        // writes through the public setter and getter.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Remote,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Remote = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Remote",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Remote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // Error is the last entry; with the default condition a null Error is still emitted unless
        // the options' DefaultIgnoreCondition says otherwise.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Error,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse)obj).Error = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Error",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetProperty("Error", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        });

        // All eight slots are filled by this point; the caller receives the array as it stands,
        // with no check for gaps.
        return properties;
    }
}
