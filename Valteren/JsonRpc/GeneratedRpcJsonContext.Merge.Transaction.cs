/*
 * Builds the System.Text.Json contract for Transaction as one JsonPropertyInfo per member, 53 in
 * all, collected into an array that the serializer walks when writing and reading a transaction.
 * Each member is described by a JsonPropertyInfoValues<T> record. Its static getter and setter
 * lambdas cast the boxed instance to Transaction and touch the member directly, so no reflection
 * runs per value. JsonMetadataServices.CreatePropertyInfo binds each record to the options passed
 * in, so the returned array belongs to those options. Of the 53 entries, 32 are both read and
 * written, 17 have no setter and are only written, and 4 are always ignored.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus;
using Valteren.Consensus.Producers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Core.Extensions;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds a fresh array on every call and keeps no state of its own; the only input is
        /// options, which each CreatePropertyInfo call captures. Converter is null in every entry
        /// below, so no converter is fixed here. The converter for each member is looked up from
        /// options when the contract is configured: first the registered converters, then the type
        /// info resolver. So UInt256, Hash256, Address, Signature, AccessList and the other domain
        /// types must be resolvable through options for the contract to serialize at all.
        /// </summary>
        static JsonPropertyInfo[] TransactionPropInit(JsonSerializerOptions options)
        {
            // The size 53 matches the records info0 to info52 built below, and slot i always
            // receives record infoi. No Order is assigned to any entry after creation, so the
            // index order is the order in which members are written. For example, ChainId at 0
            // comes out first and MayHaveNetworkForm at 51 comes out last among the written ones.
            // Adding or removing a member means changing this size and the following indices
            // together. Otherwise a slot is left null or an assignment throws
            // IndexOutOfRangeException.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[53];

            // ChainId is a nullable ulong with the default ignore condition, so a null value is
            // written as JSON null. The only exception is when options.DefaultIgnoreCondition is
            // set to skip nulls. On read, a JSON number or null is passed to the setter. The
            // getter and setter are static lambdas that capture nothing. Each one casts obj to
            // Transaction, so passing any other type throws InvalidCastException.
            JsonPropertyInfoValues<ulong?> info0 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).ChainId,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).ChainId = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("ChainId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the record into a JsonPropertyInfo tied to options.
            // JsonPropertyName is null, so the JSON key is PropertyName after
            // options.PropertyNamingPolicy is applied. For example, with a camel-case policy
            // "ChainId" is written and matched as "chainId", and with no policy it stays
            // "ChainId". Matching on read is case-sensitive unless
            // options.PropertyNameCaseInsensitive is true.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // TxType is an enum with no converter fixed here. Without a string-enum converter in
            // options, it is written as its underlying number, for example 2 and not a name.
            // Reading then accepts that number. If options do register a string-enum converter,
            // both directions switch to names, and numeric input is accepted only if that
            // converter allows integers.
            JsonPropertyInfoValues<global::Valteren.Core.TxType> info1 = new JsonPropertyInfoValues<global::Valteren.Core.TxType>
            {
                // AttributeProviderFactory finds the member by name, by binding flags that cover
                // public and non-public instance members, by exact return type and by an empty
                // index-parameter list. If Transaction renames this member or changes its type,
                // GetProperty returns null and no attributes are found. The factory runs only when
                // attributes are requested, never once per serialized value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Type,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Type", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.TxType), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 1, so Type is written directly after ChainId. It is read wherever
            // its key appears in the input, because reading matches keys by name, not by position.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // IsAnchorTx is a settable bool. A JSON key that is absent from the input leaves
            // whatever value the instance already has, because the setter runs only for keys that
            // are present. So a missing flag is not the same as an explicit false unless the
            // constructor also starts it at false.
            JsonPropertyInfoValues<bool> info2 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsAnchorTx,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsAnchorTx = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsAnchorTx",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsAnchorTx", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // NumberHandling is default in every entry, so options.NumberHandling alone decides
            // whether numeric members may be read from JSON strings or written as strings. Bool
            // members such as IsAnchorTx are never affected by that setting.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // SourceHash is a settable Hash256. Its JSON shape, such as a hex string or an object,
            // comes entirely from whatever converter or type info options give for Hash256.
            // Nothing in this record decides that shape.
            JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> info3 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // IsVirtual records whether the member is virtual. The serializer uses this when
                // it reconciles same-named members along a type hierarchy. Only
                // PersistedExpiryDeadline and PersistedPaymaster set it to true in this array.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SourceHash,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).SourceHash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SourceHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SourceHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Mint is a non-nullable UInt256, so there is always a value to write. A zero value is
            // written, not skipped, unless options.DefaultIgnoreCondition is WhenWritingDefault.
            // Its text form depends on the UInt256 converter in options.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info4 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Mint,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Mint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Mint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Mint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 4 sits between SourceHash and IsOPSystemTransaction, so Mint is written
            // between those two keys.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // IsOPSystemTransaction is a settable bool. Its key is derived from PropertyName and
            // the naming policy in the same way as every other entry here.
            JsonPropertyInfoValues<bool> info5 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsOPSystemTransaction,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsOPSystemTransaction = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsOPSystemTransaction",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsOPSystemTransaction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Nonce is a settable ulong. With default number handling it must be a JSON number in
            // the range 0 to 18446744073709551615. For example, 18446744073709551616 or -1 makes
            // the read fail with a JsonException. If options allow reading from strings, "5" is
            // accepted as 5.
            JsonPropertyInfoValues<ulong> info6 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Nonce,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Nonce = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Nonce", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The ulong members Nonce, GasLimit and PoolIndex all follow the same number rules. A
            // change to options.NumberHandling changes all three at once.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // GasPrice is a settable UInt256. This differs from MaxPriorityFeePerGas and
            // MaxFeePerGas below, which have no setter, so GasPrice is the only fee in this group
            // of three that takes a value from JSON input.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info7 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasPrice,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasPrice = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasPrice", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // GasBottleneck is a nullable UInt256. A null goes to and from JSON null without
            // calling the UInt256 converter. A non-null value is passed through that converter in
            // both directions.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info8 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasBottleneck,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasBottleneck = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasBottleneck",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasBottleneck", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            // MaxPriorityFeePerGas has a getter but a null Setter, so it is written but never
            // read. On input its key is skipped, and the value sent never reaches the instance. If
            // options.IgnoreReadOnlyProperties is true, it is also left out of output, like every
            // other entry here without a setter.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info9 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                // Because only the getter is wired, the output shows whatever the getter returns
                // at the moment of writing. Nothing stored by this contract is involved.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxPriorityFeePerGas,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxPriorityFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxPriorityFeePerGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            // DecodedMaxFeePerGas is settable and sits next to the read-only MaxFeePerGas. Of the
            // two, only this one is assigned during deserialization.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info10 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).DecodedMaxFeePerGas,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).DecodedMaxFeePerGas = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DecodedMaxFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("DecodedMaxFeePerGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            // MaxFeePerGas has no setter, so it is written from the getter and its key is skipped
            // on read.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info11 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFeePerGas,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFeePerGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            // SupportsAccessList starts a run of six bools at indices 12 to 17:
            // SupportsAccessList, Supports1559, SupportsBlobs, SupportsAuthorizationList,
            // SupportsFrames and CarriesBlobs. None of them has a setter. They appear in output,
            // but matching keys in input are dropped, so their values cannot be set through JSON.
            JsonPropertyInfoValues<bool> info12 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsAccessList,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsAccessList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 12 is written directly after MaxFeePerGas at index 11. The six read-only flags
            // are therefore grouped together in the output.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            // Supports1559 has no setter. The value written is whatever the getter yields when
            // serialization reaches index 13.
            JsonPropertyInfoValues<bool> info13 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Supports1559,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Supports1559",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Supports1559", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

            // SupportsBlobs has no setter, so input for it is skipped. Its output comes from the
            // getter.
            JsonPropertyInfoValues<bool> info14 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsBlobs,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsBlobs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsBlobs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

            // SupportsAuthorizationList has no setter, so it is written only and never read back
            // from JSON.
            JsonPropertyInfoValues<bool> info15 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsAuthorizationList,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsAuthorizationList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsAuthorizationList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

            // SupportsFrames has no setter, so it is written only. Any key with this name in the
            // input is skipped.
            JsonPropertyInfoValues<bool> info16 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsFrames,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SupportsFrames",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsFrames", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

            // CarriesBlobs, the last of the six read-only flags, is also written from the getter
            // and ignored on read.
            JsonPropertyInfoValues<bool> info17 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).CarriesBlobs,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CarriesBlobs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("CarriesBlobs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);

            // GasLimit is a settable ulong and follows the same number rules as Nonce. For
            // example, a JSON value of 21000 reads as 21000.
            JsonPropertyInfoValues<ulong> info18 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasLimit,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasLimit = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasLimit", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

            // SpentGas has no getter and no setter, and its IgnoreCondition is Always. It never
            // appears in output, and a matching key in input is skipped, whatever
            // options.DefaultIgnoreCondition says. The entry is still created so that the contract
            // lists the member.
            JsonPropertyInfoValues<ulong> info19 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SpentGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SpentGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 19 holds an ignored entry. It affects neither output nor input, but it still
            // takes a slot, which is why the array needs all 53 positions.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

            // BlockGasUsed is ignored in the same way as SpentGas. Because Always takes priority
            // over every option, changing options cannot make it appear.
            JsonPropertyInfoValues<ulong> info20 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("BlockGasUsed", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);

            // To is a settable Address. Its JSON form, and whether a missing or null value is
            // accepted, depend on the Address converter or type info that options provide.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info21 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).To,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).To = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "To",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("To", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 21 places To directly after the two ignored gas entries. Since those entries
            // write nothing, To follows GasLimit in the output.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);

            // Value is a settable UInt256. ValueRef, the next entry, is always ignored, so Value
            // is the only one of the two names that appears in JSON.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info22 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Value,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Value = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Value", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);

            // ValueRef has no accessors and uses Always. It is never read or written, and its
            // matching key in input is skipped.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info23 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ValueRef",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("ValueRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);

            // Data is a ReadOnlyMemory<byte>, which System.Text.Json writes as a Base64 string and
            // reads back from one. For example, the bytes 0x01 0x02 are written as "AQI=". An
            // empty buffer is written as "", not null.
            JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>> info24 = new JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Data,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Data = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Data", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Data at index 24 is written after ValueRef's empty slot. In output it therefore
            // directly follows Value.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);

            // SenderAddress is settable. A value in JSON is assigned as given, and this contract
            // does not derive it from the signature.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info25 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).SenderAddress,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).SenderAddress = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SenderAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SenderAddress", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);

            // Signature is settable. Its nested JSON shape comes from the converter or type info
            // that options supply for Signature.
            JsonPropertyInfoValues<global::Valteren.Core.Crypto.Signature> info26 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Signature>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Signature,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Signature = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Signature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Signature", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Signature), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);

            // IsSigned has no setter. It is written from the getter, and any value for it in input
            // is skipped.
            JsonPropertyInfoValues<bool> info27 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsSigned,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsSigned",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsSigned", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info27);

            // IsContractCreation has no setter, so it is output only and is not restored by
            // deserialization.
            JsonPropertyInfoValues<bool> info28 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsContractCreation,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsContractCreation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsContractCreation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info28);

            // IsMessageCall has no setter. It is written and never assigned from JSON.
            JsonPropertyInfoValues<bool> info29 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsMessageCall,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsMessageCall",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsMessageCall", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info29);

            // CreatesTopLevelContract has no setter, so it is written from the getter and dropped
            // on read.
            JsonPropertyInfoValues<bool> info30 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).CreatesTopLevelContract,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatesTopLevelContract",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("CreatesTopLevelContract", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info30);

            // HasAuthorizationList has no setter. It is written, while the settable
            // AuthorizationList at index 40 is the member that actually takes input.
            JsonPropertyInfoValues<bool> info31 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).HasAuthorizationList,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HasAuthorizationList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("HasAuthorizationList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info31);

            // Hash is settable. The setter receives the JSON value as given, and this contract
            // does not compute it from the other members.
            JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> info32 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Hash,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Hash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Hash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info32);

            // Timestamp is a settable UInt256, converted by the same UInt256 converter as Mint,
            // GasPrice and Value.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info33 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Timestamp,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Timestamp = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Timestamp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info33);

            // DataLength is an int with no setter. It is written from the getter, and a value sent
            // for it is ignored, so it cannot disagree with Data through input.
            JsonPropertyInfoValues<int> info34 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).DataLength,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DataLength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("DataLength", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info34);

            // AccessList is settable. Its nested layout comes from whatever options resolve for
            // AccessList.
            JsonPropertyInfoValues<global::Valteren.Core.Eip2930.AccessList> info35 = new JsonPropertyInfoValues<global::Valteren.Core.Eip2930.AccessList>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).AccessList,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).AccessList = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("AccessList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Eip2930.AccessList), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info35);

            // MaxFeePerBlobGas is a nullable UInt256, so null reads and writes as JSON null
            // without calling the converter.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info36 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFeePerBlobGas,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).MaxFeePerBlobGas = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxFeePerBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFeePerBlobGas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info36);

            // MaxFee is a settable non-nullable UInt256. Zero is written unless options ignore
            // default values.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info37 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFee,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).MaxFee = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxFee",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFee", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info37);

            // BlobVersionedHashes is a jagged byte array. The outer array becomes a JSON array,
            // and each inner byte[] becomes a Base64 string. For example, one entry of 0x01 0x02
            // is written as ["AQI="]. A null outer array is written as null.
            JsonPropertyInfoValues<byte[][]> info38 = new JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).BlobVersionedHashes,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).BlobVersionedHashes = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlobVersionedHashes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("BlobVersionedHashes", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info38);

            // NetworkWrapper is declared as object. On write, the serializer uses the runtime type
            // of the stored value, so that type decides the output. On read there is no concrete
            // type to target, so the setter receives a JsonElement or null, not an instance of the
            // type that was written.
            JsonPropertyInfoValues<object> info39 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).NetworkWrapper,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).NetworkWrapper = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NetworkWrapper",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("NetworkWrapper", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(object), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info39);

            // AuthorizationList is a settable array of AuthorizationTuple. Each element uses the
            // type info options resolve for AuthorizationTuple, and a null array maps to JSON
            // null.
            JsonPropertyInfoValues<global::Valteren.Core.AuthorizationTuple[]> info40 = new JsonPropertyInfoValues<global::Valteren.Core.AuthorizationTuple[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).AuthorizationList,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).AuthorizationList = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AuthorizationList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("AuthorizationList", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.AuthorizationTuple[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[40] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info40);

            // Frames is a settable TxFrame array. Its elements are read and written through
            // TxFrame's contract as resolved from options.
            JsonPropertyInfoValues<global::Valteren.Core.TxFrame[]> info41 = new JsonPropertyInfoValues<global::Valteren.Core.TxFrame[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).Frames,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Frames = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Frames",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Frames", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.TxFrame[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[41] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info41);

            // FrameSignatures is a settable TxFrameSignature array, handled element by element in
            // the same way as Frames.
            JsonPropertyInfoValues<global::Valteren.Core.TxFrameSignature[]> info42 = new JsonPropertyInfoValues<global::Valteren.Core.TxFrameSignature[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).FrameSignatures,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).FrameSignatures = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FrameSignatures",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("FrameSignatures", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.TxFrameSignature[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[42] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info42);

            // PayerAddress is a settable Address, converted like To and SenderAddress.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info43 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).PayerAddress,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PayerAddress = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PayerAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PayerAddress", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[43] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info43);

            // PayerExposure is a nullable UInt256 and settable. Null round-trips as JSON null.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info44 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).PayerExposure,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PayerExposure = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PayerExposure",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PayerExposure", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[44] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info44);

            // PersistedExpiryDeadline is one of the two entries with IsVirtual true, and it has no
            // setter. Its getter calls through the virtual member, so output reflects any override
            // on the runtime type. Input for it is dropped.
            JsonPropertyInfoValues<ulong?> info45 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).PersistedExpiryDeadline,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PersistedExpiryDeadline",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PersistedExpiryDeadline", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[45] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info45);

            // PersistedPaymaster is the other virtual entry without a setter. Output comes from
            // the possibly overridden getter, and a key for it in input is skipped.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info46 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).PersistedPaymaster,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PersistedPaymaster",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PersistedPaymaster", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[46] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info46);

            // NonceKeys is a settable UInt256 array. Each element goes through the UInt256
            // converter. An empty array is written as [], and a null array as null.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256[]> info47 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).NonceKeys,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).NonceKeys = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NonceKeys",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("NonceKeys", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[47] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info47);

            // FrameCalldataStats is a (int, int) value tuple. Its two elements are the public
            // fields Item1 and Item2, so whether they appear in JSON depends on
            // options.IncludeFields. The keys are Item1 and Item2 because tuple element names
            // exist only at compile time.
            JsonPropertyInfoValues<(int, int)> info48 = new JsonPropertyInfoValues<(int, int)>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).FrameCalldataStats,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).FrameCalldataStats = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FrameCalldataStats",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("FrameCalldataStats", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof((int, int)), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[48] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info48);

            // IsServiceTransaction is a settable bool. As with the other flags, an absent key
            // leaves the existing value unchanged.
            JsonPropertyInfoValues<bool> info49 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsServiceTransaction,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsServiceTransaction = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsServiceTransaction",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsServiceTransaction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[49] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info49);

            // PoolIndex is a settable ulong and follows the same number rules as Nonce and
            // GasLimit.
            JsonPropertyInfoValues<ulong> info50 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).PoolIndex,
                Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PoolIndex = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PoolIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PoolIndex", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[50] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info50);

            // MayHaveNetworkForm has no setter. It is written from the getter and skipped on read.
            JsonPropertyInfoValues<bool> info51 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Transaction)obj).MayHaveNetworkForm,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MayHaveNetworkForm",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MayHaveNetworkForm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[51] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info51);

            // IsProperty false marks IntrinsicGasMemo as a field, not a property. With no getter,
            // no setter and Always, it takes no part in reading or writing. Its
            // AttributeProviderFactory returns null instead of performing a reflection lookup, so
            // no attributes can be read for it.
            JsonPropertyInfoValues<object> info52 = new JsonPropertyInfoValues<object>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Transaction),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IntrinsicGasMemo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };
            // Index 52 is the last slot of the 53-slot array. Every index from 0 to 52 has now
            // been assigned exactly once.
            properties[52] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info52);

            // Returns the completed array. Each of its infos is already bound to options, so the
            // array should only be used with that same options instance.
            return properties;
        }
    }
}
