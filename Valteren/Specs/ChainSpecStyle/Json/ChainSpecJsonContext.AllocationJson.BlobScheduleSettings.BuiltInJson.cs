/*
 * Supplies System.Text.Json metadata for three chain spec JSON shapes, AllocationJson,
 * BlobScheduleSettings and BuiltInJson, as part of a partial serializer context. The public typed
 * properties fetch a JsonTypeInfo through Options.GetTypeInfo on first access and keep it in a
 * backing field. The Create_ methods build object metadata unless the options carry a runtime
 * custom converter for the type. The PropInit methods return per-property descriptors whose
 * getters and setters cast the boxed instance to the declaring type. Deserialization creates an
 * empty instance through ObjectCreator and then fills it through those setters; serialization
 * reads through the getters. AllocationJson holds a BuiltInJson value, so reading an allocation
 * also needs BuiltInJson metadata from the same options.
 */
#nullable disable

namespace Valteren.Specs.ChainSpecStyle.Json
{
    internal partial class ChainSpecJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the seven property descriptors for AllocationJson in a fixed order: BuiltIn,
        /// Balance, Nonce, Code, Constructor, Storage, CodeHash. Each slot is filled by
        /// CreatePropertyInfo, which ties the descriptor to the given options. When adding or
        /// removing a property, the array size, the slot indexes and the info blocks must change
        /// together. Otherwise a slot is left null or an index falls outside the array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AllocationJsonPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 7 matches the seven slots assigned below, indexes 0 through 6.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            // BuiltIn is a nested object. Because Converter is null, its converter is looked up
            // from the options for BuiltInJson, which in turn needs that type's own metadata.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).BuiltIn,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).BuiltIn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BuiltIn",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("BuiltIn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Balance is a nullable UInt256, so a JSON null or an absent key leaves it null rather
            // than zero. Non-null values go through whatever converter the options provide for
            // UInt256.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Balance,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Balance = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Balance",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("Balance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Int256.UInt256?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Nonce is a plain ulong with default number handling, so the options decide whether
            // quoted numbers are accepted. An absent key leaves it at 0, and a negative or
            // too-large number cannot be read into it.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Nonce,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Nonce = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Nonce",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Code is a byte array with no converter of its own. Unless the options register a
            // byte[] converter, System.Text.Json reads and writes it as a Base64 string.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Code,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Code = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Code",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Constructor has the same byte[] type and handling as Code, but its own slot and
            // accessors. The two fields never share a value.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Constructor,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Constructor = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Constructor",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("Constructor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Storage maps a JSON object to a string-to-string dictionary. Keys and values stay as
            // text here, and any numeric interpretation is left to the code that reads the
            // dictionary.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Storage,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).Storage = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Storage",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("Storage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, string>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // CodeHash uses Hash256, so its text form depends on the converter the options supply
            // for that type.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).CodeHash,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson)obj).CodeHash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CodeHash",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.AllocationJson).GetProperty("CodeHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // The caller receives the fully populated array. Its order is the order the
            // descriptors were created in.
            return properties;
        }
        /// <summary>
        /// On first access, GetTypeInfo resolves BlobScheduleSettings metadata from the options and
        /// the result is cached through the null-coalescing assignment. Later reads return the
        /// cached instance. The cast assumes the options yield a JsonTypeInfo for exactly this
        /// type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings> BlobScheduleSettings
        {
            get => _BlobScheduleSettings ?? (_BlobScheduleSettings = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)));
        }
        /// <summary>
        /// Creates the metadata for BlobScheduleSettings. When
        /// TryGetTypeInfoForRuntimeCustomConverter finds a converter for the type in the options,
        /// that result is used and the object description below is skipped entirely.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings> Create_BlobScheduleSettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings>
                {
                    // Deserialization starts from the parameterless constructor and then assigns
                    // each property through its setter. No parameterized construction path is
                    // offered, because that creator is null.
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlobScheduleSettingsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings>(options, objectInfo);
                // A null type-level NumberHandling means number handling falls back to whatever
                // the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both the custom-converter path and the object path, so every returned
            // metadata records this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds four descriptors for BlobScheduleSettings: Timestamp, Target, Max and
        /// BaseFeeUpdateFraction, in that order. All four are ulong, so each accepts only whole
        /// numbers from 0 to 18446744073709551615. A missing key leaves the property at 0.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlobScheduleSettingsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 4 matches the slots 0 through 3 filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            // Timestamp uses the same ulong rules as the other three fields. The converter and the
            // number handling both come from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Timestamp,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Timestamp = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Timestamp",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Target sits in slot 1. Its descriptor differs from Timestamp only in the accessors,
            // the name and the reflected property.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Target,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Target = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Target",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings).GetProperty("Target", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Max sits in slot 2. Nothing here checks its value against Target; any ordering
            // between the two is left to the code that consumes these settings.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Max,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).Max = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Max",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings).GetProperty("Max", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // BaseFeeUpdateFraction sits in slot 3, the last slot. The reflected return type is
            // ulong, so it must stay in step with the property's declared type.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).BaseFeeUpdateFraction,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings)obj).BaseFeeUpdateFraction = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BaseFeeUpdateFraction",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BlobScheduleSettings).GetProperty("BaseFeeUpdateFraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // All four slots are filled at this point, so no null entries reach the caller.
            return properties;
        }
        /// <summary>
        /// Cached lookup for BuiltInJson metadata, following the same null-coalescing pattern as
        /// BlobScheduleSettings. Reading an AllocationJson whose BuiltIn value is present also
        /// needs this metadata.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson> BuiltInJson
        {
            get => _BuiltInJson ?? (_BuiltInJson = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson)));
        }
        /// <summary>
        /// Creates BuiltInJson metadata the same way as Create_BlobScheduleSettings. A custom
        /// converter found in the options takes precedence over the object description.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson> Create_BuiltInJson(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson>
                {
                    // A BuiltInJson is created empty, and its Name and Pricing are filled
                    // afterwards through the setters.
                    ObjectCreator = static () => new global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BuiltInJsonPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson>(options, objectInfo);
                // A null NumberHandling here leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // The resolver is recorded on both paths, as in the BlobScheduleSettings case.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds two descriptors for BuiltInJson: Name in slot 0 and Pricing in slot 1. The array
        /// size 2 must grow in step if a property is added.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuiltInJsonPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Name is a plain string. A JSON null or an absent key leaves it null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson)obj).Name,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Pricing keeps each value as an unparsed JsonElement, so any JSON shape is accepted
            // under each key. Interpreting those values is left to whoever reads the dictionary.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson),
                Converter = null,
                Getter = static obj => ((global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson)obj).Pricing,
                Setter = static (obj, value) => ((global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson)obj).Pricing = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Pricing",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Valteren.Specs.ChainSpecStyle.Json.BuiltInJson).GetProperty("Pricing", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Pricing occupies the last of the two slots.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }
        /// <summary>
        /// Cached lookup for ChainSpecEthereumSealJson metadata, resolved from the options on first
        /// access and reused afterwards. The cast requires the options to return metadata typed for
        /// ChainSpecEthereumSealJson.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson> ChainSpecEthereumSealJson
        {
            get => _ChainSpecEthereumSealJson ?? (_ChainSpecEthereumSealJson = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson>)Options.GetTypeInfo(typeof(global::Valteren.Specs.ChainSpecStyle.Json.ChainSpecEthereumSealJson)));
        }
    }
}
