/*
 * Supplies System.Text.Json contract metadata for the chain-spec and genesis JSON models and for
 * the primitive, Address, hash and UInt256 types they reach. Each supported type has a private
 * cache field, a public accessor that fills that field on first read through Options.GetTypeInfo,
 * and a private Create_ method that builds the JsonTypeInfo from a JsonSerializerOptions;
 * object-shaped types also get a PropInit method that lists their members. Every Create_ method
 * asks TryGetTypeInfoForRuntimeCustomConverter first and builds its own metadata only when that
 * returns false. A module initializer registers Default with EthereumJsonSerializer when the
 * module loads.
 */
namespace Valteren.Specs.ChainSpecStyle.Json
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecJson))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisJson))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class ChainSpecJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// There is one cache slot per supported type. Each stays null until its matching public
        /// accessor is first read. After that, the accessor returns the stored instance instead of
        /// asking Options again.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong Item1, bool Item2)> _ValueTupleUInt64Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> _NullableBoolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> _ByteArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> _Address;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address[]> _AddressArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> _Hash256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> _ValueHash256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256> _UInt256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?> _NullableUInt256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson> _AllocationJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings> _BlobScheduleSettings;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson> _BuiltInJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson> _ChainSpecEthereumSealJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecGenesisJson> _ChainSpecGenesisJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecJson> _ChainSpecJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecJson.EngineJson> _EngineJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecParamsJson> _ChainSpecParamsJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson> _ChainSpecSealJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry> _GethBlobScheduleEntry;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson> _GethGenesisAllocJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson> _GethGenesisConfigJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisJson> _GethGenesisJson;
        /// <summary>
        /// Dictionaries keyed by Address or UInt256 need those key types to be readable and
        /// writable as JSON property names, not only as JSON values, because System.Text.Json
        /// writes dictionary keys as object property names.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson>> _DictionaryAddressGethGenesisAllocJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>> _DictionaryUInt256ByteArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, byte[]>> _DictionaryStringByteArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson>> _DictionaryStringAllocationJson;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry>> _DictionaryStringGethBlobScheduleEntry;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> _DictionaryStringJsonElement;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> _DictionaryStringString;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings>> _ListBlobScheduleSettings;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long?> _NullableInt64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> _StringArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> _UInt64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong?> _NullableUInt64;

        /// <summary>
        /// Public, NonPublic and Instance together let every attribute-provider lookup below find
        /// the field, property or constructor whatever its visibility. Static members are not
        /// matched, because BindingFlags.Static is left out.
        /// </summary>
        private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags =
             global::System.Reflection.BindingFlags.Public |
             global::System.Reflection.BindingFlags.NonPublic |
             global::System.Reflection.BindingFlags.Instance;

        /// <summary>
        /// A module initializer runs automatically, once, when the module is initialized and before
        /// any other code in that module runs, so nothing needs to call Register.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            // Hands Default, together with the BeforeReflection priority value, to
            // EthereumJsonSerializer.AddTypeInfoResolver. Doing this from the module initializer
            // means the call has already completed by the time any other code in this module
            // executes.
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, priority: global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.BeforeReflection);
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong Item1, bool Item2)> ValueTupleUInt64Boolean
        {
            // The first read calls Options.GetTypeInfo and caches the cast result, and later reads
            // return the cached instance. The cast requires Options to resolve the tuple type to a
            // JsonTypeInfo of exactly this generic type; otherwise the cast throws
            // InvalidCastException.
            get => _ValueTupleUInt64Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong Item1, bool Item2)>)Options.GetTypeInfo(typeof((ulong Item1, bool Item2)));
        }

        /// <summary>
        /// Builds an object contract for a (ulong, bool) tuple from the given options. The tuple is
        /// written as a JSON object whose members are its two elements, not as a JSON array.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong Item1, bool Item2)> Create_ValueTupleUInt64Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns true, its out value is used as
            // is and the whole block is skipped. Only the OriginatingResolver assignment below
            // still applies on that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong Item1, bool Item2)>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong Item1, bool Item2)> jsonTypeInfo))
            {
                // ObjectCreator returns the default tuple, (0, false), which deserialization then
                // fills member by member. PropertyMetadataInitializer defers building the member
                // list until the library asks for it. The constructor factory looks up a
                // parameterless instance constructor only so its attributes can be inspected.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<(ulong Item1, bool Item2)> objectInfo = new()
                {
                    ObjectCreator = static () => default((ulong Item1, bool Item2)),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((ulong Item1, bool Item2)).GetConstructor(InstanceMemberBindingFlags, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo turns the collected values into a JsonTypeInfo bound to
                // options. Because ObjectWithParameterizedConstructorCreator is null, reading
                // starts from ObjectCreator's value and then assigns each member through its
                // setter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<(ulong Item1, bool Item2)>(options, objectInfo);
                // Sets this contract's number handling to its default value, so no per-type
                // number-handling mode is attached here.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set on both paths, including when the runtime-converter path supplied the
            // info, so the returned metadata reports this context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the tuple's two members, Item1 then Item2, in array order, and serialization
        /// writes them in that order. For example, (7, true) with no naming policy is written as
        /// {"Item1":7,"Item2":true}.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleUInt64BooleanPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array is sized at two slots to match the two element fields. Adding or removing
            // a member means changing this size and the indices below together.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // IsProperty is false because ValueTuple elements are fields, so the attribute
                // provider looks Item1 up with GetField rather than GetProperty. The setter uses
                // Unsafe.Unbox to get a reference into the boxed tuple. Casting obj to the tuple
                // type would copy it, and the assignment would then be lost.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong Item1, bool Item2)),
                Converter = null,
                Getter = static obj => (((ulong Item1, bool Item2))obj).Item1,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong Item1, bool Item2)>(obj).Item1 = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong Item1, bool Item2)).GetField("Item1", InstanceMemberBindingFlags),
            };
            // Wraps info0 as a ulong property against options. Because Converter is null, the
            // ulong converter is resolved from options rather than fixed here.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);
            // Mirrors Item1 for the bool element. The same unboxing setter keeps each write inside
            // the boxed tuple instead of a copy.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong Item1, bool Item2)),
                Converter = null,
                Getter = static obj => (((ulong Item1, bool Item2))obj).Item2,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong Item1, bool Item2)>(obj).Item2 = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong Item1, bool Item2)).GetField("Item2", InstanceMemberBindingFlags),
            };
            // Item2 occupies slot 1, so it is written after Item1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            // Uses the same lazy caching as the tuple accessor. The cached instance is whatever
            // Options resolved for bool on the first call.
            get => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                // A value contract: BooleanConverter reads and writes JSON true or false directly,
                // so no member list or creator is involved.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean
        {
            // Caches the bool? contract on first read, in the same way as the non-nullable
            // accessor.
            get => _NullableBoolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // GetNullableConverter wraps the bool converter taken from options. A JSON null
                // becomes a null bool?, and any other token is passed to the bool converter.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);
                // The nullable wrapper is registered as a value contract, so bool? has no member
                // metadata of its own.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> ByteArray
        {
            get => _ByteArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> Create_ByteArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<byte[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> jsonTypeInfo))
            {
                // ByteArrayConverter is the library's byte[] converter, which represents the array
                // as a Base64 JSON string.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte[]>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteArrayConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> Address
        {
            get => _Address ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address>)Options.GetTypeInfo(typeof(global::Valteren.Core.Address));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> Create_Address(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Like the other Create_ methods, this falls back to building metadata only when
            // TryGetTypeInfoForRuntimeCustomConverter returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Address>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address> jsonTypeInfo))
            {
                // Address uses AddressConverter instead of any library default, so the JSON text
                // form of an address is decided by that converter.
                global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Address> customConverter = new global::Valteren.Serialization.Json.AddressConverter();
                // ExpandConverter receives the target type, AddressConverter, the options and
                // true. Its result, not AddressConverter directly, becomes the contract's
                // converter.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Core.Address), customConverter, options, true);
                // Address is a value contract, so it has no member metadata here and the converter
                // handles the whole value.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Address>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address[]> AddressArray
        {
            get => _AddressArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Address[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address[]> Create_AddressArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Address[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address[]> jsonTypeInfo))
            {
                // ObjectCreator is null because arrays are produced by the array converter rather
                // than through a creator delegate. No element metadata is given here.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Address[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Creates the Address[] contract with Address as its element type. A JSON null for
                // the whole array yields null, and each element is handled through the Address
                // contract that options resolve.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Address>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> Hash256
        {
            // Caches the Hash256 contract from Options on first read.
            get => _Hash256 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.Hash256));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> Create_Hash256(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.Hash256>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> jsonTypeInfo))
            {
                // No creator or constructor delegate is supplied for Hash256, and both members
                // below are getter-only. The metadata here therefore describes how an existing
                // Hash256 is written.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Crypto.Hash256> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Hash256PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Builds the Hash256 object contract. PropertyMetadataInitializer runs
                // Hash256PropInit against the same options when the members are first needed.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Crypto.Hash256>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the two read-only members of Hash256, ValueHash256 first and IsZero second.
        /// Writing a Hash256 emits them in that order, and because both setters are null, matching
        /// JSON properties are not assigned on read.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Hash256PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256>
            {
                // IsProperty is true, so the attribute provider finds this member through
                // GetProperty. The lookup matches on name, on return type ValueHash256 and on an
                // empty parameter list, so an indexer cannot match. The written value comes from
                // the ValueHash256 contract that options resolve.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Hash256),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Hash256)obj).ValueHash256,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ValueHash256",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Hash256).GetProperty("ValueHash256", InstanceMemberBindingFlags, binder: null, typeof(global::Valteren.Core.Crypto.ValueHash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With Converter null, the ValueHash256 contract comes from options, and the one
            // defined below lists no members.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.ValueHash256>(options, info0);
            // IsZero is computed by its getter each time a Hash256 is written and appears in the
            // output as a JSON boolean.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Hash256),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Hash256)obj).IsZero,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsZero",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Hash256).GetProperty("IsZero", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> ValueHash256
        {
            // Caches the ValueHash256 contract from Options on first read.
            get => _ValueHash256 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.ValueHash256));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> Create_ValueHash256(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.ValueHash256>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> jsonTypeInfo))
            {
                // ObjectCreator returns default(ValueHash256). Because no members are listed,
                // reading any JSON object for this type yields that default value with nothing
                // copied into it.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Crypto.ValueHash256> objectInfo = new()
                {
                    ObjectCreator = static () => default,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueHash256PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.ValueHash256).GetConstructor(InstanceMemberBindingFlags, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Creates the ValueHash256 object contract, whose member list comes from the empty
                // ValueHash256PropInit.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Crypto.ValueHash256>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns an empty member list, so a ValueHash256 is written as an empty JSON object, {},
        /// whatever its contents. On read, every JSON property counts as unmapped and is skipped,
        /// unless options disallow unmapped members.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueHash256PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] 
            {
            };

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256> UInt256
        {
            // Uses the same lazy caching as the accessors above. The instance is whatever Options
            // resolves for UInt256 on the first read and is reused afterwards.
            get => _UInt256 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256));
        }
    }
}
