/*
 * Supplies System.Text.Json contract metadata for three proof-related RPC types: the properties of
 * AccountProofWithMeta, and the whole contracts of ProofMeta and CallResultWithProof. The public
 * properties fetch type info through Options.GetTypeInfo on first access and keep it in a backing
 * field, so later reads reuse it. The Create_ methods build an object contract and hand it a
 * PropInit method that fills in the property descriptors later, only when the properties are
 * needed. CallResultWithProof is built by a parameterized creator that takes Witness from
 * constructor parameter metadata, while Result and Error are assigned afterwards through setter
 * helpers.
 */
namespace Valteren.JsonRpc
{
    partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the two property descriptors for AccountProofWithMeta, Proof in slot 0 and Meta
        /// in slot 1. The array order sets the order in which the properties are listed in the
        /// contract.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccountProofWithMetaPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below. A larger array would leave
            // null entries in the property list.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // The getter and setter cast obj to AccountProofWithMeta, so this descriptor only
            // works on that type. Converter is null, so the converter for AccountProof comes from
            // the options. JsonPropertyName is null, so the JSON name is taken from PropertyName
            // after any naming policy in the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.State.Proofs.AccountProof>
            {
                // The flags describe a public, non-virtual property. The AttributeProviderFactory
                // below finds it by reflection using the name "Proof", the exact type AccountProof
                // and no index parameters, and it runs only when attributes are asked for.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta)obj).Proof,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta)obj).Proof = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Proof",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta).GetProperty("Proof", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.State.Proofs.AccountProof), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.State.Proofs.AccountProof>(options, info0);
            // Marks the getter as non-nullable. When the options respect nullable annotations,
            // serializing an object whose Proof is null fails instead of writing JSON null.
            properties[0].IsGetNullable = false;
            // Under the same option, a JSON null for Proof is rejected on read rather than stored.
            properties[0].IsSetNullable = false;

            // Describes Meta the same way Proof is described, except that its value type is
            // ProofMeta.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta)obj).Meta,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta)obj).Meta = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Meta",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta).GetProperty("Meta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>(options, info1);
            // Meta gets the same non-nullable treatment as Proof, in both directions.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> ProofMeta => _ProofMeta ?? (_ProofMeta = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta)));

        /// <summary>
        /// Builds the contract for ProofMeta. If the options supply type info through a runtime
        /// custom converter, that info is kept and the object contract inside the if block is never
        /// built.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> Create_ProofMeta(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>
                {
                    // Deserialization uses the parameterless constructor and then sets each
                    // property, which is why no parameterized creator or constructor parameter
                    // list is given. The property initializer ignores its argument and calls
                    // ProofMetaPropInit with the options captured here, so the descriptors are
                    // built from the same options as the type.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Proof.ProofMeta(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProofMetaPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ProofMeta).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // NumberHandling is left at default, so this type adds no override and the number
                // handling in the options applies.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Proof.ProofMeta>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver that produced the info. This runs on both
            // paths, including the one where the info came from a custom converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof> CallResultWithProof => _CallResultWithProof ?? (_CallResultWithProof = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)));

        /// <summary>
        /// Builds the contract for CallResultWithProof. It follows the same converter check as
        /// Create_ProofMeta, but the object is created from collected arguments instead of a
        /// parameterless constructor.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof> Create_CallResultWithProof(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof>
                {
                    // With ObjectCreator null, the serializer collects constructor arguments
                    // before creating the instance. For example, reading
                    // {"Result":"AQI=","Witness":{...}} puts the Witness value into args[0]. The
                    // creator then builds the object with Witness set in its initializer, and
                    // Result is assigned afterwards through its setter. The argument layout comes
                    // from CallResultWithProofCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof { Witness = ((global::Valteren.Consensus.Stateless.Witness)args[0]) },
                    PropertyMetadataInitializer = _ => CallResultWithProofPropInit(options),
                    ConstructorParameterMetadataInitializer = CallResultWithProofCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the descriptors for Result, Error and Witness, in that order. Of the three, only
        /// Witness is marked required and non-nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CallResultWithProofPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the three slots filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Writes to Result go through __set_CallResultWithProof_Result rather than a direct
            // property assignment. With no converter given here, byte[] uses whatever converter
            // the options resolve, which by default reads and writes a Base64 string.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj).Result,
                Setter = static (obj, value) => __set_CallResultWithProof_Result((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Result",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof).GetProperty("Result", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null)
            };

            // No required or nullability flags are changed for Result, so it keeps the defaults
            // set at creation, unlike Witness below.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info0);

            // Describes Error. Like Result, it is written through a setter helper and keeps its
            // default flags.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Error>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj).Error,
                Setter = static (obj, value) => __set_CallResultWithProof_Error((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Error",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Error), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.JsonRpc.Error>(options, info1);

            // Describes Witness. This property also appears as constructor parameter 0, so on read
            // its value arrives through the parameterized creator.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Consensus.Stateless.Witness>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj).Witness,
                Setter = static (obj, value) => __set_CallResultWithProof_Witness((global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Witness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof).GetProperty("Witness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Consensus.Stateless.Witness), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Consensus.Stateless.Witness>(options, info2);
            // Reading fails if the JSON has no "Witness" property. Without this flag, args[0]
            // would stay at its default and the creator would cast a null into Witness.
            properties[2].IsRequired = true;
            // Serializing a null Witness is refused when the options respect nullable annotations.
            properties[2].IsGetNullable = false;
            // A JSON null for Witness is refused on read, which matches IsNullable = false on the
            // constructor parameter.
            properties[2].IsSetNullable = false;

            // Returns the descriptors in the order Result, Error, Witness.
            return properties;
        }

        /// <summary>
        /// Declares the single creator argument that the parameterized creator reads as args[0].
        /// Because IsMemberInitializer is true, the value is applied in the object initializer
        /// rather than passed to a real constructor parameter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CallResultWithProofCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name must match the property name "Witness" so the JSON value is routed to this
                // argument. Position 0 must match the args[0] index in the creator. Changing only
                // one of them would put the wrong value into Witness or make the cast fail.
                Name = "Witness",
                ParameterType = typeof(global::Valteren.Consensus.Stateless.Witness),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }
}
