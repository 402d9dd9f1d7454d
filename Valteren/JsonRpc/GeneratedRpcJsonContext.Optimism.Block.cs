/*
 * Describes to System.Text.Json how each of 45 members of Valteren.Core.Block is read when a block
 * is serialized. BlockPropInit builds one JsonPropertyInfo per member from a
 * JsonPropertyInfoValues record holding its CLR name, declared type, a static getter lambda that
 * casts the boxed object back to Block, and a lazy reflection factory for its attributes. Writing
 * follows the array's index order. Entries 0 to 34 are readable and get camelCase JSON names from
 * the context options, while entries 35 to 44 are marked ignored and have no getter, so they never
 * appear in output. No entry supplies a setter, so this metadata only reads values out of a Block,
 * never assigns them.
 */
#nullable disable

namespace Valteren.JsonRpc
{
    // These context-wide options apply to every type listed below, Block's members included.
    // Metadata mode means serialization walks JsonPropertyInfo entries such as those built in
    // BlockPropInit rather than a specialized writer. CamelCase turns a CLR name such as
    // ParentBeaconBlockRoot into parentBeaconBlockRoot. Case-insensitive reading lets parentHash,
    // ParentHash and PARENTHASH bind alike. WhenWritingNull drops members whose value is null.
    // IncludeFields lets public fields count as members. The two types named Error get explicit
    // TypeInfoPropertyName values so their names on the context do not collide.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member list for Block against the options passed in. Each CreatePropertyInfo
        /// call binds its entry to that options instance, so the naming policy, ignore condition
        /// and converters in effect all come from it. Every call allocates a fresh array and fresh
        /// JsonPropertyInfo objects, and nothing is cached inside this method.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 45 must equal the number of slots filled below, indices 0 through 44.
            // Adding a member without growing the array throws IndexOutOfRangeException at the new
            // assignment. Growing the array without filling the new slot leaves a null entry in
            // the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[45];

