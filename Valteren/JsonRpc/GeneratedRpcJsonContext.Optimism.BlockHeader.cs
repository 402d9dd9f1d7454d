/*
 * Gives System.Text.Json the member metadata for Valteren.Core.BlockHeader so the RPC serializer
 * context can read and write header objects through typed delegates. A single static method fills
 * a fixed array of 35 property descriptors. Each descriptor starts as a JsonPropertyInfoValues<T>
 * record that holds a getter, an optional setter and naming data, and is then bound to the
 * JsonSerializerOptions passed in. The position in the array is the order in which members are
 * handed to the serializer. Reflection is reached only lazily, through per-member factories that
 * look up the CLR member when attribute data is asked for.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member list for BlockHeader against one options instance.
        /// JsonMetadataServices.CreatePropertyInfo ties each descriptor to those options, so the
        /// returned array belongs to them and should not be mixed into a context built over
        /// different options. Every block below follows the same three steps: fill a
        /// JsonPropertyInfoValues&lt;T&gt; record, convert it with CreatePropertyInfo, and store
        /// the result at the next index. Each lambda is static and captures nothing, so its
        /// behaviour depends only on the object or value the serializer passes in.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockHeaderPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below, which are indices 0 through
            // 34. Adding a member without growing the array throws IndexOutOfRangeException at the
            // new store. Growing the array without filling the new slot leaves a null entry in the
            // returned list.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[35];
            // GenesisBlockNumber is the only entry marked IsVirtual, so the metadata reports it as
            // overridable; the getter's ordinary property call still reaches any override. With
            // Setter null, the member is written on output but has nothing to receive a value on
            // input, so a matching key in incoming JSON leaves the header unchanged.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).GenesisBlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GenesisBlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("GenesisBlockNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            // Converter, NumberHandling and IgnoreCondition are null in every entry, so each
            // member takes the converter, number handling and ignore rule that the options carry
            // for its type. For a ulong with no registered converter, that means a plain JSON
            // number such as 42 rather than a string.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // IsGenesis also has no setter, so like GenesisBlockNumber it is output-only: it
            // appears in serialized headers, but any incoming value for it is discarded.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).IsGenesis,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsGenesis",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("IsGenesis", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            // JsonPropertyName is null throughout, so the wire name comes from PropertyName passed
            // through the options' naming policy. With camel case, ParentHash below is written as
            // parentHash; with no policy, the name is used unchanged.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Hash256 is a project type with no converter named here. Its JSON shape depends
            // entirely on a converter the options supply for it, or else on default object
            // handling. The getter and setter move the value in and out unchanged.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).ParentHash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).ParentHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("ParentHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            // Each AttributeProviderFactory lambda runs only when something asks for the member's
            // custom attributes. GetProperty matches on name, instance binding, exact return type
            // and an empty index list, so a renamed or retyped property makes the lookup return
            // null rather than fail at this point.
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // UnclesHash is settable like ParentHash. During deserialization, each key that is
            // present calls the matching setter once; keys absent from the input leave the
            // header's existing value untouched.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).UnclesHash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).UnclesHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnclesHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("UnclesHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            // Storing at index 3 places UnclesHash fourth in the member order that the serializer
            // walks when writing.
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Author and Beneficiary are separate entries of the same Address type. Each is read
            // and written only through its own property, so this metadata never copies one value
            // into the other.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Author,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Author = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Author",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Author", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Address), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Every getter and setter casts obj to BlockHeader, and the cast throws
            // InvalidCastException for any other type. The serializer hands these delegates only
            // instances of the declaring type recorded in DeclaringType.
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Beneficiary,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Beneficiary = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Beneficiary",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Beneficiary", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Address), System.Array.Empty<System.Type>(), null),
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // GasBeneficiary has a getter but no setter here, so JSON input cannot set it. Its
            // written value is whatever the getter returns at serialization time.
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).GasBeneficiary,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasBeneficiary",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("GasBeneficiary", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Address), System.Array.Empty<System.Type>(), null),
            };
            // Names must stay distinct after the naming policy is applied. System.Text.Json
            // rejects a type whose members map to the same JSON name, throwing
            // InvalidOperationException when this metadata is first used.
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Indices 7 through 9 are three Hash256 roots, each with a getter and a setter.
            // Incoming JSON can therefore set each one independently, in whatever order the keys
            // arrive.
            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).StateRoot,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).StateRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("StateRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).TxRoot,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).TxRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TxRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("TxRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // TxRoot uses the same typed delegate pattern: the getter returns the property's value
            // directly, and the setter assigns the deserialized Hash256 with no validation in
            // between.
            var info9 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).ReceiptsRoot,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).ReceiptsRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReceiptsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("ReceiptsRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            // Bloom is its own project type. As with Hash256 and Address, its representation is
            // decided by the converter the options provide, not by this entry.
            var info10 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Bloom>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Bloom,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Bloom = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Bloom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Bloom", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Bloom), System.Array.Empty<System.Type>(), null),
            };
            properties[10] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            // Number, GasUsed and GasLimit are ulong values. Without a custom ulong converter,
            // default strict number handling rejects a quoted value such as "16" when reading, and
            // a number above 18446744073709551615 fails to parse instead of wrapping.
            var info11 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Number,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Number = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Number", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[11] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
            var info12 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).GasUsed,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).GasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("GasUsed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[12] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
            // GasLimit sits directly after GasUsed, so written JSON places the two next to each
            // other; nothing here checks how they relate.
            var info13 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).GasLimit,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).GasLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("GasLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[13] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
            // GasUsedPerDimension is a nullable pair of ulong values. When the header holds null,
            // it is written as JSON null unless the options' ignore condition drops nulls. A JSON
            // null on input stores null through the setter.
            var info14 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<(ulong, ulong)?>
            {
                // IsProperty is true here and in every entry through index 32, which tells the
                // serializer the member is a property; only the last two entries are fields.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).GasUsedPerDimension,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).GasUsedPerDimension = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsedPerDimension",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("GasUsedPerDimension", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof((ulong, ulong)?), System.Array.Empty<System.Type>(), null),
            };
            properties[14] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);
            // Timestamp is the raw, settable ulong. TimestampDate next to it is a getter-only
            // DateTime, so only Timestamp can be restored from JSON; TimestampDate is emitted
            // alongside it as whatever its getter yields at write time.
            var info15 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Timestamp,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Timestamp = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Timestamp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[15] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);
            // With no DateTime converter in the options, TimestampDate is written as an ISO 8601
            // string. The value's Kind decides whether a trailing Z, an offset or neither appears.
            var info16 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).TimestampDate,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TimestampDate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("TimestampDate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.DateTime), System.Array.Empty<System.Type>(), null),
            };
            properties[16] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);
            // ExtraData is a byte array. Unless a converter in the options says otherwise,
            // System.Text.Json writes it as a Base64 string, so the three bytes 01 02 03 become
            // "AQID", and reads such a string back into bytes.
            var info17 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).ExtraData,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).ExtraData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("ExtraData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(byte[]), System.Array.Empty<System.Type>(), null),
            };
            properties[17] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);
            // ExtraData is the only entry whose nullability flags are cleared, marking it
            // non-nullable when both read and written. When the options respect nullable
            // annotations, writing a header whose ExtraData is null, or reading a JSON null into
            // it, throws a JsonException instead of passing null through.
            properties[17].IsGetNullable = false;
            // The read side matters separately from the write side: clearing only IsGetNullable
            // would still let a JSON null reach the setter.
            properties[17].IsSetNullable = false;
            var info18 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).MixHash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).MixHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MixHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("MixHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[18] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);
            // Random is output-only and typed Hash256, like MixHash above it. Any link between the
            // two values comes from BlockHeader's getter, not from anything here, and input can
            // set only MixHash.
            var info19 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Random,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Random",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Random", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[19] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);
            // Nonce is a settable ulong and follows the same number rules as Number: a JSON number
            // within ulong range is stored, and anything else fails the read.
            var info20 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Nonce,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Nonce = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Nonce", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[20] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);
            // Hash has a setter, so an incoming hash is stored exactly as given. Nothing in this
            // metadata compares it with the other header fields.
            var info21 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Hash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Hash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("Hash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[21] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);
            // TotalDifficulty is a nullable UInt256. A non-null value relies on whatever converter
            // the options supply for UInt256, while null follows the same ignore and null handling
            // as the other nullable members.
            var info22 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).TotalDifficulty,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).TotalDifficulty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalDifficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("TotalDifficulty", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Int256.UInt256?), System.Array.Empty<System.Type>(), null),
            };
            properties[22] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);
            // WithdrawalsRoot, ParentBeaconBlockRoot, RequestsHash and BlockAccessListHash are
            // plain Hash256 members with setters. Their position after TotalDifficulty decides
            // where they appear in written JSON.
            var info23 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).WithdrawalsRoot,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).WithdrawalsRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WithdrawalsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("WithdrawalsRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[23] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);
            var info24 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentBeaconBlockRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("ParentBeaconBlockRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[24] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);
            // RequestsHash is read and written like the other roots. A key the input leaves out
            // keeps the value the header already had.
            var info25 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).RequestsHash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).RequestsHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestsHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("RequestsHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[25] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);
            var info26 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).BlockAccessListHash,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).BlockAccessListHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockAccessListHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("BlockAccessListHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[26] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);
            // BlobGasUsed, ExcessBlobGas and SlotNumber are nullable ulong values. A JSON null
            // sets null and a number is stored as is. For example, under no naming policy, reading
            // {"BlobGasUsed":0} stores 0, which stays distinct from null.
            var info27 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).BlobGasUsed,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).BlobGasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("BlobGasUsed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<System.Type>(), null),
            };
            properties[27] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info27);
            var info28 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).ExcessBlobGas,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).ExcessBlobGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcessBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("ExcessBlobGas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<System.Type>(), null),
            };
            properties[28] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info28);
            // SlotNumber closes the group of nullable numbers. An out-of-range or non-numeric
            // token fails the read, exactly as it would for a plain ulong.
            var info29 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).SlotNumber,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).SlotNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlotNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("SlotNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<System.Type>(), null),
            };
            properties[29] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info29);
            // HasBody and HasTransactions are getter-only flags. They cannot be set from JSON, so
            // deserializing a header never assigns them through this metadata.
            var info30 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).HasBody,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBody",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            properties[30] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info30);
            var info31 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).HasTransactions,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasTransactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("HasTransactions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            properties[31] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info31);
            // Unlike the neighbouring flags, IsPostMerge has a setter, so a JSON boolean in the
            // input is stored. A quoted "true" fails with a JsonException under default bool
            // handling.
            var info32 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).IsPostMerge,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).IsPostMerge = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsPostMerge",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetProperty("IsPostMerge", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            properties[32] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info32);
            // Difficulty and BaseFeePerGas are fields, so IsProperty is false. Their attribute
            // factory uses GetField, which matches by name and binding flags only, and the getter
            // and setter read and write the field directly on the header.
            var info33 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Int256.UInt256>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).Difficulty,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).Difficulty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Difficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetField("Difficulty", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[33] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info33);
            // BaseFeePerGas is the last member. As a settable UInt256 field, a value read from
            // JSON overwrites the field directly, with no property code in between.
            var info34 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Int256.UInt256>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Core.BlockHeader),
                Converter = null,
                Getter = static obj => ((Valteren.Core.BlockHeader)obj).BaseFeePerGas,
                Setter = static (obj, value) => ((Valteren.Core.BlockHeader)obj).BaseFeePerGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Core.BlockHeader).GetField("BaseFeePerGas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            // Index 34 is the final slot, so every position in the 35-element array has been
            // filled before the method returns it.
            properties[34] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info34);
            return properties;
        }
    }
}
