/*
 * Supplies System.Text.Json metadata for two proof-related result types, ProofMeta and
 * ReceiptWithProof, as part of the partial GeneratedRpcJsonContext resolver. Each public property
 * fetches its JsonTypeInfo through Options.GetTypeInfo the first time it is read and caches the
 * cast result in a backing field. Create_ProofMeta and Create_ReceiptWithProof build that metadata
 * unless a converter supplied at runtime takes over. Property descriptors are only produced when
 * the serializer asks for them, through the PropertyMetadataInitializer callbacks.
 * CallResultWithProofCtorParamInit describes how a Witness value is bound while deserializing.
 */
using System.Reflection;

#nullable disable

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// The ??= means GetTypeInfo runs only while the field is null, so later reads reuse the same
    /// instance; the cast holds because the requested type matches the generic argument.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> ProofMeta => _ProofMeta ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta));

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof> ReceiptWithProof => _ReceiptWithProof ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof));

    /// <summary>
    /// Describes one binding slot named Witness at position 0. IsMemberInitializer true marks it as
    /// filled through a member initializer rather than a real constructor argument, and IsNullable
    /// false declares that null is not an accepted value for it.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CallResultWithProofCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Witness",
            ParameterType = typeof(global::Valteren.Consensus.Stateless.Witness),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        }
    };

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> Create_ProofMeta(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options carry a runtime custom converter for ProofMeta, the metadata built
        // below is skipped and the converter-backed info is used instead; both paths still reach
        // the OriginatingResolver assignment.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>
            {
                // A static lambda calling the parameterless constructor, so deserialization
                // creates an empty instance and then assigns properties through their setters.
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Proof.ProofMeta(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ProofMetaPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>(
                options, objectInfo);
            // Null leaves number handling to whatever the options specify rather than overriding
            // it for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the source of the metadata, whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProofMetaPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Array slots fix member order: NodeLookups, CacheHits, MaxDepth, which is the order they
        // are written in JSON.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // Typed as long, so NodeLookups goes through the default Int64 converter because Converter
        // is null.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).NodeLookups,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).NodeLookups = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NodeLookups",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta).GetProperty("NodeLookups", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        // CacheHits mirrors NodeLookups: a long with a public getter and setter and default
        // conversion.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).CacheHits,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).CacheHits = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CacheHits",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta).GetProperty("CacheHits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // MaxDepth is the only int member; the int type here and in the reflection lookup must
        // match the declared property type.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).MaxDepth,
            Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ProofMeta)obj).MaxDepth = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxDepth",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta).GetProperty("MaxDepth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof> Create_ReceiptWithProof(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Same runtime-converter check as for ProofMeta, applied to ReceiptWithProof.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof>
            {
                // Also created through its parameterless constructor and filled property by
                // property.
                ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ReceiptWithProofPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof>(
                options, objectInfo);
            // Leaves number handling for ReceiptWithProof to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
