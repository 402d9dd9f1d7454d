#pragma warning disable

namespace Valteren.JsonRpc
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member contract for ForkActivation in a fixed order: BlockNumber, then
        /// Timestamp, then Activation. The array index of each entry is the order in which the
        /// members are written.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ForkActivationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the number of members filled in below. A fourth member would
            // need both a larger array and a new slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Each member has a getter but a null Setter, so the serializer can read these values
            // when writing JSON but has no way to assign them when reading JSON.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The getter casts the boxed object back to ForkActivation. Because the type is
                // used as Nullable<ForkActivation> it is a struct, so the cast unboxes a copy
                // before reading the member.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).BlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo binds the values to these options, so the converter and naming
            // policy come from the options rather than from this description.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            // Timestamp is a nullable ulong. Its converter writes JSON null when it has no value
            // and a number otherwise.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<ulong>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).Timestamp,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // PropertyName is "Timestamp" and JsonPropertyName is null, so the written key comes
            // from the options' naming policy applied to that name.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<ulong>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Specs.ForkActivation),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ForkActivation)obj).Activation,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Activation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetProperty("Activation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Activation uses the same ulong contract as BlockNumber, with no per-member number
            // handling.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);

            // The caller receives all three entries at once and treats the array as the complete
            // member list for the type.
            return properties;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>> NullableForkActivation
        {
            // The first read resolves through Options.GetTypeInfo and stores the result, so later
            // reads return the same instance without another lookup.
            get => _NullableForkActivation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>> Create_NullableForkActivation(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered at runtime on the options takes priority. The generated
            // description below is used only when no such converter exists.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>> jsonTypeInfo))
            {
                // The nullable converter wraps the converter for ForkActivation. JSON null maps to
                // an empty Nullable, and any other value is handed to the inner converter.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Core.Specs.ForkActivation>(options);
                // The nullable is described as a plain value with a single converter, not as an
                // object with members.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Valteren.Core.Specs.ForkActivation>>(options, converter);
            }

            // OriginatingResolver records this context as the source of the metadata, whichever
            // branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> ForkActivationArray
        {
            // The cast relies on GetTypeInfo returning the generic info for exactly
            // ForkActivation[].
            get => _ForkActivationArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.ForkActivation[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> Create_ForkActivationArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.ForkActivation[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation[]> jsonTypeInfo))
            {
                // ObjectCreator and SerializeHandler are null, so the library builds and writes
                // the array through its own element-by-element converter. The empty polymorphism
                // options register no derived element types.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Specs.ForkActivation[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateArrayInfo takes the element type, ForkActivation, and each element is
                // serialized with that type's own metadata from the same options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Specs.ForkActivation>(options, collectionInfo);
                // A null NumberHandling leaves number parsing and writing to the options' global
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> IReleaseSpec
        {
            // Like the other accessors, this caches the first result, and that result carries
            // IReleaseSpec's own contract.
            get => _IReleaseSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.IReleaseSpec));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> Create_IReleaseSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.IReleaseSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.IReleaseSpec> jsonTypeInfo))
            {
                // ObjectCreator and the parameterized creator are both null, so nothing here can
                // construct an IReleaseSpec when reading JSON. The member list is produced lazily
                // by IReleaseSpecPropInit when the serializer first needs it.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Specs.IReleaseSpec> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IReleaseSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // With empty polymorphism options, values are written using only the members
                // declared on the IReleaseSpec contract, whatever concrete type is behind the
                // reference.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Specs.IReleaseSpec>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The origin is stamped on the info last, after either branch has set jsonTypeInfo, so
            // both paths report this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
