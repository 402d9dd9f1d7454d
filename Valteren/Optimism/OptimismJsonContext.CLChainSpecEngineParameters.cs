/*
 * Describes to System.Text.Json how each of the 38 public properties of
 * CLChainSpecEngineParameters is read and written. The single static method fills a fixed-size
 * array one index at a time. For each property it builds a JsonPropertyInfoValues<T> record
 * holding a typed getter, a setter or none, and naming and handling hints, then turns that record
 * into a JsonPropertyInfo bound to the caller's JsonSerializerOptions. Every hint left null here
 * (converter, ignore condition, number handling, JSON name) defers to those options, so the same
 * array behaves differently under different option sets. Three entries are narrowed to
 * non-nullable after creation, and reflection appears only inside the lazy attribute-provider
 * callbacks.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Optimism.CL;

namespace Valteren.Optimism;

internal partial class OptimismJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns one JsonPropertyInfo per serialized property of CLChainSpecEngineParameters, each
    /// created against the given options. Nothing is cached in this method: every call allocates a
    /// new array and new infos, so the caller decides how often that cost is paid. The getters and
    /// setters stored here are only kept, never invoked, while the array is built.
    /// </summary>
    private static JsonPropertyInfo[] CLChainSpecEngineParametersPropInit(JsonSerializerOptions options)
    {
        // The length 38 must equal the number of assignments below, indices 0 through 37. Adding a
        // property means growing this size and appending a new block. Otherwise the index write
        // throws IndexOutOfRangeException, or an unfilled entry stays null.
        var properties = new JsonPropertyInfo[38];
        // Index 0. The getter and setter are static lambdas over object, so the serializer can
        // call them without knowing the type. Each casts to CLChainSpecEngineParameters and would
        // throw InvalidCastException for any other instance. The write goes through the
        // __set_CLChainSpecEngineParameters_BatcherInboxAddress helper rather than assigning the
        // property inside the lambda, a pattern most entries below share.
        var info1 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).BatcherInboxAddress,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_BatcherInboxAddress((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BatcherInboxAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("BatcherInboxAddress", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // With Converter null, the converter for Address is taken from the options. With
        // JsonPropertyName null, the JSON key comes from PropertyName through
        // options.PropertyNamingPolicy. Under camel case BatcherInboxAddress is read and written
        // as batcherInboxAddress; with no policy it stays as written.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info1);
        // Index 1, the first ulong? member. A JSON null is stored as null rather than 0. An absent
        // key never reaches the setter, so the property keeps whatever value the object was
        // created with.
        var info2 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L2BlockTime,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L2BlockTime((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L2BlockTime",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L2BlockTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        // NumberHandling is null, so options.NumberHandling decides whether a quoted number such
        // as "2" is accepted. Under strict handling only a bare JSON number like 2 reads. A
        // negative value or one above ulong.MaxValue fails to read instead of wrapping.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info2);
        // Index 2 has the same shape as index 1; only the name, the getter target and the setter
        // helper change. The PropertyName string, the name given to GetProperty and the typeof
        // argument must all match the declaration, because the reflection lookup matches on name
        // and type.
        var info3 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SeqWindowSize,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_SeqWindowSize((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SeqWindowSize",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SeqWindowSize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        // IgnoreCondition is null here and in every entry, so options.DefaultIgnoreCondition
        // applies. With WhenWritingNull, a null SeqWindowSize is left out of the output instead of
        // being written as null.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info3);
        // Index 3 repeats the ulong? pattern. HasJsonInclude and IsExtensionData are false, so
        // this is an ordinary named member and not a catch-all for unknown keys.
        var info4 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).MaxSequencerDrift,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_MaxSequencerDrift((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxSequencerDrift",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("MaxSequencerDrift", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        // Every CreatePropertyInfo call receives the same options object. All 38 infos therefore
        // share its naming policy, its case sensitivity when matching keys on read, and its
        // converters.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info4);
        // Index 4 closes the leading run of ulong? values. Nothing in this method sets an Order on
        // any entry, so written output follows this array's sequence, not alphabetical order or
        // grouping by type.
        var info5 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).ChannelTimeoutBedrock,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_ChannelTimeoutBedrock((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ChannelTimeoutBedrock",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("ChannelTimeoutBedrock", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        // AttributeProviderFactory is a lambda, so its reflection lookup runs only when something
        // asks this info for its attributes, not while this method runs.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info5);
        // Index 5 starts the run of Address members that continues through index 27. All of them
        // keep Converter null, so one Address converter from the options serves every entry.
        // Changing how addresses look in JSON means changing that converter, not these blocks.
        var info6 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SystemConfigOwner,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_SystemConfigOwner((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemConfigOwner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SystemConfigOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // The trailing ! after GetProperty only suppresses a nullability warning and adds no
        // runtime check. A lookup that matches nothing hands null to whoever requested the
        // attributes.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info6);
        // Index 6. IsVirtual false is the flag the serializer consults when resolving same-named
        // members across a class hierarchy; IsProperty true marks a property rather than a field.
        var info7 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).ProxyAdminOwner,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_ProxyAdminOwner((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProxyAdminOwner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("ProxyAdminOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info7);
        // Index 7. DeclaringType names CLChainSpecEngineParameters in every block. If two entries
        // end up with the same JSON name after the naming policy is applied, building the type
        // info throws InvalidOperationException.
        var info8 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).Guardian,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_Guardian((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Guardian",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("Guardian", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info8);
        // Index 8. On read, setters run in the order keys appear in the JSON text, not in array
        // order. A __set_ helper here cannot rely on another member, such as Guardian at index 7,
        // having been assigned first.
        var info9 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).Challenger,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_Challenger((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Challenger",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("Challenger", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // No entry in this array has IsExtensionData set, so there is nowhere to keep unknown
        // keys. A key that matches no entry is skipped under the default UnmappedMemberHandling,
        // and makes reading fail when the options disallow unmapped members.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info9);
        // Index 9. Each __set_ helper is tied to one member by its name. Pairing a getter with
        // another member's helper would read one property but write a different one, so a value
        // would not survive a write-then-read round trip.
        var info10 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).Proposer,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_Proposer((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Proposer",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("Proposer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // On read, key matching uses the name after the naming policy and follows
        // options.PropertyNameCaseInsensitive. With a camel-case policy and case-sensitive
        // matching, an input key proposer binds to this entry but Proposer does not.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info10);
        var info11 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).UnsafeBlockSigner,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_UnsafeBlockSigner((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UnsafeBlockSigner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("UnsafeBlockSigner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // These Address entries leave IsGetNullable and IsSetNullable untouched, so the library's
        // default for the Address type applies. Indices 28 and 29 force both flags to false.
        properties[10] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info11);
        // Index 11. The JSON text is converted to an Address before the setter runs. If the
        // converter rejects it, reading stops with an exception, this setter is never called and
        // no partly filled object is returned.
        var info12 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).BatchSubmitter,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_BatchSubmitter((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BatchSubmitter",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("BatchSubmitter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[11] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info12);
        // Index 12. From here through index 27 the blocks differ only in member name and helper. A
        // new Address member is added by copying one block, giving it the next free index and
        // enlarging the array at the top of the method.
        var info13 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).AddressManager,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_AddressManager((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AddressManager",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("AddressManager", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[12] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info13);
        // Index 13. GetProperty is called with Public, NonPublic and Instance, so the lookup still
        // finds the member if its accessibility changes. A static property of the same name would
        // not match.
        var info14 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1CrossDomainMessengerProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1CrossDomainMessengerProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1CrossDomainMessengerProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1CrossDomainMessengerProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        // The attribute lookup passes an empty parameter-type array, which selects the plain
        // property and excludes any indexer.
        properties[13] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info14);
        // Index 14. The digits belong to the member name and must appear unchanged in
        // PropertyName, in the GetProperty string and in the helper name. Otherwise the three no
        // longer refer to the same member.
        var info15 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1ERC721BridgeProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1ERC721BridgeProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1ERC721BridgeProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1ERC721BridgeProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[14] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info15);
        var info16 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1StandardBridgeProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1StandardBridgeProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1StandardBridgeProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1StandardBridgeProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[15] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info16);
        // Index 16. The getter and setter lambdas are static and capture nothing, so building this
        // array creates no per-call closures.
        var info17 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L2OutputOracleProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L2OutputOracleProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L2OutputOracleProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L2OutputOracleProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[16] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info17);
        // Index 17. Under camel case this key is written and matched as
        // optimismMintableERC20FactoryProxy. Only the leading O is lowered, because the character
        // after it is already lower case.
        var info18 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).OptimismMintableERC20FactoryProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_OptimismMintableERC20FactoryProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OptimismMintableERC20FactoryProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("OptimismMintableERC20FactoryProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[17] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info18);
        var info19 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).OptimismPortalProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_OptimismPortalProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OptimismPortalProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("OptimismPortalProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[18] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info19);
        // Index 19. If a key appears twice in one JSON object, this setter is called twice under
        // default options and the later value is the one kept.
        var info20 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SystemConfigProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_SystemConfigProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemConfigProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SystemConfigProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[19] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info20);
        // Index 20. ProxyAdmin here and ProxyAdminOwner at index 6 are separate keys. Matching
        // compares whole names, so neither is treated as a prefix of the other.
        var info21 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).ProxyAdmin,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_ProxyAdmin((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProxyAdmin",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("ProxyAdmin", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[20] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info21);
        // Index 21. Getter values are read only during serialization; this method never calls any
        // getter or setter itself.
        var info22 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SuperchainConfig,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_SuperchainConfig((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SuperchainConfig",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SuperchainConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[21] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info22);
        var info23 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).AnchorStateRegistryProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_AnchorStateRegistryProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AnchorStateRegistryProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("AnchorStateRegistryProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[22] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info23);
        // Index 23. Under camel case DelayedWETHProxy becomes delayedWETHProxy. The policy stops
        // lowering after the leading D because the next character is already lower case, so WETH
        // keeps its capitals.
        var info24 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).DelayedWETHProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_DelayedWETHProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DelayedWETHProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("DelayedWETHProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[23] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info24);
        // Index 24. Reading a JSON object that sets only some of these keys leaves the rest
        // untouched, so every address the input does not mention keeps its initial value.
        var info25 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).DisputeGameFactoryProxy,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_DisputeGameFactoryProxy((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisputeGameFactoryProxy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("DisputeGameFactoryProxy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[24] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info25);
        // Index 25. Under camel case the all-capital name MIPS is written and matched as mips,
        // because the policy lowers a leading run of capitals. Input spelled MIPS binds only when
        // matching is case-insensitive.
        var info26 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).MIPS,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_MIPS((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MIPS",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("MIPS", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[25] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info26);
        var info27 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).PermissionedDisputeGame,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_PermissionedDisputeGame((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PermissionedDisputeGame",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("PermissionedDisputeGame", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[26] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info27);
        // Index 27 is the last Address member whose write goes through a __set_ helper.
        var info28 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).PreimageOracle,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_PreimageOracle((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PreimageOracle",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("PreimageOracle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[27] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info28);
        // Index 28 breaks from the run above: its setter assigns SystemTransactionSender directly
        // instead of calling a helper. Whatever that property's own setter does therefore runs
        // each time this key is read.
        var info29 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SystemTransactionSender,
            Setter = static (obj, value) => ((CLChainSpecEngineParameters)obj).SystemTransactionSender = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemTransactionSender",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SystemTransactionSender", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[28] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info29);
        // IsGetNullable false marks the getter's value as non-nullable. When the options respect
        // nullable annotations, serializing an object whose SystemTransactionSender is null throws
        // instead of writing null.
        properties[28].IsGetNullable = false;
        // IsSetNullable false applies the same rule on read: with nullable annotations respected,
        // a JSON null for this key is rejected before the setter runs. An absent key is not
        // checked and leaves the existing value.
        properties[28].IsSetNullable = false;
        // Index 29 mirrors index 28 for SystemTransactionTo. It has the same direct assignment,
        // and the same two non-nullable flags are applied right after creation.
        var info30 = new JsonPropertyInfoValues<Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SystemTransactionTo,
            Setter = static (obj, value) => ((CLChainSpecEngineParameters)obj).SystemTransactionTo = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemTransactionTo",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SystemTransactionTo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<Type>(), null)!,
        };
        properties[29] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info30);
        properties[29].IsGetNullable = false;
        properties[29].IsSetNullable = false;
        // Index 30, Nodes, is read from a JSON array of strings. An empty array [] gives a
        // zero-length array, null gives a null reference, and a non-string element such as a
        // number stops reading with an exception. The setter receives the whole array only after
        // all of its elements have been read.
        var info31 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).Nodes,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_Nodes((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nodes",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("Nodes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string[]), System.Array.Empty<Type>(), null)!,
        };
        // Nothing here narrows the nullability of Nodes, so a JSON null for the array is stored as
        // null.
        properties[30] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info31);
        // Indices 31 to 33 return to ulong? and follow the same number handling as indices 1 to 4.
        // A value with a fraction, such as 1.5, does not fit a ulong and makes reading fail.
        var info32 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1BeaconGenesisSlotTime,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1BeaconGenesisSlotTime((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1BeaconGenesisSlotTime",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1BeaconGenesisSlotTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        properties[31] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info32);
        // Index 32. Under camel case L1ChainId becomes l1ChainId: the digit ends the leading
        // capital run, so only the L is lowered.
        var info33 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1ChainId,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1ChainId((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1ChainId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1ChainId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        properties[32] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info33);
        var info34 = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1GenesisNumber,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1GenesisNumber((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1GenesisNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1GenesisNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong?), System.Array.Empty<Type>(), null)!,
        };
        properties[33] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info34);
        // Index 34 is the only Hash256 member. Like the Address entries it has no converter of its
        // own, so its JSON form is whatever the options provide for Hash256.
        var info35 = new JsonPropertyInfoValues<Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).L1GenesisHash,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_L1GenesisHash((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "L1GenesisHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("L1GenesisHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Hash256), System.Array.Empty<Type>(), null)!,
        };
        properties[34] = JsonMetadataServices.CreatePropertyInfo<Hash256>(options, info35);
        // Index 35 nests a whole OptimismSystemConfig object whose members are not listed here.
        // Reading or writing this key goes through the type info the options resolve for
        // OptimismSystemConfig. The finished object reaches the setter helper in one piece.
        var info36 = new JsonPropertyInfoValues<OptimismSystemConfig>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).GenesisSystemConfig,
            Setter = static (obj, value) => __set_CLChainSpecEngineParameters_GenesisSystemConfig((CLChainSpecEngineParameters)obj, value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GenesisSystemConfig",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("GenesisSystemConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(OptimismSystemConfig), System.Array.Empty<Type>(), null)!,
        };
        properties[35] = JsonMetadataServices.CreatePropertyInfo<OptimismSystemConfig>(options, info36);
        // Index 36, EngineName, has no setter. Its value comes from the getter when writing. On
        // reading, a key of this name is not stored, so the object keeps whatever EngineName
        // already returns.
        var info37 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).EngineName,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EngineName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("EngineName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null)!,
        };
        properties[36] = JsonMetadataServices.CreatePropertyInfo<string>(options, info37);
        // Only IsGetNullable is narrowed here, since there is no setter to guard. With nullable
        // annotations respected, a null EngineName makes serialization throw.
        properties[36].IsGetNullable = false;
        // Index 37, SealEngineType, is the second string with no setter. Unlike index 36, its
        // getter nullability keeps the library default, so a null value is written as JSON null,
        // or dropped if the ignore condition says so, rather than rejected.
        var info38 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CLChainSpecEngineParameters),
            Converter = null,
            Getter = static obj => ((CLChainSpecEngineParameters)obj).SealEngineType,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SealEngineType",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CLChainSpecEngineParameters).GetProperty("SealEngineType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null)!,
        };
        properties[37] = JsonMetadataServices.CreatePropertyInfo<string>(options, info38);
        // The filled array goes back to the caller. Index i matches the i-th block above, and once
        // all 38 assignments have run no entry is null.
        return properties;
    }
}
