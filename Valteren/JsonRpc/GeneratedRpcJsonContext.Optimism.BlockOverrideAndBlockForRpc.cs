/*
 * Supplies System.Text.Json metadata so RPC types can be read and written without reflection-based
 * member discovery; this part covers the members of BlockOverride and the type info for
 * BlockForRpc. When the serializer needs BlockForRpc, the cached accessor asks the options for it,
 * and Create_BlockForRpc builds an object description whose property list is built later, on
 * demand. BlockOverridePropInit returns one entry per member, each pairing a JSON name with a
 * static getter and setter, and the serializer reads or writes each member through these. The
 * JsonSerializerOptions instance is passed into every builder, so converters and naming come from
 * it. Warning CS0618 is silenced because the code may refer to members marked Obsolete.
 */
#pragma warning disable 618

namespace Valteren.JsonRpc
{
    // These options apply to every type this context describes. Metadata mode builds only property
    // descriptions, with no fast-path writer, which matches SerializeHandler = null below.
    // CamelCase turns each PropertyName into its JSON key, so "BaseFeePerGas" becomes
    // "baseFeePerGas". Case-insensitive matching lets a request carrying "BASEFEEPERGAS" still
    // fill that member. WhenWritingNull drops any member holding null from the output instead of
    // writing null. IncludeFields lets public fields be serialized as well as properties. Each
    // JsonSerializable entry is a root type the context can serve, and two types named Error get
    // explicit TypeInfoPropertyName values so their names do not collide.
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Address))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Core.HexBytes))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Int256.UInt256))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Int256.UInt256?))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.OptimismExecutionPayloadV3))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(byte[][]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the nine member descriptions for BlockOverride, and the serializer calls it once,
        // when the property list is first needed. No entry sets JsonPropertyName, so every JSON
        // key comes from the camel-case policy applied to PropertyName. Every entry leaves
        // Converter null, so each member's converter is looked up in the options by its declared
        // type. The getter and setter lambdas cast the incoming object to BlockOverride, so they
        // only work on instances of that type.
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockOverridePropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below. If a member is added
            // without resizing the array, the write to the new index throws. If a member is
            // removed without shrinking it, a null slot is left in the returned list.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];

            // Number is a nullable ulong. An unset Number is null and is left out of the output
            // entirely. A JSON null on input sets it back to null. NumberHandling null means the
            // options' number handling applies. AttributeProviderFactory looks up the reflected
            // property only when something asks for the member's attributes, and it matches by
            // name, binding flags and the ulong? type.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).Number,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).Number = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("Number", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong?), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // CreatePropertyInfo ties these values to the options, which is where the converter
            // for ulong? and the name policy are found.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // PrevRandao is read and written as a Hash256 through whatever converter the options
            // give for that type. Its key is "prevRandao", and a null value is omitted on output
            // under the context's ignore rule.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).PrevRandao,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).PrevRandao = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PrevRandao",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("PrevRandao", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Slot 1 must stay PrevRandao. The position in this array sets the order in which
            // members are written.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Time, written under the key "time". For example, a value of 1700000000 is emitted as
            // that ulong, formatted by the converter the options provide for ulong?. A missing or
            // null time is not written at all.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).Time,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).Time = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Time",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("Time", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong?), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Time occupies slot 2, the third member in output order.
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // GasLimit uses the same nullable ulong handling as Number and Time, under the key
            // "gasLimit". A request that leaves out gasLimit keeps whatever value the constructed
            // object already had, because the setter only runs when the key is present.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).GasLimit,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).GasLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("GasLimit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(ulong?), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // GasLimit occupies slot 3.
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // FeeRecipient is typed Address and written under "feeRecipient". Its text form
            // depends entirely on the Address converter resolved from the options, since none is
            // set here.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).FeeRecipient,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).FeeRecipient = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeeRecipient",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("FeeRecipient", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Core.Address), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // FeeRecipient occupies slot 4.
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // BaseFeePerGas is a nullable UInt256, so a value wider than 64 bits can still be
            // held. Its key is "baseFeePerGas". How the 256-bit number appears in JSON is decided
            // by the UInt256 converter in the options. A null value is omitted rather than written
            // as zero.
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).BaseFeePerGas,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).BaseFeePerGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("BaseFeePerGas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Int256.UInt256?), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // BaseFeePerGas occupies slot 5.
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // BlobBaseFee follows the same nullable UInt256 handling as BaseFeePerGas, under the
            // key "blobBaseFee". It is a separate member, so setting one fee does not set the
            // other.
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).BlobBaseFee,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).BlobBaseFee = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobBaseFee",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("BlobBaseFee", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Int256.UInt256?), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // BlobBaseFee occupies slot 6.
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Withdrawals is an array of Withdrawal, and each element is described through the
            // options. A null array is omitted from output. An empty array is not null, so it is
            // still written as []. On input the setter replaces the whole array rather than
            // appending to it.
            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Withdrawal[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).Withdrawals,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).Withdrawals = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("Withdrawals", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Core.Withdrawal[]), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Withdrawals occupies slot 7.
            properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // BeaconRoot is a second Hash256 member, written as "beaconRoot". Like PrevRandao, it
            // is dropped from output when null.
            var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static obj => ((Valteren.Evm.BlockOverride)obj).BeaconRoot,
                Setter = static (obj, value) => ((Valteren.Evm.BlockOverride)obj).BeaconRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BeaconRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.Evm.BlockOverride).GetProperty("BeaconRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Valteren.Core.Crypto.Hash256), System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // BeaconRoot fills the last slot, 8, which matches the length of 9 chosen at the top.
            properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // The returned order, Number through BeaconRoot, is the member order used when
            // writing. Reordering these assignments changes the output order, but not which keys
            // are accepted on read.
            return properties;
        }

        // Returns the BlockForRpc type info and stores it in _BlockForRpc on first access, so
        // later reads skip the lookup. Options.GetTypeInfo routes through the options' resolver,
        // and the cast assumes that resolver returns the typed JsonTypeInfo for BlockForRpc. If
        // two threads read it at the same moment, both may perform the lookup, and the later
        // assignment is the one kept.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc> BlockForRpc => _BlockForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.BlockForRpc));

        // Produces the type info for BlockForRpc under the given options. A converter registered
        // in the options for BlockForRpc takes priority over the member-by-member description
        // built here.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc> Create_BlockForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for BlockForRpc, this call returns type
            // info built around that converter, and the object description below is skipped
            // entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.BlockForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockForRpc>? jsonTypeInfo))
            {
                // Describes BlockForRpc as a plain object. It is created with a parameterless
                // constructor and then filled member by member through setters. No constructor
                // parameters are bound, and no fast-path writer is supplied.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Eth.BlockForRpc>
                {
                    // Deserialization first creates an empty BlockForRpc and then assigns each
                    // member found in the JSON. Members absent from the input therefore keep the
                    // constructor's defaults.
                    ObjectCreator = static () => new global::Valteren.Facade.Eth.BlockForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockForRpc).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // CreateObjectInfo binds the description to the options. The property list is not
                // built here: the initializer runs BlockForRpcPropInit with the captured options
                // only when members are first needed. Its own parameter is ignored.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling at the type level means members fall back to the options'
                // number handling unless they set their own.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the source of the type info on both paths, whether it came
            // from a custom converter or from the object description. The assignment must happen
            // before the return so that callers always receive info tagged with its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            // The result is not cached here; caching happens in the BlockForRpc accessor above.
            return jsonTypeInfo;
        }
    }
}