            // Entry for Header. The type argument BlockHeader must match the getter's return type
            // and the type argument of CreatePropertyInfo at index 0; a mismatch among those three
            // fails to compile. The typeof in the attribute lookup is checked only when that
            // lookup runs.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockHeader>
            {
                // With PropertyName Header and no JsonPropertyName, the camelCase policy writes
                // the key as header. Converter null means the converter for BlockHeader is taken
                // from the options, and NumberHandling null leaves number handling to the options
                // or the type. The getter's cast means it must only be handed a Block; any other
                // object throws InvalidCastException. The attribute factory finds the property by
                // name, return type and an empty index list, so renaming Header on Block without
                // updating the string makes GetProperty return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Header,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Header",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Header", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.BlockHeader), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo merges these values with the options into the finished entry.
            // Because Setter is null, no value can be assigned into Header through this entry.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockHeader>(options, info0);
            // Marks the Header getter as non-nullable, overriding the default that #nullable
            // disable would leave in place. When the options enable RespectNullableAnnotations,
            // the serializer treats a null returned by this getter as a violation; with that
            // option off, the flag changes nothing.
            properties[0].IsGetNullable = false;

            // Body is written as a nested value under the key body, its shape decided by whatever
            // the options resolve for BlockBody. Transactions, Uncles and Withdrawals at indices 3
            // to 5 are separate entries with their own getters, so they are written as their own
            // top-level keys.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockBody>
            {
                // IsPublic is true, yet the attribute lookup below searches NonPublic members too,
                // so it would still find Body if the property became non-public. The getter lambda
                // reads Body directly, though, and would then stop compiling.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Body,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Body",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Body", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.BlockBody), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockBody>(options, info1);
            // Applies the same non-null getter promise as Header to Body, checked only under
            // RespectNullableAnnotations.
            properties[1].IsGetNullable = false;

            // IsGenesis is a bool, a value type, so it can never be null and WhenWritingNull never
            // drops it. Every serialized block therefore carries isGenesis as true or false. No
            // IsGetNullable line follows, because a value-type getter has nothing to mark.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // IsVirtual false matches a getter that calls Block.IsGenesis directly. A derived
                // type that hides IsGenesis with new would not be seen through this entry, because
                // the cast is to Block.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).IsGenesis,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsGenesis",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("IsGenesis", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // Transactions is a Transaction array. An empty array is written as [] under
            // transactions, because emptiness is not null. The flags after its CreatePropertyInfo
            // declare that the member never holds null.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Transaction[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Transactions,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Transactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Transaction[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Transaction[]>(options, info3);
            // Declares the Transactions getter non-nullable, which is enforced only when
            // RespectNullableAnnotations is on, as for Header.
            properties[3].IsGetNullable = false;
            // Also records that null may not be assigned to Transactions. info3 supplies no
            // setter, so no assignment path here ever consults this flag.
            properties[3].IsSetNullable = false;

            // Uncles holds BlockHeader values, so each element is written with the same
            // BlockHeader metadata or converter that Header at index 0 uses. A block with no
            // uncles yields uncles as [].
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockHeader[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Uncles,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uncles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Uncles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.BlockHeader[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockHeader[]>(options, info4);
            // Non-null getter promise for Uncles. Unlike Transactions, no setter-side flag is set.
            // Of the reference-typed entries, only indices 0, 1, 3 and 4 carry these flags; the
            // rest keep the nullable default.
            properties[4].IsGetNullable = false;

            // Withdrawals has no IsGetNullable line, so it stays nullable. A null array is omitted
            // by WhenWritingNull and leaves no withdrawals key. An empty array is still written as
            // [].
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Withdrawals,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Withdrawals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Withdrawal[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Withdrawal[]>(options, info5);

            // Hash is the first of eleven Hash256 entries: indices 6, 7, 9, 12, 15 to 17 and 31 to
            // 34. All of them share the one converter that the options resolve for Hash256, so
            // changing how Hash256 is written changes every one of these keys at once.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Hash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info6);

            // ParentHash becomes parentHash; the policy lowercases only the leading capital, so
            // the inner H keeps its case.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).ParentHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info7);

            // Nonce is a ulong with Converter and NumberHandling both null, so it is written with
            // whatever the options supply for ulong. Under the built-in converter that is a plain
            // JSON number, so a value of 66 is written as 66.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Nonce,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info8);

            // MixHash keeps the casing of every letter after the first and is written as mixHash.
            // When its getter returns null, WhenWritingNull omits the key entirely.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).MixHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MixHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("MixHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info9);

            // ExtraData is a byte array. The built-in byte[] converter writes Base64 text, so the
            // three bytes 0x01 0x02 0x03 become AQID, unless the options register another
            // converter for byte[]. An empty array is written as an empty string, and a null array
            // is omitted.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).ExtraData,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ExtraData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info10);

            // Bloom's wire form comes entirely from the options. If no converter is registered for
            // Bloom, the serializer falls back to treating it as an object and walks its public
            // members.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Bloom,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Bloom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Bloom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Bloom), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Bloom>(options, info11);

            // UnclesHash is read independently of Uncles at index 4. Nothing in this method checks
            // that the two agree.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).UnclesHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnclesHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("UnclesHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info12);

            // Beneficiary and Author at index 14 are both Address values with separate getters.
            // Each is written under its own key, beneficiary and author, even when both getters
            // return the same address.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Beneficiary,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Beneficiary",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Beneficiary", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info13);

            // Author uses the same Address converter from the options as Beneficiary. A null from
            // this getter drops only the author key.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Author,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Author",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Author", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info14);

            // StateRoot, TxRoot and ReceiptsRoot sit at consecutive indices 15 to 17, so they are
            // written one after another in that order as stateRoot, txRoot and receiptsRoot.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).StateRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("StateRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info15);

            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).TxRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TxRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("TxRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info16);

            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).ReceiptsRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReceiptsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ReceiptsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info17);

            // GasLimit and GasUsed at index 19 are independent ulong reads. Nothing here relates
            // one to the other or checks that usage stays within the limit.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).GasLimit,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info18);

            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).GasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info19);

            // Timestamp (a ulong) and TimestampDate (a DateTime at index 21) are separate entries.
            // A block therefore yields both a numeric timestamp and a timestampDate value, each
            // read by its own getter.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Timestamp,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info20);

            // DateTime is a value type and is never omitted. The built-in DateTime converter
            // writes ISO 8601 text, and the value's Kind decides whether a Z suffix, an offset, or
            // neither is appended.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).TimestampDate,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TimestampDate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("TimestampDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info21);

            // Number is a ulong and is always written. A zero block number is still written as 0,
            // because WhenWritingNull, unlike WhenWritingDefault, does not drop default values.
            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Number,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info22);

            // Difficulty is a non-nullable UInt256, so it is always present. A zero difficulty is
            // written, not omitted, in whatever form the UInt256 converter from the options
            // produces.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).Difficulty,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Difficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("Difficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info23);

            // TotalDifficulty is UInt256?, so it can be absent. When the getter returns null, the
            // totalDifficulty key is dropped by WhenWritingNull. When it holds a value, the
            // converter for the underlying UInt256 writes it.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).TotalDifficulty,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalDifficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("TotalDifficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info24);

            // BaseFeePerGas is a plain UInt256 rather than a nullable one, so unlike
            // TotalDifficulty it can never be left out. A block reports it even when the value is
            // zero.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).BaseFeePerGas,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("BaseFeePerGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info25);

