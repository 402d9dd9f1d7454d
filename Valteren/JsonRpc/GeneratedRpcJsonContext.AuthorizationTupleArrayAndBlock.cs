/*
 * Builds System.Text.Json type metadata for AuthorizationTuple arrays and for Block inside the
 * serializer context. Each Create_ method first asks whether the options supply a runtime custom
 * converter for the type, and otherwise builds array or object info from a metadata value bag.
 * Either result is tagged with this context as its originating resolver. The Block property caches
 * the info it fetches from Options.
 */
#pragma warning disable CS8669
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.AuthorizationTuple[]> Create_AuthorizationTupleArray(System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo already holds converter-based info and the
            // collection metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.AuthorizationTuple[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.AuthorizationTuple[]>? jsonTypeInfo))
            {
                // With no creator and no serialize handler supplied, reading and writing go
                // through the library's array handling of AuthorizationTuple elements.
                System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<Valteren.Core.AuthorizationTuple[]> objectInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<Valteren.Core.AuthorizationTuple[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<Valteren.Core.AuthorizationTuple>(options, objectInfo);
                // Null number handling sets no per-type override, so the options-wide setting
                // applies.
                jsonTypeInfo.NumberHandling = default;
            }
            // Runs on both branches, so converter-based info is also tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.Block> Block
        {
            // The ??= stores the first lookup in _Block, so later reads skip Options.GetTypeInfo;
            // the cast matches because typeof(Block) is requested.
            get => _Block ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.Block>)Options.GetTypeInfo(typeof(Valteren.Core.Block));
        }
        
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.Block> Create_Block(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.Block>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.Block>? jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Valteren.Core.Block> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Valteren.Core.Block>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Valteren.Core.Block>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // As with the array info, both branches end up tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8669
