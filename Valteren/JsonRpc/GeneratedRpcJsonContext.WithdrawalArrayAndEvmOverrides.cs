/*
 * Builds System.Text.Json type metadata for three types: Withdrawal arrays, AccountOverride and
 * BlockOverride. Each public property caches its JsonTypeInfo in a backing field after resolving
 * it once through Options.GetTypeInfo. Each Create_ method first takes whatever
 * TryGetTypeInfoForRuntimeCustomConverter supplies and otherwise assembles metadata itself: an
 * array contract, a converter-backed value contract or a property-based object contract. Both
 * paths then stamp this context as the originating resolver.
 */
#nullable disable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]> Create_WithdrawalArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this check succeeds, its out typeInfo is used as-is, and the block below is
            // skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Withdrawal[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]> typeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Withdrawal[]>
                {
                    // ObjectCreator and SerializeHandler stay null, so CreateArrayInfo allocates
                    // the Withdrawal[] itself and no fast-path writer is installed.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                // Null NumberHandling leaves number handling to the options rather than overriding
                // it for this type.
                typeInfo.NumberHandling = null;
            }
            // This assignment sits outside the if, so it is made on both branches, including when
            // the metadata came from the check above.
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }

        /// <summary>
        /// The first read resolves the metadata and stores it in _AccountOverride, and later reads
        /// return the stored instance. The cast assumes GetTypeInfo returns the generic
        /// JsonTypeInfo for this type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> AccountOverride => _AccountOverride ?? (_AccountOverride = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride>)Options.GetTypeInfo(typeof(global::Valteren.Evm.AccountOverride)));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> Create_AccountOverride(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Evm.AccountOverride>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> typeInfo))
            {
                // The AccountOverrideConverter instance is passed through ExpandConverter with the
                // options, and the result drives all reading and writing of AccountOverride.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Evm.AccountOverride), new global::Valteren.Evm.AccountOverrideConverter(), options, true);
                // CreateValueInfo gives the type no property metadata, so the converter alone
                // defines its JSON shape.
                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Evm.AccountOverride>(options, converter);
            }
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> BlockOverride => _BlockOverride ?? (_BlockOverride = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride>)Options.GetTypeInfo(typeof(global::Valteren.Evm.BlockOverride)));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> Create_BlockOverride(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Evm.BlockOverride>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> typeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Evm.BlockOverride>
                {
                    // A BlockOverride is built through its parameterless constructor, and
                    // properties are then filled one by one during deserialization.
                    ObjectCreator = static () => new global::Valteren.Evm.BlockOverride(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockOverridePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                typeInfo.NumberHandling = null;
            }
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
    }
}
#nullable enable
