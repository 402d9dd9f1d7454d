/*
 * Builds the System.Text.Json property metadata for SimulateBlockResult<SimulateCallResult>, using
 * typed lambdas to read and write each value. The one method fills a fixed 34-slot array. Slots 0
 * and 1 describe Calls and Traces, declared on SimulateBlockResult<SimulateCallResult>, and slots
 * 2 to 33 describe block fields declared on BlockForRpc. Each slot starts as a
 * JsonPropertyInfoValues<T> record, which JsonMetadataServices.CreatePropertyInfo turns into a
 * JsonPropertyInfo bound to the caller's options; some slots are then marked non-nullable.
 * Converters, ignore rules, number handling and JSON names left null here fall back to whatever
 * the passed options supply.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Facade.Eth;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.Serialization.Json;
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns a new array on every call and caches nothing itself. The options argument goes
        /// into every CreatePropertyInfo call and into both custom converter lookups, so the
        /// returned entries are built for that one JsonSerializerOptions instance.
        /// </summary>
        private static JsonPropertyInfo[] SimulateBlockResultSimulateCallResultPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below, indices 0 through 33. Adding
            // or removing a property means changing this size and renumbering, so that no slot
            // stays null and none is assigned twice. Entries are kept in slot order, so Calls and
            // Traces come before the block fields.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[34];

            // Calls is set through the generic accessor helper rather than by direct assignment,
            // so how a deserialized value reaches the object is decided in that helper.
            // WhenWritingNull drops the member from output when the getter returns null, instead
            // of writing null. JsonPropertyName is null, so the JSON name is PropertyName passed
            // through options.PropertyNamingPolicy: with a camel-case policy "Calls" becomes
            // "calls", and with no policy it stays "Calls".
            JsonPropertyInfoValues<IReadOnlyCollection<SimulateCallResult>> info0 = new JsonPropertyInfoValues<IReadOnlyCollection<SimulateCallResult>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SimulateBlockResult<SimulateCallResult>),
                Converter = null,
                Getter = static obj => ((SimulateBlockResult<SimulateCallResult>)obj).Calls,
                Setter = static (obj, value) => __GenericAccessors_SimulateBlockResultSimulateCallResult_0<SimulateCallResult>.__set_SimulateBlockResultSimulateCallResult_Calls((SimulateBlockResult<SimulateCallResult>)obj, value),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Calls",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimulateBlockResult<SimulateCallResult>).GetProperty("Calls", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyCollection<SimulateCallResult>), [], null),
            };
            // CreatePropertyInfo copies the settings above into a JsonPropertyInfo tied to
            // options. The record sets no nullability, so the flags are assigned separately on the
            // created object.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks the Calls getter as never yielding null. When
            // options.RespectNullableAnnotations is enabled, a null Calls found during
            // serialization is treated as an error; with that option off, the flag is not
            // enforced.
            properties[0].IsGetNullable = false;
            // Read-side counterpart of the previous flag: with RespectNullableAnnotations enabled,
            // a JSON null for Calls is rejected rather than handed to the setter.
            properties[0].IsSetNullable = false;

            // Traces has no setter, so on deserialization a Traces member in the JSON cannot be
            // assigned through this entry, and the property only flows outward. It shares Calls'
            // element type and WhenWritingNull rule. AttributeProviderFactory is only a factory,
            // so its reflection lookup by name, instance binding and exact type runs when the
            // attribute provider is requested, not while this array is built.
            JsonPropertyInfoValues<IReadOnlyCollection<SimulateCallResult>> info1 = new JsonPropertyInfoValues<IReadOnlyCollection<SimulateCallResult>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SimulateBlockResult<SimulateCallResult>),
                Converter = null,
                Getter = static obj => ((SimulateBlockResult<SimulateCallResult>)obj).Traces,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Traces",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimulateBlockResult<SimulateCallResult>).GetProperty("Traces", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyCollection<SimulateCallResult>), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Only the get side is marked non-nullable, because without a setter there is no set
            // side to check.
            properties[1].IsGetNullable = false;

            // Author is written only when non-null; a null Address is omitted rather than emitted
            // as null. This getter and setter, like every entry up to slot 33, cast the object to
            // BlockForRpc, so these casts succeed only when the object being handled is a
            // BlockForRpc.
            JsonPropertyInfoValues<Address> info2 = new JsonPropertyInfoValues<Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Author,
                Setter = static (obj, value) => ((BlockForRpc)obj).Author = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Author",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Author", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Address), [], null),
            };
            // Unlike slot 0, Author gets no nullability flags after creation, so its null checks
            // follow the defaults of the created JsonPropertyInfo.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // IgnoreCondition null defers to options.DefaultIgnoreCondition. UInt256 is a value
            // type (slot 20 uses typeof(UInt256?)), so under WhenWritingDefault a zero Difficulty
            // is dropped; otherwise it is written. Converter null means the UInt256 format comes
            // from whatever the options resolve for that type.
            JsonPropertyInfoValues<UInt256> info3 = new JsonPropertyInfoValues<UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Difficulty,
                Setter = static (obj, value) => ((BlockForRpc)obj).Difficulty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Difficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Difficulty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256), [], null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // ExtraData has no converter here, so the byte[] uses whatever the options resolve for
            // byte[]. The System.Text.Json built-in handling writes and reads it as a Base64
            // string unless the options register another converter.
            JsonPropertyInfoValues<byte[]> info4 = new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).ExtraData,
                Setter = static (obj, value) => ((BlockForRpc)obj).ExtraData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("ExtraData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), [], null),
            };
            // ExtraData is flagged non-nullable in both directions.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // With RespectNullableAnnotations enabled, a null array on write is rejected.
            properties[4].IsGetNullable = false;
            // With RespectNullableAnnotations enabled, a JSON null on read is rejected. Signature,
            // the other byte[] entry, carries neither flag.
            properties[4].IsSetNullable = false;

            // GasLimit has no NumberHandling of its own, so options.NumberHandling decides whether
            // it may be read from or written as a JSON string. Under the default strict handling,
            // a quoted value such as "21000" fails to read unless a ulong converter from the
            // options accepts it.
            JsonPropertyInfoValues<ulong> info5 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).GasLimit,
                Setter = static (obj, value) => ((BlockForRpc)obj).GasLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("GasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), [], null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Same shape as GasLimit. Being a plain ulong it is always written, except that
            // WhenWritingDefault in the options drops a value of 0.
            JsonPropertyInfoValues<ulong> info6 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).GasUsed,
                Setter = static (obj, value) => ((BlockForRpc)obj).GasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("GasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), [], null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // JsonIgnoreCondition.Never overrides any default ignore rule in the options, so Hash
            // is written even when null, producing a JSON null rather than omitting the member.
            // LogsBloom, Miner, Nonce and Number follow the same rule.
            JsonPropertyInfoValues<Hash256> info7 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Hash,
                Setter = static (obj, value) => ((BlockForRpc)obj).Hash = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Hash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // LogsBloom is always written, null included, and its format is whatever the options
            // resolve for Bloom.
            JsonPropertyInfoValues<Bloom> info8 = new JsonPropertyInfoValues<Bloom>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).LogsBloom,
                Setter = static (obj, value) => ((BlockForRpc)obj).LogsBloom = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogsBloom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("LogsBloom", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Bloom), [], null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Miner has the same Address type as Author but the opposite ignore rule: a null
            // Author disappears from output, while a null Miner is written as null.
            JsonPropertyInfoValues<Address> info9 = new JsonPropertyInfoValues<Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Miner,
                Setter = static (obj, value) => ((BlockForRpc)obj).Miner = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Miner",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Miner", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Address), [], null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // IgnoreCondition is null here, so unlike Hash, a null MixHash is written or omitted
            // according to options.DefaultIgnoreCondition; with WhenWritingNull in the options it
            // disappears from output.
            JsonPropertyInfoValues<Hash256?> info10 = new JsonPropertyInfoValues<Hash256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).MixHash,
                Setter = static (obj, value) => ((BlockForRpc)obj).MixHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MixHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("MixHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            // Nonce is the first entry with its own converter. A new BlockNonceConverter is passed
            // with the options to GetConverterForNullableProperty<ulong>, and the converter that
            // comes back handles this ulong? property in place of whatever the options would
            // choose. Because IgnoreCondition is Never, a Nonce member appears in the output even
            // when the value is null.
            JsonPropertyInfoValues<ulong?> info11 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = GetConverterForNullableProperty<ulong>(new Valteren.Facade.Eth.BlockNonceConverter(), options),
                Getter = static obj => ((BlockForRpc)obj).Nonce,
                Setter = static (obj, value) => ((BlockForRpc)obj).Nonce = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Nonce", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            // Number shares the ulong? type of Nonce and Step but has no converter of its own, so
            // its wire format comes entirely from the options. Never keeps the member in output
            // when it is null.
            JsonPropertyInfoValues<ulong?> info12 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Number,
                Setter = static (obj, value) => ((BlockForRpc)obj).Number = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Number", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            // ParentHash, ReceiptsRoot, Sha3Uncles, StateRoot and TransactionsRoot share one
            // pattern: default ignore rule, no converter, and both nullability flags cleared right
            // after creation.
            JsonPropertyInfoValues<Hash256> info13 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).ParentHash,
                Setter = static (obj, value) => ((BlockForRpc)obj).ParentHash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("ParentHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            // As with ExtraData, the two flags below make null an error in either direction only
            // when the options enable RespectNullableAnnotations.
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;

            // ReceiptsRoot has the same settings as ParentHash, so a change to one of these
            // root-hash entries usually belongs in all five.
            JsonPropertyInfoValues<Hash256> info14 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).ReceiptsRoot,
                Setter = static (obj, value) => ((BlockForRpc)obj).ReceiptsRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReceiptsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("ReceiptsRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
            properties[14].IsGetNullable = false;
            properties[14].IsSetNullable = false;

            // Sha3Uncles is non-nullable like the other root hashes. Its null handling on write
            // comes from the options' default ignore condition; the flags below add the
            // nullability check.
            JsonPropertyInfoValues<Hash256> info15 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Sha3Uncles,
                Setter = static (obj, value) => ((BlockForRpc)obj).Sha3Uncles = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Sha3Uncles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Sha3Uncles", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;

            // Signature is a byte[] like ExtraData but without nullability flags, so a null
            // Signature passes the RespectNullableAnnotations checks where a null ExtraData would
            // fail.
            JsonPropertyInfoValues<byte[]> info16 = new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Signature,
                Setter = static (obj, value) => ((BlockForRpc)obj).Signature = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Signature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Signature", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), [], null),
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

            // Size is a signed long, unlike the unsigned gas counters, so a negative value fits
            // this entry. Its number format again comes from the options.
            JsonPropertyInfoValues<long> info17 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Size,
                Setter = static (obj, value) => ((BlockForRpc)obj).Size = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), [], null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

            // StateRoot follows the root-hash pattern; its flags are cleared just below, like
            // ParentHash's.
            JsonPropertyInfoValues<Hash256> info18 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).StateRoot,
                Setter = static (obj, value) => ((BlockForRpc)obj).StateRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("StateRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            // Step obtains NullableRawULongConverter through
            // GetConverterForNullableProperty<ulong>, the same way Nonce gets BlockNonceConverter.
            // This gives Step a format of its own, apart from Number, BlobGasUsed and the other
            // ulong? entries without a converter. IgnoreCondition null leaves null handling to the
            // options.
            JsonPropertyInfoValues<ulong?> info19 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = GetConverterForNullableProperty<ulong>(new NullableRawULongConverter(), options),
                Getter = static obj => ((BlockForRpc)obj).Step,
                Setter = static (obj, value) => ((BlockForRpc)obj).Step = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Step",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Step", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

            // TotalDifficulty is a nullable UInt256 written only when it has a value. A null is
            // omitted, while any present value, zero included, is written. The reflection lookup
            // asks for typeof(UInt256?) to match the nullable value-type property.
            JsonPropertyInfoValues<UInt256?> info20 = new JsonPropertyInfoValues<UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).TotalDifficulty,
                Setter = static (obj, value) => ((BlockForRpc)obj).TotalDifficulty = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalDifficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("TotalDifficulty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256?), [], null),
            };
            properties[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);

            // Timestamp is a non-nullable UInt256, so it is always present in output unless the
            // options' default ignore condition drops default values; in that case a zero
            // Timestamp is omitted.
            JsonPropertyInfoValues<UInt256> info21 = new JsonPropertyInfoValues<UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Timestamp,
                Setter = static (obj, value) => ((BlockForRpc)obj).Timestamp = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Timestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256), [], null),
            };
            properties[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);

            // BaseFeePerGas is nullable but, unlike TotalDifficulty, has no ignore rule of its
            // own. With the library's default ignore condition a null is written as JSON null,
            // where a null TotalDifficulty would be omitted.
            JsonPropertyInfoValues<UInt256?> info22 = new JsonPropertyInfoValues<UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).BaseFeePerGas,
                Setter = static (obj, value) => ((BlockForRpc)obj).BaseFeePerGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("BaseFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256?), [], null),
            };
            properties[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);

            // No converter is attached, so the shape of Transactions in JSON is decided by the
            // metadata or converter the options resolve for BlockTransactions.
            JsonPropertyInfoValues<BlockTransactions> info23 = new JsonPropertyInfoValues<BlockTransactions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Transactions,
                Setter = static (obj, value) => ((BlockForRpc)obj).Transactions = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Transactions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(BlockTransactions), [], null),
            };
            properties[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);

            // TransactionsRoot is the last of the root hashes cleared for nullability below.
            JsonPropertyInfoValues<Hash256> info24 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).TransactionsRoot,
                Setter = static (obj, value) => ((BlockForRpc)obj).TransactionsRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("TransactionsRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);
            properties[24].IsGetNullable = false;
            properties[24].IsSetNullable = false;

            // Uncles is marked non-nullable in both directions. An empty array still satisfies
            // that and is written as [], while null is rejected when RespectNullableAnnotations is
            // on.
            JsonPropertyInfoValues<Hash256[]> info25 = new JsonPropertyInfoValues<Hash256[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Uncles,
                Setter = static (obj, value) => ((BlockForRpc)obj).Uncles = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uncles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Uncles", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256[]), [], null),
            };
            properties[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);
            properties[25].IsGetNullable = false;
            properties[25].IsSetNullable = false;

            // From here through slot 33, every entry uses WhenWritingNull. A block whose
            // Withdrawals, WithdrawalsRoot, BlobGasUsed, ExcessBlobGas, ParentBeaconBlockRoot,
            // RequestsHash, BlockAccessListHash and SlotNumber are all null therefore serializes
            // with none of these members present.
            JsonPropertyInfoValues<Withdrawal[]?> info26 = new JsonPropertyInfoValues<Withdrawal[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).Withdrawals,
                Setter = static (obj, value) => ((BlockForRpc)obj).Withdrawals = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("Withdrawals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Withdrawal[]), [], null),
            };
            properties[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);

            // A null WithdrawalsRoot is omitted on write. The entry carries no nullability flags,
            // so reading a JSON null into it is not rejected.
            JsonPropertyInfoValues<Hash256?> info27 = new JsonPropertyInfoValues<Hash256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).WithdrawalsRoot,
                Setter = static (obj, value) => ((BlockForRpc)obj).WithdrawalsRoot = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WithdrawalsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("WithdrawalsRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);

            // BlobGasUsed and ExcessBlobGas are ulong? without a converter. A value of 0 is not
            // null and is still written; only a missing value is omitted.
            JsonPropertyInfoValues<ulong?> info28 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).BlobGasUsed,
                Setter = static (obj, value) => ((BlockForRpc)obj).BlobGasUsed = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("BlobGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[28] = JsonMetadataServices.CreatePropertyInfo(options, info28);

            JsonPropertyInfoValues<ulong?> info29 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).ExcessBlobGas,
                Setter = static (obj, value) => ((BlockForRpc)obj).ExcessBlobGas = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcessBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("ExcessBlobGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[29] = JsonMetadataServices.CreatePropertyInfo(options, info29);

            // ParentBeaconBlockRoot, RequestsHash and BlockAccessListHash are skipped on write
            // when null. Their getters are not marked non-nullable, so under
            // RespectNullableAnnotations a null here is not an error the way a null StateRoot is.
            JsonPropertyInfoValues<Hash256> info30 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).ParentBeaconBlockRoot,
                Setter = static (obj, value) => ((BlockForRpc)obj).ParentBeaconBlockRoot = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentBeaconBlockRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("ParentBeaconBlockRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[30] = JsonMetadataServices.CreatePropertyInfo(options, info30);

            JsonPropertyInfoValues<Hash256> info31 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).RequestsHash,
                Setter = static (obj, value) => ((BlockForRpc)obj).RequestsHash = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestsHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("RequestsHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[31] = JsonMetadataServices.CreatePropertyInfo(options, info31);

            JsonPropertyInfoValues<Hash256> info32 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).BlockAccessListHash,
                Setter = static (obj, value) => ((BlockForRpc)obj).BlockAccessListHash = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockAccessListHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("BlockAccessListHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), [], null),
            };
            properties[32] = JsonMetadataServices.CreatePropertyInfo(options, info32);

            // SlotNumber fills index 33, the last position the 34-slot array allows, so a new
            // property needs a larger array before it can be added.
            JsonPropertyInfoValues<ulong?> info33 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BlockForRpc),
                Converter = null,
                Getter = static obj => ((BlockForRpc)obj).SlotNumber,
                Setter = static (obj, value) => ((BlockForRpc)obj).SlotNumber = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlotNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BlockForRpc).GetProperty("SlotNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), [], null),
            };
            properties[33] = JsonMetadataServices.CreatePropertyInfo(options, info33);

            // At this point all 34 slots are assigned, and the caller receives the entries in the
            // order they were filled.
            return properties;
        }
    }
}
