/*
 * Supplies System.Text.Json source-generation metadata for BlockBody and BlockHeader, so the RPC
 * layer can serialize them from precomputed property and constructor descriptions. Each public
 * property caches the type info that Options.GetTypeInfo returns. Each Create_ method first defers
 * to a converter registered at runtime in the options, and otherwise builds object metadata whose
 * property list is produced on demand by a PropInit method. BlockBody is built through its
 * parameterless constructor, while BlockHeader is built from constructor arguments. Reflection is
 * used only in the attribute-provider factories.
 */
using System.Reflection;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// The first read resolves through Options and stores the result in _BlockBody, and later reads
    /// return the cached instance. The cast only succeeds if the resolved info is typed exactly for
    /// BlockBody.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockBody> BlockBody
    {
        get => _BlockBody ?? (_BlockBody = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockBody>)Options.GetTypeInfo(typeof(Valteren.Core.BlockBody)));
    }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockBody> Create_BlockBody(System.Text.Json.JsonSerializerOptions options)
    {
        // If the options hold a runtime converter for BlockBody, its type info is used as is and
        // the object metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.BlockBody>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockBody>? jsonTypeInfo))
        {
            // No property in BlockBodyPropInit supplies a Setter, so deserializing can create a
            // BlockBody through the parameterless constructor but cannot assign any of its four
            // values from the input.
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Valteren.Core.BlockBody>
            {
                ObjectCreator = static() => new Valteren.Core.BlockBody(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => BlockBodyPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static() => typeof(Valteren.Core.BlockBody).GetConstructor(
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    binder: null,
                    [],
                    modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Default leaves this type without its own number-handling override.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both branches, so converter-backed info is also marked as coming from this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the descriptors in a fixed slot order: Transactions, Uncles, Withdrawals, IsEmpty.
    /// That order is the order in which the properties are written. Because JsonPropertyName is
    /// null, each JSON name comes from PropertyName, after any naming policy in the options is
    /// applied.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockBodyPropInit(System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below, which is four. A fifth property
        // would need both a larger array and a new slot.
        var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Transaction[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.BlockBody),
            Converter = null,
            Getter = static (obj) => ((Valteren.Core.BlockBody)obj).Transactions,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Transactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.BlockBody).GetProperty("Transactions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(Valteren.Core.Transaction[]), [], modifiers: null),
        };

        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marks the Transactions getter as non-nullable. Uncles gets the same treatment at index
        // 1.
        properties[0].IsGetNullable = false;

        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.BlockHeader[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.BlockBody),
            Converter = null,
            Getter = static (obj) => ((Valteren.Core.BlockBody)obj).Uncles,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Uncles",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.BlockBody).GetProperty("Uncles", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(Valteren.Core.BlockHeader[]), [], modifiers: null),
        };

        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;

        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Withdrawal[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.BlockBody),
            Converter = null,
            Getter = static (obj) => ((Valteren.Core.BlockBody)obj).Withdrawals,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Withdrawals",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.BlockBody).GetProperty("Withdrawals", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(Valteren.Core.Withdrawal[]), [], modifiers: null),
        };

        // Unlike slots 0 and 1, Withdrawals keeps the default IsGetNullable, so a null value is
        // not flagged as breaking a non-nullable contract.
        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        // IsEmpty is a read-only bool derived by the type itself, yet it is still described here
        // and therefore appears in the serialized output alongside the arrays.
        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.BlockBody),
            Converter = null,
            Getter = static (obj) => ((Valteren.Core.BlockBody)obj).IsEmpty,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsEmpty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.BlockBody).GetProperty("IsEmpty", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(bool), [], modifiers: null),
        };

        properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        return properties;
    }

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockHeader> BlockHeader
    {
        // This uses the same lazy caching as BlockBody, stored in _BlockHeader.
        get => _BlockHeader ?? (_BlockHeader = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockHeader>)Options.GetTypeInfo(typeof(Valteren.Core.BlockHeader)));
    }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockHeader> Create_BlockHeader(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Core.BlockHeader>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.BlockHeader>? jsonTypeInfo))
        {
            // ObjectCreator is null because BlockHeader has no parameterless path. Deserialization
            // collects constructor arguments using BlockHeaderCtorParamInit and passes them to
            // CreateBlockHeaderFromArguments. GetBlockHeaderConstructor supplies the constructor
            // whose attributes are inspected.
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Valteren.Core.BlockHeader>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = CreateBlockHeaderFromArguments,
                PropertyMetadataInitializer = _ => BlockHeaderPropInit(options),
                ConstructorParameterMetadataInitializer = static () => BlockHeaderCtorParamInit(),
                ConstructorAttributeProviderFactory = GetBlockHeaderConstructor,
                SerializeHandler = null,
                PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // As for BlockBody, the originating resolver is recorded whether the info came from a
        // runtime converter or from the metadata built above.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