            // BlobGasUsed, ExcessBlobGas and SlotNumber (indices 26 to 28) are ulong? values. A
            // null drops the key. A present 0 is written as 0, because only null triggers the
            // omission.
            var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).BlobGasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info26);

            // ExcessBlobGas is nullable independently of BlobGasUsed, so output may contain one of
            // the two keys without the other.
            var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).ExcessBlobGas,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcessBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info27);

            // SlotNumber follows the same rule: the key slotNumber appears only when the getter
            // returns a value.
            var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).SlotNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlotNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("SlotNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info28);

            // Like IsGenesis, this bool is always written, here under isPostMerge. Its value comes
            // straight from Block.IsPostMerge on each serialization.
            var info29 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).IsPostMerge,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsPostMerge",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("IsPostMerge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info29);

            // IsBodyMissing is also always written. A consumer therefore sees this flag in the
            // same object as the body key at index 1.
            var info30 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).IsBodyMissing,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsBodyMissing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("IsBodyMissing", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info30);

            // WithdrawalsRoot and the three Hash256 entries after it are read through getters like
            // the earlier roots. When any of them returns null, that key is omitted rather than
            // written as null.
            var info31 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).WithdrawalsRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WithdrawalsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("WithdrawalsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info31);

            // ParentBeaconBlockRoot is written as parentBeaconBlockRoot under the camelCase
            // policy.
            var info32 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).ParentBeaconBlockRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentBeaconBlockRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info32);

            // RequestsHash is a separate Hash256 read from ExecutionRequests at index 37. Only the
            // hash reaches the output, because index 37 is ignored.
            var info33 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).RequestsHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestsHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("RequestsHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info33);

            // BlockAccessListHash is the last readable entry. Everything after index 34 is
            // excluded from serialization.
            var info34 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.Core.Block)obj).BlockAccessListHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockAccessListHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("BlockAccessListHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info34);

            // From here to index 44, every entry has IgnoreCondition Always and no getter, so none
            // of them is ever read or written. BlockAccessList is typed object and its attribute
            // factory returns null, so the metadata keeps only the member's name, not its type or
            // attributes.
            var info35 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                // The getter is null rather than a lambda. Under the Always condition the
                // serializer never needs to call it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };

            // The type argument is object, matching info35, so the real type of
            // Block.BlockAccessList plays no part in the options or converters consulted here.
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info35);

            // GeneratedBlockAccessList is handled exactly like BlockAccessList: typed object, no
            // getter, no attributes, always ignored.
            var info36 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GeneratedBlockAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };

            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info36);

            // ExecutionRequests keeps its real type, byte[][], and a working reflection lookup,
            // unlike the object-typed entries. Its attributes can still be inspected even though
            // its value is never serialized.
            var info37 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionRequests",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("ExecutionRequests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info37);

            // InclusionListTransactions is a Transaction array like Transactions at index 3, but
            // it is always ignored. Only the transactions key reaches output.
            var info38 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Transaction[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InclusionListTransactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("InclusionListTransactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Transaction[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Transaction[]>(options, info38);

            // IsInclusionListSatisfied is a bool, yet it is ignored. Unlike IsGenesis or
            // IsPostMerge, it never appears in output, even as false.
            var info39 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsInclusionListSatisfied",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("IsInclusionListSatisfied", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info39);

            // AccountChanges is another object-typed, attribute-less ignored entry whose name
            // alone is kept in the metadata.
            var info40 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AccountChanges",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };

            properties[40] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info40);

            // EncodedSize is treated the same way. It is typed object here, so no numeric
            // converter is involved.
            var info41 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EncodedSize",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };

            properties[41] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info41);

            // EncodedBlockAccessList keeps its byte[] type and attribute lookup but is always
            // ignored, so the Base64 writing that applies to ExtraData never happens for it.
            var info42 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EncodedBlockAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("EncodedBlockAccessList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[42] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info42);

            // EncodedGeneratedBlockAccessList mirrors EncodedBlockAccessList: byte[] type, working
            // attribute lookup, never read or written.
            var info43 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EncodedGeneratedBlockAccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("EncodedGeneratedBlockAccessList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[43] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info43);

            // EncodedTransactions, a byte[][], fills the final slot. It is excluded from output
            // like the other entries from index 35 on.
            var info44 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Block),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EncodedTransactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Block).GetProperty("EncodedTransactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Index 44 is the last slot, so all 45 positions allocated at the start are now
            // filled.
            properties[44] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info44);

            // Returns all 45 entries in index order, the ten ignored ones included, so the
            // receiver sees every member described for Block.
            return properties;
        }
    }
}
