#pragma warning disable IL2050,IL2026,IL3050
#pragma warning disable CS8765,CS1591

namespace Valteren.JsonRpc
{
    // These options apply to every type in this context. Metadata mode means reads and writes go
    // through the property infos below, so every flag set there applies in both directions. Public
    // fields of the listed types are included as well as properties. The camel-case policy only
    // names members that carry no explicit JSON name, so the snake_case names on the rollup
    // settings stay as written. Matching is case-insensitive, so a key such as "Block_Time" still
    // binds on read. Null values are left out when writing.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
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
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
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
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the metadata for the twenty settings properties, bound to the given options.
        // Members with no converter of their own use the converters those options hold. The array
        // order is the order keys are written, from "genesis" to "chain_op_config". Reading
        // accepts the keys in any order. Every entry except the upgrade times is marked required,
        // so reading an object that lacks any other key throws a JsonException.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptimismRollupConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each slot is filled by a fixed index. Adding or removing a property means changing
            // this length and shifting every index that follows it.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[20];

            // The lookup in AttributeProviderFactory finds the property by reflection, using its
            // exact name and type, and runs only when attributes are requested. If the property is
            // renamed or its type changes, that lookup finds nothing. Genesis is a nested object,
            // and its own keys and rules come from its own type metadata in the options, because
            // no converter is set here.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis>
            {
                // IsProperty marks Genesis as a property rather than a field. The metadata uses
                // the getter and setter delegates below for every read and write, so no reflection
                // runs per value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).Genesis,
                Setter = static (obj, value) => __set_OptimismRollupConfig_Genesis((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Genesis",
                JsonPropertyName = "genesis",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("Genesis", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The flags below are set on the created info rather than in the values block. They
            // must be applied before the array is returned, because a property info becomes
            // read-only once its type's metadata is in use.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis>(options, info0);
            // The required check only tests that the key is present. A JSON null in place of the
            // genesis object passes it, and is then handled by the nullability flags below.
            properties[0].IsRequired = true;
            // This flag and the next are enforced only when the options turn on
            // RespectNullableAnnotations, which the context's own options do not set. With that
            // off, a null Genesis is not rejected on read, and on write it is left out like any
            // other null.
            properties[0].IsGetNullable = false;
            // With nullable annotations respected, "genesis": null throws a JsonException on read
            // instead of leaving the property null.
            properties[0].IsSetNullable = false;

            // block_time is a ulong. A JSON null here throws on read whatever the nullability
            // options, because a ulong cannot hold null. That is why this entry and the other
            // ulong entries carry no nullability flags.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // IgnoreCondition null leaves the context-wide WhenWritingNull in charge. A ulong
                // can never be null, so block_time is always written, even when its value is 0.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).BlockTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_BlockTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockTime",
                JsonPropertyName = "block_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("BlockTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // NumberHandling is null and the context's options set none, so the value must be a
            // plain JSON number. A quoted "2" or a hex string such as "0x2" is rejected.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);
            // The accepted range is 0 through 18446744073709551615. A negative, fractional or
            // larger number throws a JsonException rather than being wrapped or rounded.
            properties[1].IsRequired = true;

            // max_sequencer_drift follows the block_time pattern: a required plain ulong number
            // with no converter or number handling of its own, so 600 reads as 600.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The getter and setter lambdas are static and capture nothing. Each one casts the
                // untyped object to the settings type, which throws InvalidCastException if the
                // info is ever handed an object of another type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).MaxSequencerDrift,
                Setter = static (obj, value) => __set_OptimismRollupConfig_MaxSequencerDrift((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxSequencerDrift",
                JsonPropertyName = "max_sequencer_drift",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("MaxSequencerDrift", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Nothing here sets a lower bound. A max_sequencer_drift of 0 is read as is, and so is
            // a zero for the window size and channel timeout that follow.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);
            // Because the key is required, an object that omits max_sequencer_drift throws instead
            // of leaving 0. The missing-key check runs when the object's closing brace is reached,
            // after every key that is present has been read.
            properties[2].IsRequired = true;

            // seq_window_size is another required ulong. Any value from 0 to ulong max is stored
            // unchanged, and nothing here checks it against max_sequencer_drift or
            // channel_timeout.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // All twenty entries in this method name the settings type as their DeclaringType,
                // the same type the getter casts to.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).SeqWindowSize,
                Setter = static (obj, value) => __set_OptimismRollupConfig_SeqWindowSize((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SeqWindowSize",
                JsonPropertyName = "seq_window_size",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("SeqWindowSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the plain values into a property info bound to options.
            // Calling the method again with a different options instance builds a separate set of
            // infos rather than sharing these.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info3);
            // Required: on read the key seq_window_size must appear in the object, in any letter
            // case.
            properties[3].IsRequired = true;

            // channel_timeout is the last of the three required timing values. Like the others it
            // has no default, so a missing key throws rather than yielding 0.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // HasJsonInclude is false because the property is public and is serialized without
                // an opt-in attribute. The same holds for each entry in this method.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).ChannelTimeout,
                Setter = static (obj, value) => __set_OptimismRollupConfig_ChannelTimeout((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChannelTimeout",
                JsonPropertyName = "channel_timeout",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("ChannelTimeout", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A value such as 1.5 or -1 for channel_timeout fails conversion to ulong and throws a
            // JsonException that carries the JSON path of the key.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info4);
            // Required, and it fails on a missing key the same way as the two timing values before
            // it.
            properties[4].IsRequired = true;

            // The L1 and L2 chain IDs are read independently and nothing here compares them, so
            // equal values pass.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // The getter, the __set_OptimismRollupConfig_L1ChainID helper call, PropertyName
                // and the reflection lookup all spell the property name. Renaming the property
                // means changing all four together.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).L1ChainID,
                Setter = static (obj, value) => __set_OptimismRollupConfig_L1ChainID((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "L1ChainID",
                JsonPropertyName = "l1_chain_id",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("L1ChainID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With no number handling set, a chain ID of 1 is written as the bare number 1 and
            // never as a string.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info5);
            // Required: unlike the upgrade times below, an object that lacks l1_chain_id cannot be
            // read at all.
            properties[5].IsRequired = true;

            // l2_chain_id matches l1_chain_id in every setting. Only the key name, PropertyName
            // and accessors differ.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                // JsonPropertyName sets the exact key. If two entries in this array ever shared a
                // key, building the type's metadata would throw rather than choose one of them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).L2ChainID,
                Setter = static (obj, value) => __set_OptimismRollupConfig_L2ChainID((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "L2ChainID",
                JsonPropertyName = "l2_chain_id",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("L2ChainID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The chain ID is stored exactly as it appears in the text, so 10 becomes 10 on the
            // property. Nothing checks it against a list of known chains.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info6);
            // Required, like l1_chain_id. Index 6 is the last of the leading required entries, and
            // the optional upgrade times start at index 7.
            properties[6].IsRequired = true;

            // The upgrade times from regolith_time through jovian_time are ulong?. The key is
            // optional. "regolith_time": null and a missing key both read as null.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // IgnoreCondition null lets the context's WhenWritingNull decide. A null
                // RegolithTime is left out on write, but a value of 0 is written as 0 because only
                // null is skipped.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).RegolithTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_RegolithTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RegolithTime",
                JsonPropertyName = "regolith_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("RegolithTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // For a nullable value type no nullability flags apply, since null is a valid ulong?
            // value in both directions.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info7);
            // Because null values are left out when writing, a settings object whose RegolithTime
            // is null is written without "regolith_time". Reading that text back through this
            // context leaves the property null, so the object survives a round trip.
            properties[7].IsRequired = false;

            // canyon_time has the same optional ulong? setup as regolith_time. Nothing here checks
            // the order of upgrade times, so a canyon_time of 100 with a regolith_time of 200
            // reads without error.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // The setter takes a ulong?, so a JSON null reaches
                // __set_OptimismRollupConfig_CanyonTime as null instead of being rejected.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).CanyonTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_CanyonTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanyonTime",
                JsonPropertyName = "canyon_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("CanyonTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A canyon_time of 0 reads as 0, which stays distinct from a missing key that reads as
            // null. HasValue on the property tells the two cases apart.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info8);
            // Optional: unless the options disallow unmapped keys, a misspelled key such as
            // canyon_tme is skipped as unknown. CanyonTime is then never set, and no missing-key
            // error is raised.
            properties[8].IsRequired = false;

            // delta_time is one more optional upgrade time with the same rules. Index 9 places it
            // between canyon_time and ecotone_time in written output.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // PropertyName holds the C# name DeltaTime. Only JsonPropertyName is matched
                // against the JSON text.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).DeltaTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_DeltaTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DeltaTime",
                JsonPropertyName = "delta_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("DeltaTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Each ulong? entry uses the built-in nullable converter, which reads null as null and
            // reads a number as a value wrapped in the nullable.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info9);
            // Not required, so reading {"delta_time": 5} on its own fails only because of the
            // required keys elsewhere, not because of any upgrade time.
            properties[9].IsRequired = false;

            // ecotone_time repeats the optional ulong? layout. Only the names and accessors differ
            // from the entries around it.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // The getter returns the stored ulong?, and the writer tests it for null before
                // deciding whether to emit ecotone_time at all.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).EcotoneTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_EcotoneTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EcotoneTime",
                JsonPropertyName = "ecotone_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("EcotoneTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // For a value of 1000 the output contains "ecotone_time":1000, a plain number without
            // quotes.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info10);
            // Optional, so settings text that lacks this key still reads, and EcotoneTime is left
            // unset.
            properties[10].IsRequired = false;

            // fjord_time uses the same optional ulong? pattern as the other upgrade times.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // IsExtensionData is false here and on every other entry in this method. No entry
                // collects unknown keys, so extra keys in the input are not kept on the object.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).FjordTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_FjordTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FjordTime",
                JsonPropertyName = "fjord_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("FjordTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Reading a fjord_time of 1 and writing it back gives "fjord_time":1, so a value that
            // is present round trips unchanged.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info11);
            // Optional like the other upgrade times. An empty object {} fails only because of the
            // required keys, not because of this one.
            properties[11].IsRequired = false;

            // granite_time follows the same optional pattern. The entries from index 7 to 15
            // differ only in names and accessors.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // The static setter lambda writes through __set_OptimismRollupConfig_GraniteTime.
                // Each property here has its own helper of that form, and that helper must accept
                // the ulong? type declared in this values block.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).GraniteTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_GraniteTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GraniteTime",
                JsonPropertyName = "granite_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("GraniteTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The ulong? type argument on CreatePropertyInfo has to match the one on the values
            // block, or the code does not compile. That keeps each slot's type consistent.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info12);
            // Optional: granite_time may be absent or null.
            properties[12].IsRequired = false;

            // holocene_time is another optional upgrade time with identical settings.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // DeclaringType and the getter cast both name the settings type. Moving
                // HoloceneTime to another type means changing both, along with the reflection
                // lookup.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).HoloceneTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_HoloceneTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HoloceneTime",
                JsonPropertyName = "holocene_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("HoloceneTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // If holocene_time appears twice in the input, it is read twice and the later value
            // replaces the earlier one, unless the options reject duplicate keys.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info13);
            // Optional, so leaving out holocene_time adds nothing to the list of missing keys that
            // a failed read reports.
            properties[13].IsRequired = false;

            // isthmus_time repeats the same optional ulong? entry.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // Matching ignores case, so "Isthmus_Time" or "ISTHMUS_TIME" binds to this entry
                // on read. Writing always uses the lowercase key set below.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).IsthmusTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_IsthmusTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsthmusTime",
                JsonPropertyName = "isthmus_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("IsthmusTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 14 has to stay just before jovian_time to keep the written key order. Reading
            // does not depend on key order.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info14);
            // Optional like its neighbours.
            properties[14].IsRequired = false;

            // jovian_time is the last optional upgrade time. It closes the run from index 7 to 15,
            // whose keys may all be absent.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                // Getter and Setter both receive the settings object as a plain object and cast
                // it, matching the untyped delegate shapes that the property info values expect.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).JovianTime,
                Setter = static (obj, value) => __set_OptimismRollupConfig_JovianTime((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JovianTime",
                JsonPropertyName = "jovian_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("JovianTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A new upgrade time added after jovian_time would go in at index 16. That pushes the
            // three addresses and chain_op_config up one slot each and grows the array length to
            // 21.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info15);
            // Optional. When all nine upgrade times are null, the written object holds none of
            // their keys, only the eleven required ones that have values.
            properties[15].IsRequired = false;

            // The address text is parsed and written by whatever converter the options hold for
            // Address, since Converter is null here. Its format rules come from that converter,
            // not from this entry.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // batch_inbox_address is the first of three Address entries. Their settings are
                // identical apart from names and accessors.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).BatchInboxAddress,
                Setter = static (obj, value) => __set_OptimismRollupConfig_BatchInboxAddress((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BatchInboxAddress",
                JsonPropertyName = "batch_inbox_address",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("BatchInboxAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A wrong-length or malformed address fails inside that converter before the required
            // and nullability flags below are considered.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info16);
            // Required: a null BatchInboxAddress is left out when writing, so reading that output
            // back through this context throws for the missing key. A null upgrade time, by
            // contrast, round trips.
            properties[16].IsRequired = true;
            // This follows the same rule as genesis, and it holds for all three addresses. A JSON
            // null passes the required check, and is rejected only when the options respect
            // nullable annotations.
            properties[16].IsGetNullable = false;
            // IsSetNullable covers the read direction and IsGetNullable, just above it, the write
            // direction. Both are false on each entry in this method that sets them.
            properties[16].IsSetNullable = false;

            // deposit_contract_address shares every setting with batch_inbox_address.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // The getter returns the stored Address, and the writer passes it to the Address
                // converter from the options. A null value is skipped before any converter runs.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).DepositContractAddress,
                Setter = static (obj, value) => __set_OptimismRollupConfig_DepositContractAddress((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DepositContractAddress",
                JsonPropertyName = "deposit_contract_address",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("DepositContractAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 17 sits between the batch inbox and system config addresses in written output.
            // Reading accepts the three in any order.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info17);
            // Required, like the other two addresses.
            properties[17].IsRequired = true;
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            // l1_system_config_address is the last of the three required Address entries.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // The setter runs only after the Address converter has produced a value, so a
                // malformed address never reaches
                // __set_OptimismRollupConfig_L1SystemConfigAddress.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).L1SystemConfigAddress,
                Setter = static (obj, value) => __set_OptimismRollupConfig_L1SystemConfigAddress((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "L1SystemConfigAddress",
                JsonPropertyName = "l1_system_config_address",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("L1SystemConfigAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This slot is built from the same options as every other one. A change to the Address
            // converter in those options alters all three address entries at once.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info18);
            // Required: a missing l1_system_config_address is reported in the same JsonException
            // as any other missing required keys.
            properties[18].IsRequired = true;
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            // chain_op_config is a nested object. Its inner keys and their rules come from its own
            // type metadata, not from this method. The outer key must be present like every other
            // required key here.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig>
            {
                // As with genesis, the nested object is read in full first and then passed whole
                // to the setter helper.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj).ChainOpConfig,
                Setter = static (obj, value) => __set_OptimismRollupConfig_ChainOpConfig((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChainOpConfig",
                JsonPropertyName = "chain_op_config",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig).GetProperty("ChainOpConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 19 is the last index, so the array is full once this entry is set, and written
            // output ends with chain_op_config.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig>(options, info19);
            // As with genesis, the key must be present. Whether a null object is rejected depends
            // on RespectNullableAnnotations, not on this flag.
            properties[19].IsRequired = true;
            // These two flags follow the genesis pattern. They apply to the nested object as a
            // whole, not to the keys inside it.
            properties[19].IsGetNullable = false;
            properties[19].IsSetNullable = false;

            // The array is returned as built, and the caller takes it as the full, ordered set of
            // properties for the type.
            return properties;
        }
    }
}
