/*
 * Describes to System.Text.Json how ExecutionPayload maps to JSON, using typed accessor lambdas
 * instead of reflection-based member access, within a serializer context that also registers the
 * other RPC types listed on the class. ExecutionPayloadPropInit builds one JsonPropertyInfo per
 * payload property, and each entry starts as a filled-in JsonPropertyInfoValues record holding a
 * getter, a setter, the CLR name, an ignore rule and a lazy reflection hook for attributes. Wire
 * names come from the context's camelCase policy, so BaseFeePerGas travels as baseFeePerGas. Nine
 * reference-typed members are marked non-nullable after creation, three members are always
 * skipped, and four nullable members are dropped from output when null.
 */
#pragma warning disable CS8618 // Non-nullable property is uninitialized. Consider declaring as nullable.
namespace Valteren.JsonRpc
{
    // These settings become the context's default options. Public fields are mapped as well as
    // properties, null-valued members are left out when writing, incoming names match regardless
    // of case, and outgoing names are camel-cased, so PrevRandao is written as prevRandao while
    // PREVRANDAO or prevrandao are still accepted on read. Metadata mode supplies type and
    // property descriptions like the method below rather than a fast-path writer. The two
    // registered types named Error get explicit TypeInfoPropertyName values because their shared
    // simple name would otherwise collide in the context.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        IncludeFields = true,
        DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        PropertyNameCaseInsensitive = true,
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase
    )]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Returns the property list for ExecutionPayload, bound to the options instance passed in,
        // so every entry resolves converters and naming against those same options. Each call
        // builds fresh entries. No entry sets an Order, so output order follows the array indexes
        // 0 to 21.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ExecutionPayloadPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of entries filled below. Adding a payload member
            // means raising 22 and giving the new entry the next free index. An index past 21
            // throws IndexOutOfRangeException, and a slot left unset stays null in the returned
            // list.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[22];

            // Each JsonPropertyInfoValues<T> names T as the declared property type, and the
            // CreatePropertyInfo<T> call after the record must use the same T or it does not
            // compile. BaseFeePerGas is a UInt256, and unlike the Hash256 members it gets no
            // nullability flags after creation.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                // IsProperty and IsPublic describe a public property rather than a field, even
                // though the context also maps fields. Converter null lets the options pick the
                // converter for UInt256, NumberHandling null inherits the options' number
                // handling, and JsonPropertyName null leaves the wire name to the camelCase
                // policy, turning BaseFeePerGas into baseFeePerGas.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BaseFeePerGas,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BaseFeePerGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("BaseFeePerGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Type.EmptyTypes, null)!,
            };

            // CreatePropertyInfo binds the record to the options passed in, so converter lookup
            // happens per options instance. The AttributeProviderFactory is only a lambda, so the
            // reflection lookup of BaseFeePerGas runs only if something asks for the property's
            // attributes.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info0);

            // BlockHash is a Hash256 reference. Its Setter appends the null-forgiving operator,
            // which only silences the nullable warning and performs no runtime check, so a JSON
            // null would reach the property unless the flags set after creation reject it.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // IgnoreCondition null means the context default applies, so under WhenWritingNull
                // a null BlockHash is omitted from output rather than written as null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockHash,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockHash = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("BlockHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            // After creation the entry is marked non-nullable in both directions. System.Text.Json
            // enforces these flags only when the options enable RespectNullableAnnotations; in
            // that case a JSON null for blockHash is rejected with a JsonException on read, and
            // otherwise the flags change nothing.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info1);
            // IsGetNullable covers the value taken from the payload object through the Getter
            // during serialization.
            properties[1].IsGetNullable = false;
            // IsSetNullable covers the value produced from JSON and handed to the Setter during
            // deserialization.
            properties[1].IsSetNullable = false;
            // BlockNumber is a ulong, a value type, so no nullability flags follow its creation.
            // If an input object lacks blockNumber, the Setter is never called and the property
            // keeps whatever value it already had.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The AttributeProviderFactory passes typeof(UInt64) as the return type and
                // Type.EmptyTypes as the index parameters, so GetProperty matches only a
                // non-indexed BlockNumber of that type. The trailing ! asserts that the lookup
                // finds it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockNumber,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null)!,
            };

            // The entry is created as CreatePropertyInfo<UInt64>, the same type as the ulong
            // record above, because ulong is the C# alias for System.UInt64.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info2);
            // ExtraData is a byte array. With Converter null, the options supply the byte[]
            // converter, which System.Text.Json by default reads and writes as a Base64 string
            // unless the options register a different one.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]?>
            {
                // The Setter assigns the deserialized array directly, so the payload holds the
                // same array instance the converter produced, with no copy in between.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ExtraData,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ExtraData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ExtraData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Type.EmptyTypes, null)!,
            };

            // Non-nullable flags follow for ExtraData, under the same RespectNullableAnnotations
            // condition as BlockHash.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]?>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // FeeRecipient is an Address reference. A null value is omitted on write under the
            // default WhenWritingNull rule, and the non-nullable flags set after creation apply on
            // read.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).FeeRecipient,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).FeeRecipient = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeeRecipient",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("FeeRecipient", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Type.EmptyTypes, null)!,
            };

            // Camel-casing gives the wire name feeRecipient. PropertyNameCaseInsensitive also lets
            // FeeRecipient or FEERECIPIENT bind to this entry on read.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            // GasLimit and GasUsed are ulong entries with identical settings apart from the
            // property they access. Every PropertyName in this list must stay unique, because two
            // entries resolving to the same JSON name make creation of the type info fail with
            // InvalidOperationException.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).GasLimit,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).GasLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null)!,
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info5);
            // GasUsed sits at index 6, after GasLimit at index 5, and is written in that order.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).GasUsed,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).GasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null)!,
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info6);
            // LogsBloom is a Bloom reference. Because Converter is null, its JSON form comes from
            // whatever converter the options hold for Bloom.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).LogsBloom,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).LogsBloom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogsBloom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("LogsBloom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Bloom), global::System.Type.EmptyTypes, null)!,
            };

            // The camelCase policy lowers only the leading L, giving logsBloom. The non-nullable
            // flags set next apply as they do for BlockHash.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Bloom>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            // ParentHash, PrevRandao, ReceiptsRoot and StateRoot, at indexes 8 to 11, repeat the
            // BlockHash pattern: Hash256 type, the default ignore rule, and non-nullable flags in
            // both directions.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ParentHash,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ParentHash = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;
            // PrevRandao camel-cases to prevRandao; only the leading P is lowered because the next
            // letter is already lowercase.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).PrevRandao,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).PrevRandao = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PrevRandao",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("PrevRandao", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            // ReceiptsRoot is written as receiptsRoot and read back under any letter case.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ReceiptsRoot,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ReceiptsRoot = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReceiptsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ReceiptsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info10);
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;
            // StateRoot at index 11 is the last of the four consecutive Hash256 entries and is
            // written as stateRoot.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).StateRoot,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).StateRoot = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("StateRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;
            // Timestamp is a ulong with no extra flags, written as timestamp. A missing member
            // leaves the property unassigned, as with BlockNumber.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Timestamp,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Timestamp = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt64), global::System.Type.EmptyTypes, null)!,
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info12);
            // Transactions is the only entry with its own converter.
            // TransactionsByteArrayArrayConverter handles the byte[][] value instead of whatever
            // the options would pick for jagged byte arrays. Each call of this method creates a
            // new converter instance, and ExpandConverter receives the target type, that instance,
            // the options and true before its result is stored in the record.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                // A converter set on the property takes precedence over converters registered in
                // the options for byte[][], so changing the options does not change how this list
                // of transactions is encoded.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = ExpandConverter(typeof(byte[][]), new global::Valteren.Serialization.Json.TransactionsByteArrayArrayConverter(), options, true),
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Transactions,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Transactions = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("Transactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Byte[][]), global::System.Type.EmptyTypes, null)!,
            };

            // Non-nullable flags follow, so under RespectNullableAnnotations a JSON null for
            // transactions is rejected on read.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Byte[][]>(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;
            // Withdrawals is a nullable Withdrawal array with no flags set afterwards. A null is
            // accepted on read and, under the default WhenWritingNull rule, omitted on write. An
            // empty array is not null and is still written.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Withdrawals,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).Withdrawals = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("Withdrawals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Withdrawal[]), global::System.Type.EmptyTypes, null)!,
            };

            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Withdrawal[]?>(options, info14);
            // ExecutionRequests has IgnoreCondition Always and null Getter and Setter, so the
            // serializer never reads it from the object or assigns it. An executionRequests member
            // in the input finds no active property and is treated like any other unmatched member
            // under the options' unmapped-member handling.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]?>
            {
                // IsVirtual true marks a virtual property, which lets the serializer recognise an
                // override of it in a derived type and keep a single entry instead of reporting a
                // name clash.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionRequests",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ExecutionRequests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Byte[][]), global::System.Type.EmptyTypes, null)!,
            };

            // The ignored entry still occupies index 15 and counts toward the 22 slots, even
            // though it never appears in JSON.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Byte[][]?>(options, info15);
            // BlobGasUsed is a nullable ulong with its own WhenWritingNull rule. A property-level
            // rule overrides the options' DefaultIgnoreCondition, so a null is left out even when
            // the options passed in do not skip nulls; a value of 0 is not null and is written.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // This entry is virtual like ExecutionRequests, but it has accessors and takes
                // part in both reading and writing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlobGasUsed,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlobGasUsed = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Type.EmptyTypes, null)!,
            };

            // The entry is created as Nullable<ulong>, matching the ulong? record, so a JSON null
            // sets BlobGasUsed to null instead of failing.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<ulong>>(options, info16);
            // ExcessBlobGas follows the BlobGasUsed pattern at index 17, so each of the two can be
            // present or absent independently of the other.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ExcessBlobGas,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).ExcessBlobGas = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcessBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Type.EmptyTypes, null)!,
            };

            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<ulong>>(options, info17);
            // BlockAccessList is a nullable byte array with WhenWritingNull. Its Setter has no
            // null-forgiving operator because the property accepts null, and no non-nullable flags
            // are set after creation.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockAccessList,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).BlockAccessList = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("BlockAccessList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Byte[]), global::System.Type.EmptyTypes, null)!,
            };

            // Unlike ExtraData, this byte array is omitted from output whenever it is null,
            // regardless of the options' default ignore rule.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Byte[]?>(options, info18);
            // SlotNumber is the last ulong? entry, at index 19, with the same omit-when-null rule,
            // so a payload without a slot number writes no slotNumber member.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).SlotNumber,
                Setter = static (obj, value) => ((global::Valteren.Merge.Plugin.Data.ExecutionPayload)obj).SlotNumber = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlotNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("SlotNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Type.EmptyTypes, null)!,
            };

            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<ulong>>(options, info19);
            // ParentBeaconBlockRoot is always ignored, like ExecutionRequests, but IsVirtual is
            // false. The Hash256? record type must still match the CreatePropertyInfo call even
            // though no accessor ever uses it.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentBeaconBlockRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, null)!,
            };

            // Index 20 is taken even though the serializer skips this entry in both directions.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256?>(options, info20);
            // InclusionListTransactions, the final entry at index 21, is a virtual byte[][]?
            // property that is always ignored. Unlike Transactions, it has no custom converter and
            // no accessors.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InclusionListTransactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetProperty("InclusionListTransactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Byte[][]), global::System.Type.EmptyTypes, null)!,
            };

            // Index 21 fills the last slot, so every one of the 22 slots now holds an entry.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Byte[][]?>(options, info21);

            // The array is returned as built, with entries in index order, which is also the order
            // used for output.
            return properties;
        }
    }
}
