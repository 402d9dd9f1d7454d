/*
 * Supplies System.Text.Json with explicit metadata for the 27 public properties of
 * BlockHeaderForRpc, so block headers are written and read through fixed accessor lambdas instead
 * of reflective member access. BlockHeaderForRpcPropInit fills a fixed-size array one slot at a
 * time. Each slot starts as a JsonPropertyInfoValues record carrying a static getter and setter,
 * an ignore rule and, for two properties, a custom converter.
 * JsonMetadataServices.CreatePropertyInfo then turns that record into a JsonPropertyInfo tied to
 * the caller's options. The returned array is the header type's whole property list, and its slot
 * order is the order in which the properties are listed.
 */
namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Static and stateless: each call builds 27 fresh JsonPropertyInfo objects bound to the
    /// options passed in, so each distinct JsonSerializerOptions instance gets its own result from
    /// its own call. Every getter and setter below casts the untyped object to BlockHeaderForRpc.
    /// Handing these property infos an object that is not a BlockHeaderForRpc therefore fails with
    /// InvalidCastException at the first access.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockHeaderForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of info blocks that follow. Adding a property as
        // properties[27] without raising this to 28 throws IndexOutOfRangeException when the
        // method runs. Removing a block without lowering it leaves a null slot at the end of the
        // returned list.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[27];

        // Author and Miner (slot 11) share the Address type but differ in their ignore rule.
        // WhenWritingNull here means a header whose Author is null has no Author member in the
        // output at all, while a null Miner is still written. When reading, a present Author
        // member is assigned through the setter either way.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // These descriptive flags are identical in all 27 blocks: each member is a public,
            // non-virtual instance property declared on BlockHeaderForRpc. No block sets
            // HasJsonInclude or IsExtensionData, so unknown incoming JSON members are never
            // collected into any of these properties.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Author,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Author = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Author", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Converter is null, so the converter for Address is found through the options and this
        // context when the property is resolved, not fixed here. JsonPropertyName is null as well,
        // so the written name comes from PropertyName passed through the options' naming policy.
        // With a camel-case policy "Author" becomes "author"; with no policy it stays "Author".
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Number is a nullable UInt64 with JsonIgnoreCondition.Never, which overrides any
        // DefaultIgnoreCondition in the options. A header with Number = null still produces a
        // Number member holding JSON null. One with Number = 5 writes 5 through whatever UInt64?
        // converter the options resolve.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            // AttributeProviderFactory, a few lines below in each block, is only a deferred
            // reflection lookup of the same property by name, return type and an empty
            // index-parameter list. It runs only if something asks the property for its
            // attributes. If the property is renamed or its type changes while the string and
            // typeof here stay the same, that lookup finds nothing.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Number,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Number = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Number", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // NumberHandling is left at default in this and every other block. Whether numbers may be
        // read from or written as JSON strings is therefore decided by the options' NumberHandling
        // setting, never per property.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Hash, like Number, is written even when null because of JsonIgnoreCondition.Never. The
        // Hash256 converter is left to the options and context, so the JSON spelling of the value
        // is decided there.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // Each Setter writes into the header object through the property's own set accessor,
            // so any logic in that accessor runs during deserialization. Each Getter likewise runs
            // the get accessor every time a header is written.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Hash = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Hash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // All eleven Hash256 properties here leave Converter null, so they share whatever
        // converter the options and this context resolve for Hash256. Changing that converter
        // changes every hash and root member at once.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        // ParentHash has IgnoreCondition null, meaning no per-property rule, so the options'
        // DefaultIgnoreCondition decides. With WhenWritingNull in the options, a null ParentHash
        // is dropped from the output; with the library default of Never, it is written as null.
        // The same fallback applies to every slot whose IgnoreCondition is null.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ParentHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ParentHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        // Nonce is one of only two properties here with its own converter; Step in slot 8 is the
        // other. The BlockNonceConverter instance is created once per call of this method and
        // passed with the options through GetConverterForNullableProperty before being attached.
        // It then handles this property in place of whatever UInt64? converter the options would
        // otherwise supply.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = GetConverterForNullableProperty(new global::Valteren.Facade.Eth.BlockNonceConverter(), options),
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Nonce,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Nonce = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Nonce", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // With Never as its ignore rule, the Nonce member is emitted for every header, whether its
        // value is null or not.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        // MixHash and Sha3Uncles (next slot) both fall back to the options' ignore rule, unlike
        // Hash in slot 2, which is forced to appear in every output.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).MixHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).MixHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MixHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("MixHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // MixHash keeps its PropertyName spelling, so under a camel-case naming policy it is
        // written as "mixHash". JsonPropertyName stays null in every block, so no member name here
        // is fixed independently of the options.
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Sha3Uncles,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Sha3Uncles = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Sha3Uncles",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Sha3Uncles", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Sha3Uncles keeps the digit in its name, so a camel-case policy yields "sha3Uncles".
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

        // Signature is a byte array with no converter of its own, so its JSON form is whatever the
        // options resolve for byte[]; the built-in System.Text.Json handling writes it as a Base64
        // string and reads one back. Unlike ExtraData in slot 13, its nullability flags are left
        // as CreatePropertyInfo sets them.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Signature,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Signature = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Signature",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Signature", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Reading a Signature assigns the newly decoded array through the setter, replacing the
        // array the header held before.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

        // Step uses NullableRawULongConverter, again passed with the options through
        // GetConverterForNullableProperty. This nullable UInt64 therefore does not go through the
        // options' usual UInt64? handling, and Step's JSON form is set by that converter rather
        // than by the options.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = GetConverterForNullableProperty(new global::Valteren.Serialization.Json.NullableRawULongConverter(), options),
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Step,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Step = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Step",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Step", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Step has no per-property ignore rule, so a null Step is written or dropped according to
        // the options' DefaultIgnoreCondition. Nonce differs: its Never rule keeps it in every
        // output.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

        // LogsBloom is always emitted because of Never, even when null; its Bloom converter comes
        // from the options and context.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).LogsBloom,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).LogsBloom = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LogsBloom",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("LogsBloom", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Bloom), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

        // StateRoot, TransactionsRoot (slot 17) and ReceiptsRoot (slot 18) all leave the ignore
        // rule to the options.
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).StateRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).StateRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "StateRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("StateRoot", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

        // Miner is forced into every output by Never, so a consumer always sees a miner member,
        // possibly null. The same-typed Author in slot 0 vanishes when null.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Miner,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Miner = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Miner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Miner", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

        // Difficulty is a non-nullable UInt256 value, so it is never null and a WhenWritingNull
        // default in the options never drops it. Only a DefaultIgnoreCondition of
        // WhenWritingDefault would omit it, and then only when it equals default(UInt256).
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Difficulty,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Difficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Difficulty", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExtraData,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExtraData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ExtraData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // ExtraData is a byte array like Signature, but its nullability flags are overridden right
        // after creation; it is the only slot where that happens.
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
        // IsGetNullable = false marks the getter as declared non-nullable. When the options have
        // RespectNullableAnnotations turned on, serializing a header whose ExtraData is null fails
        // with an exception instead of writing null. With that option off, the flag has no effect.
        properties[13].IsGetNullable = false;
        // IsSetNullable = false does the same for reading: with nullable annotations respected, a
        // JSON null for ExtraData is rejected instead of assigned. Both lines have to come after
        // CreatePropertyInfo, because they change the created JsonPropertyInfo, not the values
        // record.
        properties[13].IsSetNullable = false;

        // GasLimit and GasUsed (slot 15) are plain UInt64 values, so null-based ignore rules never
        // remove them. With an options default of WhenWritingDefault, a GasUsed of 0 would be
        // dropped, while a GasLimit of 30000000 would still be written.
        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasLimit = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("GasLimit", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("GasUsed", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

        // Timestamp is typed UInt256 here rather than UInt64. It is written through whatever
        // converter the options resolve for UInt256, the same one Difficulty uses, and it cannot
        // be null.
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Timestamp = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Timestamp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

        var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).TransactionsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).TransactionsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TransactionsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("TransactionsRoot", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);

        var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ReceiptsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ReceiptsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ReceiptsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ReceiptsRoot", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

        // BaseFeePerGas opens a run of eight slots, 19 through 26, that all use WhenWritingNull,
        // so each is omitted from the output when null. For example, a header whose BaseFeePerGas
        // is 7 and whose later fields are all null gets a BaseFeePerGas member and none of slots
        // 20 to 26. BaseFeePerGas is a nullable UInt256, so null here means no value, not zero.
        var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BaseFeePerGas = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BaseFeePerGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

        // WithdrawalsRoot is a Hash256 that disappears from the output when null. The other roots
        // in slots 10, 17 and 18 differ: their treatment of null follows the options.
        var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).WithdrawalsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).WithdrawalsRoot = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "WithdrawalsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("WithdrawalsRoot", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);

        // BlobGasUsed and ExcessBlobGas (slot 22) are nullable UInt64 values using the options'
        // UInt64? converter. Each appears only when it has a value: WhenWritingNull tests for
        // null, not zero, so a value of 0 is still written.
        var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlobGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlobGasUsed = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);

        var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExcessBlobGas = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);

        // ParentBeaconBlockRoot and RequestsHash (slot 24) are Hash256 members that are dropped
        // from the output when null.
        var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentBeaconBlockRoot = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);

        var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).RequestsHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).RequestsHash = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RequestsHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("RequestsHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);

        // SlotNumber is a nullable UInt64 without a custom converter, so, unlike Step and Nonce,
        // its JSON form follows the options. It is omitted when null.
        var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).SlotNumber,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).SlotNumber = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SlotNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("SlotNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);

        // BlockAccessListHash fills the last slot, index 26, which is why the array above has
        // length 27. Another property at index 27 would need that length raised first.
        var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlockAccessListHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlockAccessListHash = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BlockAccessListHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BlockAccessListHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Deserialization assigns each member through the setter lambdas above only when the
        // member is present. A JSON object that lacks BlockAccessListHash leaves the property at
        // whatever value the header object was constructed with.
        properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);

        // All 27 slots have been filled at this point, so the returned array has no null entries.
        // The caller receives it as the full property list for BlockHeaderForRpc, in slot order.
        return properties;
    }
}
