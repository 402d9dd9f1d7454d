/*
 * Supplies System.Text.Json with the property list it needs to write a ReceiptForRpc and to read
 * one back, using compiled getter and setter lambdas instead of finding members at run time. The
 * single method builds twenty-two descriptors, one per receipt property, each with that property's
 * accessors and its own rules for skipping, nulls and converters.
 * JsonMetadataServices.CreatePropertyInfo turns each descriptor into live metadata for the options
 * passed in, so the returned array belongs to those options and is built again for each options
 * set. Array position fixes the order keys are written, while reading matches keys by name.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for ReceiptForRpc under the given options. Entries whose
        /// Converter, NumberHandling or JsonPropertyName are left unset take them from the options,
        /// so the same receipt can produce different JSON under different option sets.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReceiptForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below, and every slot must be
            // assigned. Keys are written in array order, so moving an entry changes the field
            // order in the output.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[22];
    
            // Every one of the twenty-two entries below uses the same frame. IsProperty, IsPublic
            // and IsVirtual describe a public non-virtual property declared on ReceiptForRpc, and
            // HasJsonInclude and IsExtensionData are false. The getter and setter cast the boxed
            // object to ReceiptForRpc, so handing any other object type to these accessors throws
            // InvalidCastException. The lambdas are static, so they capture nothing from this
            // method and hold no state between calls.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // Converter is null here, so Hash256 is read and written by whatever converter the
                // options resolve for that type. JsonPropertyName is null, so the key comes from
                // PropertyName after the options' naming policy. With a camel-case policy the key
                // is "transactionHash"; with no policy it stays "TransactionHash".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).TransactionHash,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).TransactionHash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TransactionHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("TransactionHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The getter and setter lambdas are checked when compiled. The name string in
            // AttributeProviderFactory is not, so a renamed property or a changed type makes that
            // lookup find nothing.
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info0);
            // With the options' nullable-annotation checks enabled, writing a null TransactionHash
            // or reading a JSON null for it is rejected. Without those checks, these two flags
            // have no effect.
            property0.IsGetNullable = false;
            // Both flags are set on the created JsonPropertyInfo rather than through info0. They
            // are set here, inside the initializer, before any serialization with these options
            // has used the metadata. Once the options' metadata is in use, changing a
            // JsonPropertyInfo throws InvalidOperationException.
            property0.IsSetNullable = false;
            // Slot 0 puts TransactionHash first among the written keys. After the naming policy is
            // applied, each JSON name produced from these twenty-two property names must be
            // distinct. If two entries map to the same key, the metadata setup throws
            // InvalidOperationException.
            properties[0] = property0;
    
            // If the options set NumberHandling to AllowReadingFromString, a quoted value such as
            // "7" reads as 7, and with WriteAsString it is written as "7". Under the library's
            // strict default, "7" fails to read. This entry leaves NumberHandling null, so an
            // options-level change reaches this field without any edit here.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                // No ignore condition or number handling is set, so TransactionIndex is always
                // written and follows the options' number rules, as a JSON number unless the
                // options say otherwise.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).TransactionIndex,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).TransactionIndex = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TransactionIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("TransactionIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(long), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // A negative index would be written as a negative number, because the type is signed
            // long.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info1);
    
            // TransactionHash, BlockHash and Root all have type Hash256 and no converter of their
            // own, so a single converter resolved from the options formats all three. Changing how
            // that type is converted in the options changes these three keys together, along with
            // any other Hash256 value written with the same options that has no converter of its
            // own.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // BlockHash keeps the default nullability flags, unlike TransactionHash, so a null
                // value is written and read as JSON null even when nullable checks are on.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockHash,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockHash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("BlockHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Unlike slot 0, the created property goes straight into the array, because nothing on
            // it is changed after creation. A missing blockHash key on read means the setter is
            // never called, so BlockHash keeps whatever value the object held when it was
            // constructed.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info2);
    
            // The accepted range on read is 0 to 18446744073709551615. A number above that fails
            // to read, and so does one with a fractional part such as 1.5, because the ulong
            // reader accepts only whole values that fit.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // BlockNumber is ulong, so a JSON value above long.MaxValue still reads back, but
                // a negative number fails to parse.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockNumber,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockNumber = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 3 places BlockNumber after BlockHash. No ignore condition is given, so under
            // the library default a BlockNumber of 0 is still written as 0.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info3);
    
            // IgnoreCondition is null here, so the rule comes from the options'
            // DefaultIgnoreCondition. Under the library default, 0 is written. If the options set
            // WhenWritingDefault, a 0 here would be dropped just like the values in slots 6 to 8,
            // which carry that rule themselves.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // CumulativeGasUsed and GasUsed are always written, even when zero. This differs
                // from the three gas fields that follow.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).CumulativeGasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).CumulativeGasUsed = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CumulativeGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("CumulativeGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 4 keeps CumulativeGasUsed directly before GasUsed in the output, so the two
            // appear side by side.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info4);
    
            // GasUsed is configured exactly like CumulativeGasUsed, and only its name, its
            // accessors and its slot differ. A settings change meant for both has to be made in
            // both blocks.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // With no converter set here, the value goes through whatever handles ulong in the
                // options. Without a custom converter, 21000 is written as the bare number 21000,
                // not as a string or as hex text.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).GasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).GasUsed = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 5. Each of the next three entries carries its own ignore condition, which takes
            // precedence over the options' default for that property only.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info5);
    
            // Worked case under a camel-case policy: BlockGasUsed 30000 writes
            // "blockGasUsed":30000, and BlockGasUsed 0 writes nothing for this key. Reading that
            // output back into a new object restores 0 only if a newly constructed ReceiptForRpc
            // starts with 0 in this property.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // WhenWritingDefault drops the key when the value is 0 and writes it for any other
                // value, so 0 is omitted and 1 is written. When the key is missing on read, the
                // property keeps the value it had when the object was constructed.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockGasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlockGasUsed = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("BlockGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 6 puts BlockGasUsed after GasUsed. When the key is dropped for a zero value,
            // the next written key simply follows GasUsed.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info6);
    
            // Same rule as BlockGasUsed: a zero ExecutionGasUsed is left out of the output.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The per-property WhenWritingDefault overrides the options'
                // DefaultIgnoreCondition. A zero here is therefore dropped even when the options
                // would otherwise write every value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).ExecutionGasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).ExecutionGasUsed = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ExecutionGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("ExecutionGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 7. The test compares the getter's result with 0 on every write, so the key can
            // appear for one receipt and be missing for the next one written by the same code
            // path.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info7);
    
            // Same rule again: a zero StorageGasUsed is left out, so a reader cannot tell an
            // absent key from an explicit zero.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // Worked case under a camel-case policy: ExecutionGasUsed 0, StorageGasUsed 0 and
                // BlockGasUsed 5 write only the blockGasUsed key of these three. A reader of that
                // JSON gets 0 for the other two only if the constructed object starts at 0.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).StorageGasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).StorageGasUsed = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StorageGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("StorageGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 8 is the last of the three zero-dropping gas fields. The two blob entries that
            // follow drop null instead of zero.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info8);
    
            // WhenWritingNull on a nullable ulong drops only null. A value of 0 is still written,
            // so the key is present whenever a value was set.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // When BlobGasUsed has a value, it is written through the ulong handling, so
                // 131072 becomes the number 131072. Reading a JSON null sets the property to null
                // instead of failing, because the target type is nullable.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlobGasUsed,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlobGasUsed = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 9. A receipt with BlobGasUsed left null shows no key for it, while one with a
            // value of 0 shows the key with 0.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info9);
    
            // The nullable UInt256 is handled by the options' converter for UInt256; null leaves
            // the key out.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                // UInt256 is a value type here, since its nullable form appears in typeof. A
                // non-null value goes to the UInt256 converter from the options, so that converter
                // alone decides which text forms are accepted on read and what form is written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlobGasPrice,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).BlobGasPrice = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlobGasPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("BlobGasPrice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 10 keeps BlobGasPrice next to BlobGasUsed. Each of the two keys tests only its
            // own value for null, so either can be present or absent independently of the other.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info10);
    
            // Unlike BlobGasPrice, this nullable price has no ignore condition of its own. Whether
            // null is written depends on the options' default ignore condition.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                // A missing key on read leaves EffectiveGasPrice as constructed, while an explicit
                // JSON null sets it to null. The two inputs can therefore end with different
                // values if construction sets one. Under the library default, a null here is
                // written as null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).EffectiveGasPrice,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).EffectiveGasPrice = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EffectiveGasPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("EffectiveGasPrice", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 11 places EffectiveGasPrice after the two blob entries and ahead of the address
            // fields.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info11);
    
            // From, To, ContractAddress and Payer all have type Address with no converter of their
            // own, so one converter from the options shapes all four keys. Only their handling of
            // null differs.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // From carries the same strict-null flags as TransactionHash, set just after the
                // property is created.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).From,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).From = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "From",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("From", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The created property is held in a local rather than stored at once, so its two
            // nullability flags can be changed before it enters the array, as was done for
            // TransactionHash.
            var property12 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info12);
            // Like TransactionHash, a null From is rejected only when the options' nullable checks
            // are enabled.
            property12.IsGetNullable = false;
            // IsGetNullable governs the write direction and IsSetNullable the read direction, so
            // each can be relaxed separately. Here both are turned off.
            property12.IsSetNullable = false;
            // Slot 12 places From right after EffectiveGasPrice and ahead of To, so From and To
            // appear together.
            properties[12] = property12;
    
            // Never affects only writing. On read, a missing to key leaves To as constructed, and
            // a JSON null sets it to null subject to the nullability flags, which are left as
            // created for this entry.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // Never forces To to be written even when null, overriding any options-level rule
                // that would drop nulls. The key is therefore always present.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).To,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).To = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "To",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("To", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 13 puts To directly before ContractAddress, so both always-written address keys
            // sit next to each other in the output.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info13);
    
            // Worked case under a camel-case policy: a receipt whose ContractAddress is null
            // writes "contractAddress":null. A receipt with a value writes the address in whatever
            // form the options' Address converter produces.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // ContractAddress is also forced with Never, so it appears as JSON null when there
                // is no value rather than being omitted.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).ContractAddress,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).ContractAddress = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ContractAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("ContractAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 14. ContractAddress and To share the same ignore rule and type, so their
            // entries differ only in name, accessors and slot.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info14);
    
            // ExpandConverter receives the declared list type, a newly created
            // LogsForRpcConverter, the options and isValueType false, and its result becomes this
            // property's converter. The converter is constructed inside this method, so each call
            // for a new options set gets its own instance.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>>
            {
                // Logs bypasses the options and always uses LogsForRpcConverter. The cast goes
                // through object and fails at setup if the expanded converter is not typed for
                // exactly IReadOnlyList of LogEntryForRpc.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>>)(object)ExpandConverter(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>), new global::Valteren.JsonRpc.Data.LogsForRpcConverter(), options, isValueType: false),
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Logs,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Logs = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("Logs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Because the converter is fixed on this property, registering another converter for
            // this list type in the options does not change how receipt logs are read or written.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>>(options, info15);
    
            // The Bloom value passes straight from the getter to that converter. No size or
            // content check happens in this entry.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
            {
                // LogsBloom is always written, and its format depends entirely on the options'
                // converter for Bloom.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).LogsBloom,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).LogsBloom = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LogsBloom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("LogsBloom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Bloom), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 16 places LogsBloom straight after Logs, so the two log-related keys are
            // adjacent.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Bloom>(options, info16);
    
            // Root has no ignore condition of its own, so whether a null Root is written follows
            // the options' DefaultIgnoreCondition. Under the library default, it is written as
            // null.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // Root is always written, as JSON null when unset, because its nullability flags
                // are left at their defaults.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Root,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Root = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Root",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("Root", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 17 puts Root immediately before Status in the written object.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info17);
    
            // Under the library default, a Status of 1 is written as 1 and a null Status as null.
            // On read, a whole number within the long range is accepted, and a JSON null sets the
            // property to null.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                // Status is a nullable long with no ignore condition, so a null status follows the
                // options' default rule rather than being dropped here.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Status,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Status = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(long?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 18. The next two entries, Payer and FrameReceipts, both drop null, unlike
            // Status.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long?>(options, info18);
    
            // Reading a receipt without a payer key leaves Payer as constructed. If construction
            // leaves it null, a null Payer and an absent one end up the same after a round trip.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // Payer is left out when null. This differs from To and ContractAddress, which
                // always appear.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Payer,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Payer = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Payer",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("Payer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 19. Payer's nullability flags are left as created, unlike From's, which are
            // switched off after creation.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info19);
    
            // Elements are written in array order, using the metadata the options resolve for
            // FrameReceiptForRpc. On read, a new array is built from the JSON array and assigned
            // through the setter, replacing any array the object held.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Data.FrameReceiptForRpc[]>
            {
                // Only a null FrameReceipts array is omitted. An empty array is still written as
                // [].
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).FrameReceipts,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).FrameReceipts = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FrameReceipts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("FrameReceipts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.JsonRpc.Data.FrameReceiptForRpc[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 20 places FrameReceipts just before Type, which is the final key written.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc[]>(options, info20);
    
            // The property is named Type in code, so a camel-case policy turns the key into
            // "type", while no policy leaves it as "Type".
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.TxType>
            {
                // TxType uses the options' handling for this type. It becomes a number unless the
                // options register a string form for it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Type,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Data.ReceiptForRpc)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.TxType), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Index 21 is the highest valid slot for an array of 22. Adding a property means
            // adding a slot here and growing the array size above, because using index 22 with the
            // current size throws IndexOutOfRangeException.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.TxType>(options, info21);
    
            // Every entry has a setter, so each field written here can also be read back into a
            // ReceiptForRpc.
            return properties;
        }
    }
}
