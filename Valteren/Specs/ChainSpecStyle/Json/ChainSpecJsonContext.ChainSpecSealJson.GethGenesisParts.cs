#pragma warning disable

namespace Valteren.Specs.ChainSpecStyle.Json
{
    internal partial class ChainSpecJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> that describes how the type <see cref="global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson"/> is serialized by the <see cref="ChainSpecJsonContext"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson> ChainSpecSealJson
        {
            // The null-coalescing assignment makes only the first successful read do the lookup;
            // later reads return the cached instance. The cast to the generic form is what lets
            // callers use the metadata without casting themselves.
            get => _ChainSpecSealJson ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson));
        }

        /// <summary>
        /// Builds seal metadata in one of two ways. If the helper yields metadata for a converter
        /// registered at runtime, that metadata is used unchanged. Otherwise an object description
        /// is assembled with two properties, one of which soaks up unmatched members.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson> Create_ChainSpecSealJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result means the out value is already complete, so the whole object
            // description below is skipped and only the resolver is stamped afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson> jsonTypeInfo))
            {
                // Every field of the description is set explicitly, null included, so nothing here
                // depends on the defaults of JsonObjectInfoValues.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson>()
                {
                    // Deserialization creates an empty instance through the parameterless
                    // constructor and then assigns members one by one through the property
                    // setters. Values therefore arrive by property assignment, not by constructor
                    // arguments, which is why the parameterized creator stays null.
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => ChainSpecSealJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the options with the description. The result takes
                // effect only after this method returns it.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson>(options, objectInfo);
                // Null means no per-type override, so number parsing and writing follow whatever
                // the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so metadata taken from a runtime converter is stamped
            // with this context too.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the seal's two property descriptors in array order, which is also the order in
        /// which members are written. The array size must match the number of slots filled below,
        /// because an unfilled slot would stay null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChainSpecSealJsonPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots: the typed Ethereum member and the catch-all dictionary.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // The nullable annotation lets a JSON null, or an absent member, leave Ethereum null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson?> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson)obj).Ethereum,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson)obj).Ethereum = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ethereum",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson).GetProperty("Ethereum", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No converter is given on this property, so the options' converter for
            // ChainSpecEthereumSealJson is used, or that type's own metadata if the options have
            // none.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The dictionary's value type is JsonElement, so unmatched members keep their raw JSON
            // shape instead of being bound to a type.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>?> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson)obj).CustomSeal,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson)obj).CustomSeal = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = null,
                PropertyName = "CustomSeal",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecSealJson).GetProperty("CustomSeal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The serializer allows only one extension-data property per type, and the seal's only
            // one is this one.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> that describes how the type <see cref="global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry"/> is serialized by the <see cref="ChainSpecJsonContext"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry> GethBlobScheduleEntry
        {
            // Cached in the same way as the seal metadata, in its own backing field.
            get => _GethBlobScheduleEntry ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry));
        }

        /// <summary>
        /// The object setup matches the seal's, but the property list comes from
        /// GethBlobScheduleEntryPropInit, and no property here is extension data.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry> Create_GethBlobScheduleEntry(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When a runtime converter supplies metadata, it alone decides how entries are read
            // and written. The three-property description below is then skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry>()
                {
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => GethBlobScheduleEntryPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Unmatched JSON members are not collected for this type, because none of its
                // properties is marked as extension data.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped on both the converter path and the object path, as in the other Create_
            // methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three unsigned 64-bit members in order: Target, Max, BaseFeeUpdateFraction.
        /// That order is also the write order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GethBlobScheduleEntryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 3 matches the filled indices 0 through 2.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Target is a non-nullable ulong, so a JSON null cannot be read into it. A missing
            // member leaves whatever value the new instance already held.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).Target,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).Target = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Target",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry).GetProperty("Target", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With no property-level converter and NumberHandling null, reading uses the options'
            // ulong handling. Under the default settings a value such as -1, or one above
            // 18446744073709551615, fails to read.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Max follows the same rules as Target: non-nullable, default converter, name derived
            // from the options.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).Max,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).Max = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Max",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry).GetProperty("Max", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Filling index 1 keeps Max between Target and BaseFeeUpdateFraction in the write
            // order.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // BaseFeeUpdateFraction is also a ulong, with the same null and range behaviour as the
            // two entries before it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).BaseFeeUpdateFraction,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry)obj).BaseFeeUpdateFraction = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeeUpdateFraction",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethBlobScheduleEntry).GetProperty("BaseFeeUpdateFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This fills the last slot of the three-element array, so the array is returned
            // complete.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> that describes how the type <see cref="global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson"/> is serialized by the <see cref="ChainSpecJsonContext"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson> GethGenesisAllocJson
        {
            // Cached in the same way as the other public metadata properties, in its own backing
            // field.
            get => _GethGenesisAllocJson ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson));
        }

        /// <summary>
        /// Builds metadata for a genesis allocation entry, with four members, one of which carries
        /// its own converter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson> Create_GethGenesisAllocJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for the whole allocation type, if one is found, replaces the
            // per-member handling defined below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson>()
                {
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => GethGenesisAllocJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns Balance, Nonce, Code and Storage in that order. Only Storage binds a converter
        /// at the property level; the other three rely on the options.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GethGenesisAllocJsonPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 4 matches the slots 0 through 3 filled below.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Balance is a nullable UInt256. With no converter on the property, the options must
            // be able to handle UInt256, and a JSON null leaves Balance null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Balance,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Balance = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Balance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson).GetProperty("Balance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Nonce is a nullable ulong, so a JSON null or an absent member leaves it null rather
            // than zero.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Nonce,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Nonce = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Code is a byte array with no converter on the property. Unless the options register
            // a converter for byte[], the built-in handling reads and writes it as a Base64
            // string.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Code,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Code = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Code",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Storage maps UInt256 keys to byte arrays. The whole map, keys included, is read and
            // written by the converter bound below.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>>)ExpandConverter(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>), new global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisStorageConverter(), options, true),
                Getter = static (obj) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Storage,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson)obj).Storage = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Storage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisAllocJson).GetProperty("Storage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The type argument is given explicitly here, but the call does the same as the other
            // CreatePropertyInfo calls. It produces the slot-3 descriptor that carries the custom
            // converter.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<global::Valteren.Int256.UInt256, byte[]>>(options, info3);

            return properties;
        }

        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> that describes how the type <see cref="global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson"/> is serialized by the <see cref="ChainSpecJsonContext"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson> GethGenesisConfigJson
        {
            // Cached in its own backing field in the same way as the other three public
            // properties.
            get => _GethGenesisConfigJson ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson));
        }

        /// <summary>
        /// Builds metadata for the genesis config, using the same two-branch pattern as the other
        /// Create_ methods.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson> Create_GethGenesisConfigJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the runtime-converter helper supplies metadata, it is used as it is, and
            // GethGenesisConfigJsonPropInit is never called.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson>()
                {
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => GethGenesisConfigJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // From here on, how the config maps to JSON depends on the descriptors returned by
                // GethGenesisConfigJsonPropInit and on the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.GethGenesisConfigJson>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, this context is recorded as the originating
            // resolver on whichever branch produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
