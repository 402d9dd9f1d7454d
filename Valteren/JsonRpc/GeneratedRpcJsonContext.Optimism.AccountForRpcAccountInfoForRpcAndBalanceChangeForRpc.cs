/*
 * Supplies System.Text.Json serialization metadata for the RPC account types AccountForRpc and
 * AccountInfoForRpc, their nullable forms, and BalanceChangeForRpc, as part of a partial
 * JsonSerializerContext that also acts as a type info resolver. Public properties hand out
 * JsonTypeInfo instances, each fetched once through Options.GetTypeInfo and then kept in the
 * property's backing field. The Create_ methods build metadata for a given options instance, using
 * a converter registered at runtime in those options when there is one and otherwise assembling
 * nullable or object metadata. The PropInit methods build the per-property getters, setters and
 * reflection hooks that object metadata uses. No property entry sets JsonPropertyName, so JSON
 * member names come from the camelCase policy declared on the class.
 */
#pragma warning disable SYSLIB1223
namespace Valteren.JsonRpc;

// These options shape every type in the context: camelCase names on write, so "StorageRoot" is
// written as "storageRoot"; case-insensitive matching on read, so "STORAGEROOT" would still bind;
// members whose value is null are left out when writing; and fields are included as well as
// properties. Metadata mode means converters run from the property descriptions below rather than
// from fixed serialization code.
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[][]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Describes the four members of AccountForRpc that take part in JSON. Each entry has a getter
    // and no setter, so the members are written on output but cannot be filled from incoming JSON.
    // The options are passed in so that each property resolves its converter against the same
    // settings as its parent type.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccountForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The size must match the four info blocks below. The order of the slots is the order in
        // which members are written: codeHash, storageRoot, balance, nonce.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        // Converter is left null throughout, so the converter for ValueHash256 is taken from the
        // options at the time the property is created. Any converter registered there for that
        // type decides the wire format.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256>
        {
            // IgnoreCondition null means the context-wide WhenWritingNull rule decides when this
            // member is skipped. HasJsonInclude false and IsPublic true mean no attribute is
            // needed to make it visible.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountForRpc)obj).CodeHash,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CodeHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountForRpc).GetProperty("CodeHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.ValueHash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo binds the description to the options. Because Setter is null, the
        // resulting property is read-only, and a "codeHash" value in input JSON is not written
        // back to the struct.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.ValueHash256>(options, info0);

        // The getter casts the boxed object back to AccountForRpc. This is the only way the
        // serializer reads StorageRoot; no reflection call is made per value.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountForRpc)obj).StorageRoot,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StorageRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountForRpc).GetProperty("StorageRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.ValueHash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Read-only, like the slot before it: storageRoot appears in output but is not read from
        // input.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.ValueHash256>(options, info1);

        // Balance and Nonce share the UInt256 type, so both use whichever UInt256 converter the
        // options provide. That converter controls how numbers of this size are written.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountForRpc)obj).Balance,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Balance",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountForRpc).GetProperty("Balance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Balance sits in slot 2, so it is written after the two hash members and before nonce.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info2);

        // AttributeProviderFactory is a lambda, so the reflection lookup of the Nonce property
        // runs only when attributes are actually asked for. The binding flags also admit
        // non-public members.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountForRpc)obj).Nonce,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountForRpc).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // This is the last of the four slots. Adding a member to AccountForRpc without enlarging
        // the array and filling a new slot would leave it out of JSON.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info3);

        // The array goes back to the caller, which attaches it to the object metadata for
        // AccountForRpc.
        return properties;
    }

    // Lazy cache built on the field keyword. On the first read the backing field is null, so
    // GetTypeInfo is called and its result stored; later reads return the stored instance. There
    // is no lock: if two threads read first at the same time, both may call GetTypeInfo, and the
    // last write wins.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountForRpc?> NullableAccountForRpc { get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountForRpc?>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))!); }

    // Builds metadata for the nullable form AccountForRpc?, which lets a JSON null stand for a
    // missing account.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountForRpc?> Create_NullableAccountForRpc(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered at runtime in the options for AccountForRpc? takes priority. The
        // wrapping below runs only when no such converter is found.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccountForRpc?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountForRpc?> jsonTypeInfo))
        {
            // GetNullableConverter requires a value type, which is why AccountForRpc must be a
            // struct. The returned converter handles JSON null itself and hands any other value to
            // the converter of the underlying type.
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.JsonRpc.Data.AccountForRpc>(options);
            // Value metadata carries only a converter, with no property list, because the nullable
            // wrapper delegates member handling to the inner type.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Data.AccountForRpc?>(options, converter);
        }
        // Records this context as the source of the metadata. This runs on both branches, so
        // metadata from a runtime converter is marked the same way.
        jsonTypeInfo.OriginatingResolver = this;
        // The caller receives metadata tied to the options passed in, not to the Options property.
        return jsonTypeInfo;
    }

    // Same lazy caching pattern as NullableAccountForRpc, but for the non-nullable
    // AccountInfoForRpc. This form has no null case at the top level.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc> AccountInfoForRpc { get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc))!); }

    // Builds object metadata for AccountInfoForRpc. Unlike AccountForRpc, its members have
    // setters, so it can be read from JSON as well as written.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc> Create_AccountInfoForRpc(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered at runtime for AccountInfoForRpc replaces the whole
        // property-based description below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc> jsonTypeInfo))
        {
            // ObjectCreator, PropertyMetadataInitializer and the factories together give the
            // serializer everything it needs to create the object and set its members without
            // reflection on each call.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccountInfoForRpc>
            {
                // Deserialization starts from an instance made by the parameterless constructor.
                // Members that are absent from the JSON keep the values that constructor gives
                // them.
                ObjectCreator = static () => new global::Valteren.JsonRpc.Data.AccountInfoForRpc(),
                PropertyMetadataInitializer = _ => AccountInfoForRpcPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
            };

            // The initializer passed above ignores its argument and captures the options, so the
            // property list is built from the same options as the object metadata.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(options, objectInfo);
            // A null NumberHandling leaves number handling to the options rather than fixing a
            // rule for this type.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set after either branch, so every result from this method names this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Describes the three members of AccountInfoForRpc (Code, Balance, Nonce). All three have both
    // a getter and a setter.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccountInfoForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The three slots fix the write order: code, balance, nonce.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // With Converter null, byte[] uses the converter held by the options. If none is
        // registered there, the library writes byte arrays as Base64 strings.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            // obj arrives boxed. Unsafe.Unbox returns a reference into the box, so the helper
            // writes into the same instance the serializer is filling. A plain cast would unbox a
            // copy, and the new value would be lost.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Code,
            Setter = static (obj, value) => __set_AccountInfoForRpc_Code(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Code",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Code is the only reference-typed member here. Under WhenWritingNull, a null Code is left
        // out of the output entirely.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info0);
        // IsGetNullable and IsSetNullable are enforced only when the options enable
        // RespectNullableAnnotations. In that case, writing a null Code or reading a JSON null
        // into it throws; otherwise these flags have no effect.
        properties[0].IsGetNullable = false;
        // This is the read-side half of the rule above. The UInt256 members need no such flag
        // because a value type cannot be null.
        properties[0].IsSetNullable = false;

        // Balance goes through the same ref-based setter pattern, so a value read from JSON lands
        // in the boxed struct being built.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // The getter and setter both name Balance. Renaming the member means changing both
            // lambdas, the PropertyName value and the string passed to GetProperty.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Balance,
            Setter = static (obj, value) => __set_AccountInfoForRpc_Balance(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Balance",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Balance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Balance fills slot 1 and is written between code and nonce.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info1);

        // Nonce mirrors Balance: the same UInt256 type, the same converter from the options, and a
        // setter that writes through the unboxed reference.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // Matching on input is case-insensitive, so "nonce", "Nonce" and "NONCE" all reach
            // this setter.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Nonce,
            Setter = static (obj, value) => __set_AccountInfoForRpc_Nonce(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // This is the last slot. Any extra JSON member not described in this array is skipped on
        // read, since no entry is marked as extension data.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info2);

        // The array goes back to the PropertyMetadataInitializer in Create_AccountInfoForRpc,
        // which first runs it when the property list is needed.
        return properties;
    }

    // Cached accessor for AccountInfoForRpc?, following the same lock-free, last-write-wins
    // pattern as the other accessors.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?> NullableAccountInfoForRpc { get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))!); }

    // Builds metadata for the nullable form of AccountInfoForRpc, so that a JSON null maps to a
    // missing value instead of an error.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?> Create_NullableAccountInfoForRpc(global::System.Text.Json.JsonSerializerOptions options)
    {
        // As with AccountForRpc?, a runtime converter for the nullable type comes first.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?> jsonTypeInfo))
        {
            // The wrapper uses the AccountInfoForRpc converter for any value that is not null.
            // Reading still depends on the object metadata built in Create_AccountInfoForRpc.
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(options);
            // Value metadata only. The inner type's converter does the member work, so no property
            // list is attached here.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>(options, converter);
        }
        // Marks the result as coming from this context, on both branches.
        jsonTypeInfo.OriginatingResolver = this;
        // Returns metadata bound to the given options.
        return jsonTypeInfo;
    }

    // Lazy, unlocked accessor for BalanceChangeForRpc. The first read asks the options for its
    // metadata and stores the result, and later reads reuse it.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc> BalanceChangeForRpc { get => field ?? (field = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.BalanceChangeForRpc))!); }
}
#pragma warning restore SYSLIB1223
