/*
 * Supplies System.Text.Json with precomputed member metadata for the RPC layer, so that members
 * are read and written through delegates rather than through reflection. The attributes on the
 * context set the options every resolved type shares: camelCase names, case-insensitive matching
 * on input, null members dropped on output, and public fields included. They also list the root
 * types the context can hand type info for. BlockHeaderPropInit builds the member contract for
 * Valteren.Core.BlockHeader as 35 JsonPropertyInfo entries, all created against the options the
 * caller passes in. Array order fixes the order in which members are written.
 */
namespace Valteren.JsonRpc;

// The options attribute fixes the contract for every type this context resolves: metadata-only
// mode, the camelCase naming policy on output, case-insensitive name matching on input, members
// holding null skipped when writing, and public fields serialized alongside properties.
// IncludeFields is what lets the two field-backed BlockHeader members at the end of
// BlockHeaderPropInit take part at all. Each JsonSerializable attribute registers one root type,
// so Hash256 and Hash256[] each need their own entry, and so do the read-only list interfaces.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Producers.PayloadAttributes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV2Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV5Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV6Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.NewPayloadWithWitnessV1Result))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV2))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.TransitionConfigurationV1))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Handlers.InclusionListBytes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.BitArray))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<byte[]>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Core.Crypto.Hash256>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV1>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV2>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobCellsAndProofs>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(object))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Builds BlockHeader's member list for the given options. The serializer uses this array both
    // to write members, in array order, and to bind incoming JSON names when reading. Every entry
    // sets PropertyName to the C# member name and leaves JsonPropertyName, Converter,
    // IgnoreCondition and NumberHandling null, so naming, converters, null skipping and number
    // format all come from the options and the context attributes. For example, ParentHash has no
    // override, so it is written as "parentHash" and on input also matches "ParentHash" or
    // "PARENTHASH".
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockHeaderPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of entries filled below: 35, in slots 0 through 34. If
        // a member is added without raising this number, its assignment throws
        // IndexOutOfRangeException the first time the contract is built.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[35];

        // GenesisBlockNumber has no setter, so it appears in output as "genesisBlockNumber", but a
        // value under that name in incoming JSON is never assigned. As a ulong, which is a value
        // type, it is never dropped by the WhenWritingNull default.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // This is the only entry with IsVirtual set to true. IsProperty true means the
            // attribute provider below looks the member up with GetProperty. It matches on name,
            // declared type and an empty index-parameter list, so an indexer or a property of
            // another type with the same name is never picked.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GenesisBlockNumber,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GenesisBlockNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GenesisBlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Converter is null, so CreatePropertyInfo leaves the choice of ulong converter to these
        // options. With no custom ulong converter registered, ulong is written as a plain JSON
        // number.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        // IsGenesis is a read-only bool, written as "isGenesis". A JSON value under that name is
        // ignored when reading, because there is no setter to receive it.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // Every Getter and Setter in this method casts the boxed object to BlockHeader, so the
            // serializer must only pass BlockHeader instances to them. The lambdas are static and
            // capture nothing, so they hold no state between calls.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).IsGenesis,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsGenesis",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("IsGenesis", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 1 follows GenesisBlockNumber in output. Moving an entry to another slot changes
        // where its member appears in the written JSON, but not whether it is accepted on input.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // ParentHash is the first writable entry. Its getter and setter both go through the
        // BlockHeader property, so reading JSON replaces the header's current value with whatever
        // the Hash256 converter from the options produces.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // Because Converter is null, formatting and parsing of Hash256 rest entirely on a
            // converter found through the options for that type. Nothing in this entry fixes the
            // text form.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ParentHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ParentHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Written as "parentHash". If the getter returns null, WhenWritingNull drops the member
        // from the output instead of writing a JSON null.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        // UnclesHash has the same shape as ParentHash: a writable Hash256, written as "unclesHash"
        // and matched case-insensitively on input.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The attribute provider passes typeof(Hash256) as the required return type, so
            // renaming the property or changing its type makes the lookup return null rather than
            // find some other member.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).UnclesHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).UnclesHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UnclesHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("UnclesHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Only stored in slot 3 here. Building this array does not call the getter or setter; they
        // are invoked later, when a BlockHeader is actually written or read.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        // Author is a writable Address, written as "author". Whatever converter the options hold
        // for Address decides its text form.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // Author and Beneficiary have independent getters and setters, so each is read and
            // assigned on its own even if the two hold the same address.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Author,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Author = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Author", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Its slot puts Author before Beneficiary and GasBeneficiary in the output.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        // Beneficiary is a writable Address, written as "beneficiary". On input, a value under any
        // casing of that name is assigned through the setter.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // The cast in the setter means an incoming Address is stored straight into the
            // existing header object; the serializer sets it on the instance it is filling and
            // never rebuilds the header for it.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Beneficiary,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Beneficiary = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Beneficiary",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Beneficiary", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 5, right after Author.
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

        // GasBeneficiary is a read-only Address, written as "gasBeneficiary". Since it has no
        // setter, a value under that name in input JSON is skipped and cannot change the header.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // Of the three Address members, only this one has Setter null, so only Author and
            // Beneficiary can be filled from JSON.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasBeneficiary,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasBeneficiary",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasBeneficiary", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 6. Its value is read through the getter each time a header is written.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

        // StateRoot is a writable Hash256, written as "stateRoot".
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // StateRoot, TxRoot and ReceiptsRoot are separate entries with their own delegates.
            // The serializer treats them independently, and any of them may be missing from input,
            // in which case the header keeps its current value for it.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).StateRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).StateRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StateRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("StateRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 7, starting the run of root hashes written one after another.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

        // TxRoot is a writable Hash256. The camelCase policy lowercases the leading capital, so it
        // is written as "txRoot".
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // Case-insensitive matching means an input key of "TXROOT" or "txroot" binds here as
            // well.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TxRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).TxRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TxRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TxRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 8.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

        // ReceiptsRoot is a writable Hash256, written as "receiptsRoot".
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The reflected lookup in the attribute provider runs only when something asks this
            // JsonPropertyInfo for its attributes, not on every read or write.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ReceiptsRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ReceiptsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReceiptsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ReceiptsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 9.
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

        // Bloom is a writable member of type Bloom, written as "bloom". Its text form comes from
        // whatever converter the options supply for Bloom.
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
        {
            // The declared type in the attribute lookup is Bloom itself, so a property named Bloom
            // with a different type would not be matched.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Bloom,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Bloom = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Bloom",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Bloom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Bloom), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 10, between the receipts root and the block number.
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

        // Number is a writable ulong, written as "number". With NumberHandling null, the options
        // decide whether quoted numbers are accepted on input. Under default options, only JSON
        // numbers from 0 to 18446744073709551615 parse; a negative or larger value fails
        // deserialization.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // Number, GasUsed, GasLimit and Timestamp share this ulong shape: writable, never
            // dropped by the null rule, and formatted by the options' ulong handling.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Number,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Number = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 11.
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

        // GasUsed is a writable ulong, written as "gasUsed".
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // Nothing here links GasUsed to GasLimit. The serializer assigns each value as it
            // reads it, without comparing them.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 12.
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

        // GasLimit is a writable ulong, written as "gasLimit".
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // Same attribute-lookup shape as the other ulong properties: name, ulong return type
            // and no index parameters.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasLimit = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 13.
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

        // GasUsedPerDimension is a writable nullable pair of ulongs, written as
        // "gasUsedPerDimension". When it has no value, WhenWritingNull leaves the member out of
        // the output entirely.
        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<(ulong, ulong)?>
        {
            // How the two tuple items are laid out in JSON is up to the type info for (ulong,
            // ulong). This entry only says that the member is nullable and writable.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasUsedPerDimension,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasUsedPerDimension = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsedPerDimension",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasUsedPerDimension", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof((ulong, ulong)?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 14. Since it can be skipped on output, the members after it may follow
        // GasLimit directly.
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

        // Timestamp is a writable ulong, written as "timestamp". It is the only timestamp member
        // that can be filled from input.
        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // It has the same ulong shape as Number and GasUsed, so the options decide its number
            // format.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Timestamp = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 15, directly before TimestampDate, so the two are written next to each
        // other.
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

        // TimestampDate is a read-only DateTime, written as "timestampDate". A value under that
        // name in input is ignored, so Timestamp alone decides the header's time on read.
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
        {
            // With no DateTime converter in the options, the built-in DateTime converter writes it
            // as an ISO 8601 string.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TimestampDate,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TimestampDate",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TimestampDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 16.
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

        // ExtraData is a writable byte[], written as "extraData". With the built-in byte[]
        // converter it appears as a Base64 string.
        var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            // Both delegates work on the array reference itself. The getter hands the header's
            // array to the writer, and the setter stores the array the reader produced.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ExtraData,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ExtraData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ExtraData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 17. This is the only slot that gets further settings after creation.
        properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);
        // Marks the getter as non-nullable. When the options respect nullable annotations, writing
        // a header whose ExtraData is null throws; otherwise this flag has no effect.
        properties[17].IsGetNullable = false;
        // Marks the setter as non-nullable. When the options respect nullable annotations, a JSON
        // null for extraData is rejected on read instead of being assigned.
        properties[17].IsSetNullable = false;

        // MixHash is a writable Hash256, written as "mixHash".
        var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // MixHash has a setter and Random, the next entry, does not, so only MixHash is filled
            // from incoming JSON.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).MixHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).MixHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MixHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("MixHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 18.
        properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

        // Random is a read-only Hash256, written as "random". An input value under that name is
        // skipped.
        var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The attribute lookup for Random still requires Hash256 as the return type, even
            // though the member has no setter.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Random,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Random",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Random", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 19.
        properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

        // Nonce is a writable ulong, written as "nonce". Its number format is set by the options,
        // because NumberHandling is null here.
        var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // Same ulong shape as Number: never dropped by WhenWritingNull and range-checked on
            // read by the ulong converter.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Nonce,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Nonce = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 20.
        properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);

        // Hash is a writable Hash256, written as "hash". On input it is assigned like any other
        // member, and nothing here checks it against the other fields.
        var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The setter stores whatever Hash256 the converter produced, so the header's Hash
            // after reading is exactly the value that was in the JSON.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Hash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 21.
        properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);

        // TotalDifficulty is a writable nullable UInt256, written as "totalDifficulty". When it
        // has no value, the member is left out of the output.
        var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            // Since UInt256 appears here inside Nullable, it is a value type. Only the nullable
            // wrapper lets this member be skipped; the non-nullable UInt256 fields at the end are
            // always written.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TotalDifficulty,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).TotalDifficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalDifficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TotalDifficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 22.
        properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);

        // WithdrawalsRoot is a writable Hash256, written as "withdrawalsRoot". If its getter
        // returns null, the null rule drops the member from the output.
        var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // It has the same shape as the other root hashes: writable, no per-member converter,
            // and matched case-insensitively.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).WithdrawalsRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).WithdrawalsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WithdrawalsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("WithdrawalsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 23. From here through slot 29, the members can each be absent from the
        // output when they are null.
        properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);

        // ParentBeaconBlockRoot is a writable Hash256, written as "parentBeaconBlockRoot". The
        // camelCase policy changes only the leading capital.
        var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // Its attribute lookup depends on the exact name and type strings. Renaming the
            // property without changing this entry makes the provider return null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 24.
        properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);

        // RequestsHash is a writable Hash256, written as "requestsHash".
        var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The getter and setter go straight through the property, so any logic inside the
            // property runs on every read and write.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).RequestsHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).RequestsHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RequestsHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("RequestsHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 25.
        properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);

        // BlockAccessListHash is a writable Hash256, written as "blockAccessListHash".
        // Case-insensitive input also accepts "BlockAccessListHash".
        var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // It has the same Hash256 shape as the roots above, with its converter resolved from
            // the options.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BlockAccessListHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BlockAccessListHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockAccessListHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("BlockAccessListHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 26.
        properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);

        // BlobGasUsed is a writable nullable ulong, written as "blobGasUsed". When it has no
        // value, the member is skipped on output; a JSON null on input sets it to no value.
        var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            // BlobGasUsed, ExcessBlobGas and SlotNumber share this nullable-ulong shape. Each can
            // be absent from input independently, in which case the header keeps its current value
            // for it.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BlobGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BlobGasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 27.
        properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info27);

        // ExcessBlobGas is a writable nullable ulong, written as "excessBlobGas". Like
        // BlobGasUsed, it is omitted from output when null.
        var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            // The attribute lookup uses typeof(ulong?) as the return type, so a plain ulong
            // property with this name would not match.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ExcessBlobGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 28.
        properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info28);

        // SlotNumber is a writable nullable ulong, written as "slotNumber" and omitted from output
        // when null.
        var info29 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            // It has the same nullable shape as the two blob-gas members above.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).SlotNumber,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).SlotNumber = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SlotNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("SlotNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 29, the last of the nullable members.
        properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info29);

        // HasBody is a read-only bool, written as "hasBody". It is never assigned from input.
        var info30 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // HasBody and HasTransactions both have Setter null, so output carries their values
            // but input cannot change them.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).HasBody,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 30.
        properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info30);

        // HasTransactions is a read-only bool, written as "hasTransactions". A value under that
        // name in input is skipped.
        var info31 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // Its lookup matches the same way as HasBody: by name, bool return type and no index
            // parameters.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).HasTransactions,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasTransactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("HasTransactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 31.
        properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info31);

        // IsPostMerge is a writable bool, written as "isPostMerge". It is the only bool member
        // here with a setter, so it is the only one a JSON value can change.
        var info32 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // A bool is a value type, so it is always written. A JSON string such as "true" is not
            // accepted for it under the default bool handling.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).IsPostMerge,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).IsPostMerge = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsPostMerge",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("IsPostMerge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Stored in slot 32.
        properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info32);

        // Difficulty is a public field of type UInt256, written as "difficulty". It is included
        // only because the options set IncludeFields; without that, it would be neither written
        // nor read.
        var info33 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // IsProperty false makes the attribute provider use GetField with just the name and
            // binding flags, since a field has no index parameters to match. The getter and setter
            // read and assign the field directly.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Difficulty,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Difficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetField("Difficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // Stored in slot 33. As a non-nullable value type, Difficulty is always written, with no
        // null skipping.
        properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info33);

        // BaseFeePerGas is the second public UInt256 field, written as "baseFeePerGas". It relies
        // on IncludeFields in the same way as Difficulty.
        var info34 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // Its setter assigns the field directly, so an incoming value replaces the stored
            // UInt256 without going through any property logic.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BaseFeePerGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetField("BaseFeePerGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // Stored in the last slot, 34, which fills the 35-element array exactly.
        properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info34);

        // The filled array is returned in slot order. The serializer writes members in this order,
        // with read-only ones included and null nullable ones skipped. On input, binding is by
        // case-insensitive name, so order does not matter there.
        return properties;
    }
}
