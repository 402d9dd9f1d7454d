/*
 * Supplies System.Text.Json metadata for two Parity module types: arrays of ParityTransaction, and
 * PeerInfo. Each Create_ method first lets TryGetTypeInfoForRuntimeCustomConverter supply a type
 * info. Only when it supplies none does the method build one from collection or object metadata.
 * Each public property fetches its type info through Options.GetTypeInfo on first read and caches
 * it in a backing field, so later reads reuse the same instance.
 */
#pragma warning disable
#nullable enable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]> Create_ParityTransactionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array metadata below is built only when this call returns false; otherwise its
            // out value is used unchanged.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]>
                {
                    // A null ObjectCreator and SerializeHandler leave array creation and writing
                    // to the serializer's array handling, driven by the ParityTransaction element
                    // metadata.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // CreateArrayInfo is given the element type ParityTransaction, not the array type,
                // and derives the ParityTransaction[] info from it.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction>(options, objectInfo);
                // A null NumberHandling sets no override for this type, so number handling falls
                // back to the options.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            // Both branches reach this assignment, so a type info from the converter path is also
            // tagged with this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The lookup goes through Options rather than calling Create_ParityTransactionArray
        /// directly, so the options decide which type info is returned and cached.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]> ParityTransactionArray => _ParityTransactionArray ?? (_ParityTransactionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[])));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerInfo> Create_Valteren_JsonRpc_Modules_Parity_PeerInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.PeerInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerInfo> jsonTypeInfo))
            {
                // PeerInfo has no parameterless creator. Reading builds it through the constructor
                // taking a Peer, cast from args[0]. Property and constructor-parameter metadata
                // come from PropInit and CtorParamInit. The reflection lookup must match that same
                // single-Peer constructor to supply its attributes.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.PeerInfo> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.PeerInfo>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.Parity.PeerInfo((global::Valteren.Network.Peer)args[0]),
                    PropertyMetadataInitializer = _ => Valteren_JsonRpc_Modules_Parity_PeerInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = Valteren_JsonRpc_Modules_Parity_PeerInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(global::Valteren.Network.Peer) }, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // CreateObjectInfo combines the creator, property and parameter initializers into
                // one type info for PeerInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Parity.PeerInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The field stays null until the first read; a null-coalescing check, not a lock, guards
        /// the store.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerInfo> Valteren_JsonRpc_Modules_Parity_PeerInfo => _Valteren_JsonRpc_Modules_Parity_PeerInfo ?? (_Valteren_JsonRpc_Modules_Parity_PeerInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerInfo>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo)));
    }
}
