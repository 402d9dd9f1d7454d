/*
 * Supplies System.Text.Json metadata for five types used by the RPC layer. BlockParameter, Address
 * and AddressAsKey are handled as single values by dedicated converters, while Witness and
 * AuthorizationTuple are described member by member. Each Create_ method first offers the type to
 * TryGetTypeInfoForRuntimeCustomConverter, builds its own metadata only when that call returns
 * false, and then marks the result with this context as its OriginatingResolver. The public
 * properties resolve their type info lazily through Options.GetTypeInfo and keep it in a backing
 * field, so repeated reads reuse one instance.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds metadata for BlockParameter as one opaque value: the whole JSON token is read and
        /// written by a BlockParameterConverter, and no member list is produced.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Blockchain.Find.BlockParameter> Create_BlockParameter(global::System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Blockchain.Find.BlockParameter> jsonTypeInfo;
            // The runtime lookup runs first, so a converter it supplies wins; the fixed
            // BlockParameterConverter is used only when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Blockchain.Find.BlockParameter>(options, out jsonTypeInfo))
            {
                // The converter is passed through ExpandConverter along with the type and options,
                // and the value info is built from what that call returns rather than from the new
                // converter directly.
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Valteren.Blockchain.Find.BlockParameter), new global::Valteren.JsonRpc.Data.BlockParameterConverter(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Blockchain.Find.BlockParameter>(options, customConverter);
            }

            // Runs on both branches, so type info from the runtime lookup is tagged with this
            // context as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// On the first read, Options.GetTypeInfo resolves the type through the options' resolver
        /// and the cast result is stored in _Witness. Later reads return the stored instance
        /// without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Consensus.Stateless.Witness> Witness
        {
            get => _Witness ?? (_Witness = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Consensus.Stateless.Witness>)Options.GetTypeInfo(typeof(global::Valteren.Consensus.Stateless.Witness)));
        }
        /// <summary>
        /// Describes Witness as an object with four members, Codes, State, Keys and Headers, each
        /// an IOwnedReadOnlyList&lt;byte[]&gt;.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Consensus.Stateless.Witness> Create_Witness(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Consensus.Stateless.Witness>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Consensus.Stateless.Witness> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Consensus.Stateless.Witness> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Consensus.Stateless.Witness>
                {
                    // There is no parameterless creator. On deserialization the four values are
                    // gathered into args and then assigned through an object initializer. Each
                    // slot matches a Position in WitnessCtorParamInit: the value read for "Keys"
                    // lands in args[2] and becomes Keys. Reordering one list without the other
                    // would put values into the wrong members. The attribute factory looks up the
                    // parameterless instance constructor, public or not.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Consensus.Stateless.Witness { Codes = ((global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)args[0]), State = ((global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)args[1]), Keys = ((global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)args[2]), Headers = ((global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)args[3]) },
                    PropertyMetadataInitializer = _ => WitnessPropInit(options),
                    ConstructorParameterMetadataInitializer = WitnessCtorParamInit,
                    ConstructorAttributeProviderFactory = static() => typeof(global::Valteren.Consensus.Stateless.Witness).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    NumberHandling = default,
                };

                // The member and parameter lists are handed over as delegates and are not run at
                // this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaving this at default means Witness sets no number handling of its own, so the
                // options' setting applies.
                jsonTypeInfo.NumberHandling = default;
            }
            // Same tagging as in the converter-based methods, applied whichever branch produced
            // the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

            // Fills four slots in the same order as the constructor parameters. Every entry is a
            // public, non-virtual property with no custom converter, so the list's converter comes
            // from the options. JsonPropertyName is null, so the JSON name follows PropertyName,
            // subject to any naming policy in the options.
            static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WitnessPropInit(global::System.Text.Json.JsonSerializerOptions options)
            {
                // The length must equal the number of slots filled below. Slots 0 to 3 are each
                // assigned exactly once.
                var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

                // For Codes, the getter reads the property directly, and the setter routes through
                // __set_Witness_Codes.
                var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Consensus.Stateless.Witness),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Consensus.Stateless.Witness)obj).Codes,
                    Setter = static (obj, value) => __set_Witness_Codes((global::Valteren.Consensus.Stateless.Witness)obj, value!),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Codes",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Consensus.Stateless.Witness).GetProperty("Codes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };
                // CreatePropertyInfo binds the Codes entry to the same options the owning type
                // info uses.
                properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>(options, info0);
                // Input JSON that lacks "Codes" makes deserialization of a Witness fail with a
                // JsonException.
                properties[0].IsRequired = true;
                // These two flags declare the value non-nullable when read and when written.
                // System.Text.Json checks them only when the options turn on
                // RespectNullableAnnotations.
                properties[0].IsGetNullable = false;
                properties[0].IsSetNullable = false;

                // State entry: same shape as Codes, with the setter going through
                // __set_Witness_State.
                var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Consensus.Stateless.Witness),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Consensus.Stateless.Witness)obj).State,
                    Setter = static (obj, value) => __set_Witness_State((global::Valteren.Consensus.Stateless.Witness)obj, value!),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "State",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Consensus.Stateless.Witness).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };
                // Placed in slot 1, matching State's constructor Position of 1.
                properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>(options, info1);
                // A Witness without "State" in the input is rejected.
                properties[1].IsRequired = true;
                // Same non-nullable marking as Codes, enforced only under
                // RespectNullableAnnotations.
                properties[1].IsGetNullable = false;
                properties[1].IsSetNullable = false;

                // Keys entry: same shape again, with the setter going through __set_Witness_Keys.
                var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Consensus.Stateless.Witness),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Consensus.Stateless.Witness)obj).Keys,
                    Setter = static (obj, value) => __set_Witness_Keys((global::Valteren.Consensus.Stateless.Witness)obj, value!),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Keys",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Consensus.Stateless.Witness).GetProperty("Keys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };
                // Slot 2 pairs with Position 2 and args[2] in the creator.
                properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>(options, info2);
                // A missing "Keys" member fails deserialization.
                properties[2].IsRequired = true;
                // Declared non-nullable in both directions, like the other members.
                properties[2].IsGetNullable = false;
                properties[2].IsSetNullable = false;

                // Headers entry, the last of the four, with the setter going through
                // __set_Witness_Headers.
                var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Consensus.Stateless.Witness),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Consensus.Stateless.Witness)obj).Headers,
                    Setter = static (obj, value) => __set_Witness_Headers((global::Valteren.Consensus.Stateless.Witness)obj, value!),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Headers",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Consensus.Stateless.Witness).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };
                // Slot 3 pairs with Position 3 and args[3].
                properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>>(options, info3);
                // With this flag every one of the four members is required, so only input carrying
                // all of them deserializes.
                properties[3].IsRequired = true;
                // Same nullability marking as the other three members.
                properties[3].IsGetNullable = false;
                properties[3].IsSetNullable = false;

                // The array is returned with all four slots filled, in declaration order.
                return properties;
            }

            // IsMemberInitializer marks each entry as a member set through the object initializer,
            // not as a real constructor argument. This matches how the creator builds Witness.
            // Each entry is also marked non-nullable.
            static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] WitnessCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // Position 0 ties this name to args[0], which the creator assigns to Codes.
                    // The remaining three follow in order.
                    Name = "Codes",
                    ParameterType = typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "State",
                    ParameterType = typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Keys",
                    ParameterType = typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Headers",
                    ParameterType = typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Same lazy pattern as Witness, caching the resolved info in _Address.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> Address
        {
            get => _Address ?? (_Address = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address>)Options.GetTypeInfo(typeof(global::Valteren.Core.Address)));
        }
        /// <summary>
        /// Address is handled the same way as BlockParameter: as one value, with an
        /// AddressConverter doing all reading and writing.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> Create_Address(global::System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.Address> jsonTypeInfo;
            // A converter found at run time takes precedence over AddressConverter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Address>(options, out jsonTypeInfo))
            {
                // A fresh AddressConverter is created on each call of this method and passed
                // through ExpandConverter before use.
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Valteren.Core.Address), new global::Valteren.Serialization.Json.AddressConverter(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Address>(options, customConverter);
            }

            // Tags the info with this context on either path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Caches the resolved info for AddressAsKey in _AddressAsKey after the first read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey> AddressAsKey
        {
            get => _AddressAsKey ?? (_AddressAsKey = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey>)Options.GetTypeInfo(typeof(global::Valteren.Core.AddressAsKey)));
        }
        /// <summary>
        /// AddressAsKey gets its own converter, AddressAsKeyConverter, separate from the one used
        /// for Address.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AddressAsKey> Create_AddressAsKey(global::System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonTypeInfo<Valteren.Core.AddressAsKey> jsonTypeInfo;
            // The runtime lookup is tried first here too, and the fixed converter applies only
            // when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.AddressAsKey>(options, out jsonTypeInfo))
            {
                // The converter is expanded against AddressAsKey's type and the current options.
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Valteren.Core.AddressAsKey), new global::Valteren.Serialization.Json.AddressAsKeyConverter(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.AddressAsKey>(options, customConverter);
            }

            // Tags the info with this context, as in the other methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Resolves AuthorizationTuple lazily and stores the result in _AuthorizationTuple.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> AuthorizationTuple
        {
            get => _AuthorizationTuple ?? (_AuthorizationTuple = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple>)Options.GetTypeInfo(typeof(global::Valteren.Core.AuthorizationTuple)));
        }
        /// <summary>
        /// Unlike Witness, this object metadata supplies only a member list.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> Create_AuthorizationTuple(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter found at run time replaces the object metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.AuthorizationTuple>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.AuthorizationTuple> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.AuthorizationTuple> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.AuthorizationTuple>
                {
                    // Both creators, the constructor-parameter list and the attribute factory are
                    // null. Only the member list from AuthorizationTuplePropInit is provided, and
                    // that call receives the captured options rather than the initializer's own
                    // argument.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AuthorizationTuplePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    NumberHandling = default,
                };

                // Builds the object info from the values above, bound to the passed-in options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Tags the info with this context on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
