/*
 * Describes to System.Text.Json how to read and write EthProtocolInfo and ParityNetPeers objects
 * without reflection over their members. For each type, a factory first asks
 * TryGetTypeInfoForRuntimeCustomConverter whether the options supply that type's metadata. If they
 * do not, the factory builds object metadata whose constructor and property list are given as
 * delegates, and the serializer calls them when it needs them. Property metadata for
 * EthProtocolInfo is built in a separate static method, one entry per serialized property. The
 * public ParityNetPeers property caches the metadata that the shared Options return for that type.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.Consensus.Stateless;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Evm;
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Facade.Proxy.Models;
using Valteren.Int256;
using BlockParameter = Valteren.Blockchain.Find.BlockParameter;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns the metadata for EthProtocolInfo, using the options' own metadata when
    /// TryGetTypeInfoForRuntimeCustomConverter provides it and building object metadata otherwise.
    /// </summary>
    private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo> Create_Valteren_JsonRpc_Modules_Parity_EthProtocolInfo(JsonSerializerOptions options)
    {
        // When this returns true, none of the object metadata below is built, and the returned
        // info only gets its resolver set.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo> jsonTypeInfo))
        {
            // Deserialization goes through ObjectCreator, which uses the parameterless
            // constructor, and then fills each property through the setters from the property
            // initializer. This is why no parameterized-constructor creator is given. The property
            // list is passed as a delegate, so EthProtocolInfoPropInit runs only when the
            // serializer asks for the properties.
            JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => Valteren_JsonRpc_Modules_Parity_EthProtocolInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // Creates the type info from the options, so any converters or naming policy in those
            // options apply to this type.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null number handling means this type adds no override, so
            // JsonSerializerOptions.NumberHandling applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // Both branches set this, so the serializer treats the info as coming from this context,
        // including when it came from TryGetTypeInfoForRuntimeCustomConverter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds the three serialized properties of EthProtocolInfo, each with typed getter and setter
    /// delegates, so no reflection is needed to read or write values. The array order (Version,
    /// Difficulty, HeadHash) is the order the properties are written.
    /// </summary>
    private static JsonPropertyInfo[] Valteren_JsonRpc_Modules_Parity_EthProtocolInfoPropInit(JsonSerializerOptions options)
    {
        // The size must match the three entries filled below, or a slot would stay null.
        var properties = new JsonPropertyInfo[3];

        // Version is a byte. With no JsonPropertyName its JSON name comes from "Version", and a
        // naming policy in the options can change that name.
        JsonPropertyInfoValues<byte> propertyInfo0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).Version,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).Version = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Version",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(byte), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);

        // Difficulty is a nullable UInt256. WhenWritingNull leaves the property out of the output
        // entirely when it has no value, instead of writing null. A missing property on input
        // leaves it as the constructor set it.
        JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> propertyInfo1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).Difficulty,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).Difficulty = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo).GetProperty("Difficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);

        // HeadHash is read and written under the JSON name "head", which overrides both the CLR
        // name and any naming policy. For example, the value appears as "head": ... in output.
        JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> propertyInfo2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).HeadHash,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)obj).HeadHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HeadHash",
            JsonPropertyName = "head",
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo).GetProperty("HeadHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
        // Marking both directions as not nullable lets the serializer reject a null HeadHash when
        // the options enforce nullable annotations. Without that option these flags change
        // nothing.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Metadata for type <see cref="global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers"/>.
    /// </summary>
    public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers> ParityNetPeers
    {
        // The first read gets the metadata through Options.GetTypeInfo and stores it in
        // _ParityNetPeers. Later reads return the stored instance without asking the options
        // again.
        get => _ParityNetPeers ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers));
    }

    /// <summary>
    /// Follows the same two-branch pattern as the EthProtocolInfo factory. ParityNetPeers is
    /// created through its parameterless constructor, and its property list comes from
    /// ParityNetPeersPropInit.
    /// </summary>
    private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers> Create_ParityNetPeers(JsonSerializerOptions options)
    {
        // If TryGetTypeInfoForRuntimeCustomConverter supplies metadata for ParityNetPeers, that
        // metadata is used as is and the object description below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ParityNetPeersPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // Null number handling here, as for EthProtocolInfo, defers to the options' setting.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Setting this on every path ties the returned metadata to this context, the same as in
        // the EthProtocolInfo factory.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
