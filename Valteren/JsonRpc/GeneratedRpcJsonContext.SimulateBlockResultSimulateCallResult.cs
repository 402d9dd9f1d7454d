/*
 * Builds the 34 System.Text.Json property entries used for a
 * SimulateBlockResult<SimulateCallResult>, all bound to one serializer options instance. The first
 * two entries are Calls and Traces, which are declared on the simulate result type. The other 32
 * are declared on BlockForRpc. Each entry fills a JsonPropertyInfoValues record with typed getter
 * and setter lambdas, an ignore condition, an optional custom converter and a lazy attribute
 * lookup. It then passes that record to JsonMetadataServices.CreatePropertyInfo, and some of the
 * resulting entries are then marked non-nullable. Each call allocates a fresh array, and every
 * slot index must stay in step with the fixed array size.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Fills a new array on every call, in slot order from 0 to 33, and keeps nothing between
    /// calls. The same options argument goes to every CreatePropertyInfo call and to both converter
    /// helpers, so all 34 entries are tied to that one options instance.
    /// </summary>
    private static JsonPropertyInfo[] SimulateBlockResultSimulateCallResultPropInit(JsonSerializerOptions options)
    {
        // The length 34 matches the infoN blocks below, info0 through info33. Adding or removing a
        // property means changing this size and renumbering the slots together. A slot index of 34
        // or more throws IndexOutOfRangeException, and filling fewer slots leaves trailing null
        // entries in the returned array.
        JsonPropertyInfo[] results = new JsonPropertyInfo[34];

        // Slot 0 describes Calls, a read-only collection of SimulateCallResult. The getter casts
        // the boxed object to the closed generic result type, so any other object type throws
        // InvalidCastException. The setter does not assign inline: it forwards the cast object and
        // the value to the __GenericAccessors_SimulateBlockResultSimulateCallResult_0 helper,
        // closed over SimulateCallResult. Under WhenWritingNull the key is left out of the output
        // whenever the collection is null.
        var info0 = new JsonPropertyInfoValues<IReadOnlyCollection<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>)obj).Calls,
            Setter = static (obj, value) => __GenericAccessors_SimulateBlockResultSimulateCallResult_0<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>.__set_SimulateBlockResultSimulateCallResult_Calls((Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>)obj, value),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Calls",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>).GetProperty("Calls", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyCollection<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>), Type.EmptyTypes, null),
        };
        // CreatePropertyInfo turns the plain description into a live JsonPropertyInfo bound to
        // options. Because Converter is null, the handling of
        // IReadOnlyCollection<SimulateCallResult> comes from what the options provide for that
        // type.
        results[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marking both directions non-nullable only has an effect when the options enable
        // RespectNullableAnnotations. Then a null Calls on write, or a JSON null for Calls on
        // read, makes the serializer throw instead of passing null through. These flags are set
        // here, before the array is returned, while the entry can still be changed.
        results[0].IsGetNullable = false;
        results[0].IsSetNullable = false;

        // Slot 1 describes Traces, which has the same collection type as Calls but Setter = null.
        // A "Traces" value in input JSON therefore has no setter to be assigned through, and only
        // the getter path is used when writing.
        var info1 = new JsonPropertyInfoValues<IReadOnlyCollection<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>)obj).Traces,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Traces",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>).GetProperty("Traces", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyCollection<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>), Type.EmptyTypes, null),
        };
        // Only IsGetNullable is set, because there is no setter for a nullability rule to apply
        // to. Under RespectNullableAnnotations a null Traces returned by the getter is treated as
        // a violation.
        results[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        results[1].IsGetNullable = false;

        // From slot 2 onward every DeclaringType is BlockForRpc, and every getter and setter casts
        // obj to BlockForRpc. The object being handled must therefore be a BlockForRpc or a type
        // derived from it. Author is an Address and is dropped from output whenever it is null.
        var info2 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Author,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Author = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Author", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Address), Type.EmptyTypes, null),
        };
        // No nullability flags follow this entry, so Author may be null in either direction even
        // when RespectNullableAnnotations is on.
        results[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // IgnoreCondition = null gives no per-property rule, so Difficulty follows the options'
        // DefaultIgnoreCondition. UInt256 is a value type and can never be null. Only a
        // WhenWritingDefault setting could omit Difficulty, and then only when it equals
        // default(UInt256).
        var info3 = new JsonPropertyInfoValues<UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Difficulty,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Difficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Difficulty", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(UInt256), Type.EmptyTypes, null),
        };
        // Each AttributeProviderFactory is a static lambda that finds the property by name,
        // instance scope, public or non-public visibility, exact property type and no index
        // parameters. It runs only when the serializer asks for that property's attributes. If the
        // property were renamed or its type changed, GetProperty would return null.
        results[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // PropertyName holds the CLR name, and with JsonPropertyName null the JSON key is derived
        // from it by the options' PropertyNamingPolicy. With no policy set, the CLR name is used
        // unchanged. For example, a camel-case policy turns "ExtraData" into "extraData", while no
        // policy leaves "ExtraData".
        var info4 = new JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).ExtraData,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).ExtraData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("ExtraData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), Type.EmptyTypes, null),
        };
        // With no converter given, ExtraData uses the options' byte[] handling. By default
        // System.Text.Json writes a byte array as a base64 string unless the options register
        // another converter.
        results[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        // ExtraData and Signature (slot 16) are both byte[] with no ignore rule, but only
        // ExtraData gets non-nullable flags. Under RespectNullableAnnotations a null ExtraData
        // fails in either direction, while a null Signature is accepted.
        results[4].IsGetNullable = false;
        results[4].IsSetNullable = false;

        // GasLimit and GasUsed (slot 6) are plain ulong values with no converter and no ignore
        // rule. NumberHandling = null means they use the options' number handling, so by default
        // they are written as JSON numbers, not strings, unless the options register a converter
        // for ulong.
        var info5 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).GasLimit,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).GasLimit = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("GasLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), Type.EmptyTypes, null),
        };
        results[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        // Being a value type with no ignore rule, GasUsed can only be omitted by an options-level
        // WhenWritingDefault setting. For example, under that setting a GasUsed of 0 is left out,
        // while a GasLimit of 30000000 in slot 5 is still written.
        var info6 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).GasUsed,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).GasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("GasUsed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), Type.EmptyTypes, null),
        };
        results[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

        // JsonIgnoreCondition.Never keeps Hash in the output whatever the options'
        // DefaultIgnoreCondition says, so a null Hash still produces its key with a null value.
        // LogsBloom, Miner, Nonce and Number use the same rule, so their keys appear in every
        // object written with this metadata.
        var info7 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Hash,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Hash = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Hash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

        // LogsBloom is a Bloom with no custom converter on this entry, so its JSON form comes from
        // whatever the options provide for the Bloom type.
        var info8 = new JsonPropertyInfoValues<Bloom>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).LogsBloom,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).LogsBloom = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LogsBloom",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("LogsBloom", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Bloom), Type.EmptyTypes, null),
        };
        results[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

        // Miner and Author (slot 2) share the Address type but differ in their ignore rule. A null
        // Miner is written as null under Never, while a null Author is omitted under
        // WhenWritingNull.
        var info9 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Miner,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Miner = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Miner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Miner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Address), Type.EmptyTypes, null),
        };
        results[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

        // MixHash has no ignore rule and no nullability flags. A null MixHash is therefore
        // accepted in both directions and follows the options' default ignore behaviour, unlike
        // ParentHash and the other root hashes that come right after it.
        var info10 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).MixHash,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).MixHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MixHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("MixHash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

        // A BlockNonceConverter is passed, together with options, to
        // GetConverterForNullableProperty<ulong>. Its result fills the Converter of a
        // JsonPropertyInfoValues<ulong?>, so it must serve the ulong? property. A non-null Nonce
        // therefore takes its written form from that converter chain rather than from plain number
        // writing. Paired with Never, the key stays in output even when Nonce is null.
        var info11 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = GetConverterForNullableProperty<ulong>(new Valteren.Facade.Eth.BlockNonceConverter(), options),
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Nonce,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Nonce = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Nonce", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        // A new BlockNonceConverter instance is constructed every time this method runs, so this
        // code does not share one converter across calls or options instances.
        results[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

        // Number is a ulong? with no custom converter, so unlike Nonce it relies on the options'
        // ulong? handling. Under Never, a block without a number is still written with its Number
        // key set to null.
        var info12 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Number,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Number = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Number", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        results[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

        // ParentHash, ReceiptsRoot, Sha3Uncles, StateRoot and TransactionsRoot are all Hash256
        // with no ignore rule, and each is followed by both non-nullable flags. The withdrawals,
        // parent beacon, requests and access-list hashes further down are not.
        var info13 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).ParentHash,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).ParentHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("ParentHash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        // These flags change the JsonPropertyInfo itself and are applied before the array is
        // handed back. With RespectNullableAnnotations on, a null ParentHash on write, or a JSON
        // null for it on read, makes the serializer throw.
        results[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
        results[13].IsGetNullable = false;
        results[13].IsSetNullable = false;

        // ReceiptsRoot follows the same pattern as ParentHash: no converter, no per-property
        // ignore rule, and non-nullable flags set right after creation.
        var info14 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).ReceiptsRoot,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).ReceiptsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReceiptsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("ReceiptsRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
        results[14].IsGetNullable = false;
        results[14].IsSetNullable = false;

        // Sha3Uncles is another Hash256 treated like ParentHash, so under
        // RespectNullableAnnotations it must be present and non-null when reading and writing.
        var info15 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Sha3Uncles,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Sha3Uncles = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Sha3Uncles",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Sha3Uncles", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
        results[15].IsGetNullable = false;
        results[15].IsSetNullable = false;

        // Signature is a byte[] with no ignore rule and, unlike ExtraData, no nullability flags
        // after creation. A null Signature therefore follows the options' default ignore
        // behaviour.
        var info16 = new JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Signature,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Signature = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Signature",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Signature", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), Type.EmptyTypes, null),
        };
        results[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

        // Size is a long, the only signed integer among these 34 entries. It has no converter and
        // no number handling, so by default it is written as a plain JSON number, and the default
        // long handling accepts negative input values.
        var info17 = new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Size,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Size = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Size",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Size", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(long), Type.EmptyTypes, null),
        };
        results[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

        // StateRoot repeats the ParentHash pattern, with no converter, no ignore rule and both
        // non-nullable flags set after creation.
        var info18 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).StateRoot,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).StateRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StateRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("StateRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
        results[18].IsGetNullable = false;
        results[18].IsSetNullable = false;

        // Step gets a NullableRawULongConverter, passed through
        // GetConverterForNullableProperty<ulong> in the same way as Nonce. Because it has no
        // ignore rule, whether a null Step is written depends on the options' default rather than
        // being forced as it is for Nonce.
        var info19 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = GetConverterForNullableProperty<ulong>(new Valteren.Serialization.Json.NullableRawULongConverter(), options),
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Step,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Step = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Step",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Step", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        results[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

        // TotalDifficulty and BaseFeePerGas (slot 22) are both UInt256?, but only TotalDifficulty
        // is dropped when null. With default options, whose DefaultIgnoreCondition is Never, a
        // null BaseFeePerGas is written as null while a null TotalDifficulty leaves no key.
        var info20 = new JsonPropertyInfoValues<UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).TotalDifficulty,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).TotalDifficulty = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalDifficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("TotalDifficulty", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(UInt256?), Type.EmptyTypes, null),
        };
        results[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);

        // Timestamp is a non-nullable UInt256 like Difficulty. It is written in every case except
        // when the options ignore default values and the timestamp equals default(UInt256).
        var info21 = new JsonPropertyInfoValues<UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Timestamp,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Timestamp = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Timestamp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(UInt256), Type.EmptyTypes, null),
        };
        results[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);

        // BaseFeePerGas has no per-property ignore rule, so changing the options'
        // DefaultIgnoreCondition to WhenWritingNull would start omitting it when null.
        // TotalDifficulty is already omitted when null regardless of that setting.
        var info22 = new JsonPropertyInfoValues<UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).BaseFeePerGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("BaseFeePerGas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(UInt256?), Type.EmptyTypes, null),
        };
        results[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);

        // Transactions is a BlockTransactions with no converter here, so its JSON shape comes
        // entirely from what the options provide for that type. This entry only supplies access to
        // the property and its key.
        var info23 = new JsonPropertyInfoValues<Valteren.Facade.Eth.BlockTransactions>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Transactions,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Transactions = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Transactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Transactions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Valteren.Facade.Eth.BlockTransactions), Type.EmptyTypes, null),
        };
        results[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);

        // TransactionsRoot is the last of the five Hash256 entries given both non-nullable flags.
        var info24 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).TransactionsRoot,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).TransactionsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TransactionsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("TransactionsRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);
        results[24].IsGetNullable = false;
        results[24].IsSetNullable = false;

        // Uncles is a Hash256[] marked non-nullable in both directions. Under
        // RespectNullableAnnotations, a block with no uncles needs an empty array, since a null
        // array fails on both read and write.
        var info25 = new JsonPropertyInfoValues<Hash256[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Uncles,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Uncles = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Uncles",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Uncles", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256[]), Type.EmptyTypes, null),
        };
        results[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);
        results[25].IsGetNullable = false;
        results[25].IsSetNullable = false;

        // Withdrawals, WithdrawalsRoot, BlobGasUsed, ExcessBlobGas, ParentBeaconBlockRoot,
        // RequestsHash, BlockAccessListHash and SlotNumber (slots 26 to 33) all use
        // WhenWritingNull. A block that leaves them null is written without those keys, while an
        // empty Withdrawals array is still written as [].
        var info26 = new JsonPropertyInfoValues<Valteren.Core.Withdrawal[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).Withdrawals,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).Withdrawals = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Withdrawals",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("Withdrawals", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Valteren.Core.Withdrawal[]), Type.EmptyTypes, null),
        };
        results[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);

        // WithdrawalsRoot is a Hash256 like the root hashes above, but it gets no non-nullable
        // flags and is omitted when null. A block can therefore lack it without breaking the
        // RespectNullableAnnotations checks.
        var info27 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).WithdrawalsRoot,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).WithdrawalsRoot = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WithdrawalsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("WithdrawalsRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);

        // BlobGasUsed is omitted only when it is null, so a value of 0 is still written. Only the
        // absence of a value removes the key.
        var info28 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).BlobGasUsed,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).BlobGasUsed = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("BlobGasUsed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        results[28] = JsonMetadataServices.CreatePropertyInfo(options, info28);

        // ExcessBlobGas has no custom converter, so its non-null form follows the options' ulong?
        // handling. Nonce and Step, by contrast, get dedicated converters.
        var info29 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).ExcessBlobGas = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("ExcessBlobGas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        results[29] = JsonMetadataServices.CreatePropertyInfo(options, info29);

        // ParentBeaconBlockRoot is a Hash256 omitted from output when null and not flagged
        // non-nullable. Reading JSON without this key leaves the property at whatever value the
        // object's construction gave it.
        var info30 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).ParentBeaconBlockRoot = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("ParentBeaconBlockRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[30] = JsonMetadataServices.CreatePropertyInfo(options, info30);

        // RequestsHash follows the same rules as ParentBeaconBlockRoot: it is dropped when null,
        // has no custom converter and has no nullability flags.
        var info31 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).RequestsHash,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).RequestsHash = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RequestsHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("RequestsHash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[31] = JsonMetadataServices.CreatePropertyInfo(options, info31);

        // BlockAccessListHash is also dropped when null, so for blocks that leave it unset, output
        // contains no key for it at all.
        var info32 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).BlockAccessListHash,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).BlockAccessListHash = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockAccessListHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("BlockAccessListHash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(Hash256), Type.EmptyTypes, null),
        };
        results[32] = JsonMetadataServices.CreatePropertyInfo(options, info32);

        // SlotNumber fills slot 33, the last index a 34-element array holds. Any entry added after
        // it needs the array size raised to 35 and its own new slot index.
        var info33 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Facade.Eth.BlockForRpc),
            Converter = null,
            Getter = static obj => ((Valteren.Facade.Eth.BlockForRpc)obj).SlotNumber,
            Setter = static (obj, value) => ((Valteren.Facade.Eth.BlockForRpc)obj).SlotNumber = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SlotNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Facade.Eth.BlockForRpc).GetProperty("SlotNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), Type.EmptyTypes, null),
        };
        results[33] = JsonMetadataServices.CreatePropertyInfo(options, info33);

        // Every slot from 0 through 33 has been assigned by this point, so the returned array
        // holds no null entries and its order matches the infoN numbering.
        return results;
    }
}
