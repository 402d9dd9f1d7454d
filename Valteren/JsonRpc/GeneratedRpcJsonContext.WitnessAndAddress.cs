/*
 * Supplies part of a JSON serializer context: property and constructor-parameter metadata for
 * Witness, plus contracts for Address, Address arrays and AddressAsKey. WitnessPropInit and
 * WitnessCtorParamInit describe the same four byte-array lists in the same order (Codes, State,
 * Keys, Headers), so the serializer can pair each parameter with its property by name. The public
 * accessors fetch their contract once through Options.GetTypeInfo and keep it in a backing field.
 * The Create_ methods build a contract only when the options hold no runtime converter for the
 * type, and each tags the result with this context as its resolver.
 */
#nullable disable

namespace Valteren.JsonRpc
{
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Valteren.Consensus.Stateless;
    using global::Valteren.Core;
    using global::Valteren.Core.Collections;
    using global::System;

    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the four property descriptors for Witness; the array index of each descriptor
        /// matches the Position given to the same name in WitnessCtorParamInit. Reads go straight
        /// to the Witness property, and writes go through the matching __set_Witness_ method.
        /// </summary>
        private static JsonPropertyInfo[] WitnessPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below; a larger array would
            // leave null slots in the contract.
            var properties = new JsonPropertyInfo[4];

            // JsonPropertyName is null, so the JSON name comes from PropertyName, with any naming
            // policy in the options applied. The attribute provider is looked up by reflection
            // only when asked for, and it also matches non-public instance properties of the exact
            // list type that take no index.
            var info0 = new JsonPropertyInfoValues<IOwnedReadOnlyList<byte[]>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Witness),
                Converter = null,
                Getter = static (obj) => ((Witness)obj).Codes,
                Setter = static (obj, value) => __set_Witness_Codes((Witness)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Codes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Witness).GetProperty("Codes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<IOwnedReadOnlyList<byte[]>>(options, info0);
            // Being required means deserializing a Witness whose JSON lacks this member fails with
            // a JsonException, rather than leaving the list unset.
            properties[0].IsRequired = true;
            // Marking both directions non-nullable lets options that respect nullable annotations
            // reject a null list on write and on read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // State uses the same settings as Codes: required and non-nullable, read directly and
            // written through its setter method.
            var info1 = new JsonPropertyInfoValues<IOwnedReadOnlyList<byte[]>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Witness),
                Converter = null,
                Getter = static (obj) => ((Witness)obj).State,
                Setter = static (obj, value) => __set_Witness_State((Witness)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Witness).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<IOwnedReadOnlyList<byte[]>>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Keys follows the same pattern and sits in slot 2, which matches its constructor
            // parameter Position of 2.
            var info2 = new JsonPropertyInfoValues<IOwnedReadOnlyList<byte[]>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Witness),
                Converter = null,
                Getter = static (obj) => ((Witness)obj).Keys,
                Setter = static (obj, value) => __set_Witness_Keys((Witness)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Keys",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Witness).GetProperty("Keys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<IOwnedReadOnlyList<byte[]>>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // Headers is the last of the four and fills slot 3, so every slot of the array is set
            // before it is returned.
            var info3 = new JsonPropertyInfoValues<IOwnedReadOnlyList<byte[]>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Witness),
                Converter = null,
                Getter = static (obj) => ((Witness)obj).Headers,
                Setter = static (obj, value) => __set_Witness_Headers((Witness)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Headers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Witness).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<IOwnedReadOnlyList<byte[]>>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Describes how Witness members are supplied at creation. Each entry has the same name and
        /// type as a property above, and the serializer pairs entries with properties by that name.
        /// </summary>
        private static JsonParameterInfoValues[] WitnessCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new()
                {
                    // IsMemberInitializer marks each entry as a member set through an object
                    // initializer rather than a true constructor argument. IsNullable false
                    // matches the non-nullable property flags.
                    Name = "Codes",
                    ParameterType = typeof(IOwnedReadOnlyList<byte[]>),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "State",
                    ParameterType = typeof(IOwnedReadOnlyList<byte[]>),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "Keys",
                    ParameterType = typeof(IOwnedReadOnlyList<byte[]>),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new()
                {
                    Name = "Headers",
                    ParameterType = typeof(IOwnedReadOnlyList<byte[]>),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract for the given type.
        /// </summary>
        public JsonTypeInfo<Address> Address
        {
            // The first read asks the options for the contract and stores it. Two threads reading
            // at once may both call GetTypeInfo, and the last assignment is the one that stays.
            get => _Address ?? (_Address = (JsonTypeInfo<Address>)Options.GetTypeInfo(typeof(global::Valteren.Core.Address)));
        }

        private JsonTypeInfo<Address> Create_Address(JsonSerializerOptions options)
        {
            // A converter for Address registered in the options at runtime takes precedence; only
            // when none exists is the fixed AddressConverter used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Address>(options, out JsonTypeInfo<Address> jsonTypeInfo))
            {
                // ExpandConverter also resolves converter factories. isInternalConverter marks the
                // converter as coming from the context rather than from user options.
                JsonConverter converter = ExpandConverter(typeof(global::Valteren.Core.Address), new global::Valteren.Serialization.Json.AddressConverter(), options, isInternalConverter: true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Address>(options, converter);
            }

            // Records this context as the source of the contract, so the options can tell which
            // resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract for the given type.
        /// </summary>
        public JsonTypeInfo<Address[]> AddressArray
        {
            get => _AddressArray ?? (_AddressArray = (JsonTypeInfo<Address[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Address[])));
        }

        private JsonTypeInfo<Address[]> Create_AddressArray(JsonSerializerOptions options)
        {
            // As with Address, a runtime converter for Address[] overrides the default array
            // handling built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Address[]>(options, out JsonTypeInfo<Address[]> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<global::Valteren.Core.Address[]>
                {
                    // Arrays have no creator delegate; a null ObjectCreator and SerializeHandler
                    // leave element handling to the array converter, which uses the Address
                    // contract for each item.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Address>(options, collectionInfo);
                // A null NumberHandling means the array takes the number handling setting from the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract for the given type.
        /// </summary>
        public JsonTypeInfo<AddressAsKey> AddressAsKey
        {
            // AddressAsKey is cached the same way as Address and AddressArray, with one lookup
            // through the options stored in its own backing field.
            get => _AddressAsKey ?? (_AddressAsKey = (JsonTypeInfo<AddressAsKey>)Options.GetTypeInfo(typeof(global::Valteren.Core.AddressAsKey)));
        }
    }
}
