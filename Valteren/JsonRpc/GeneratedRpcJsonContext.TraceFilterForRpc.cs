/*
 * Describes to System.Text.Json how to read and write the eight public properties of
 * TraceFilterForRpc inside the RPC serializer context. TraceFilterForRpcPropInit fills one
 * JsonPropertyInfoValues record per property and hands each one, with the caller's options, to
 * JsonMetadataServices.CreatePropertyInfo. Each record carries a converter choice, a static getter
 * and setter, and ignore and naming settings. The finished JsonPropertyInfo objects go into an
 * array whose slot order is the order in which members are written. The class attributes list
 * every type the context can resolve and set the naming and null-handling defaults that these
 * property records fall back on.
 */
namespace Valteren.JsonRpc
{
    // Metadata mode means the context supplies type and property descriptions only, so the
    // serializer works from records like those below at run time. CamelCase naming turns a CLR
    // name such as FromBlock into fromBlock on the wire. Case-insensitive matching lets a request
    // key of FROMBLOCK or fromblock still bind on read. WhenWritingNull drops null members from
    // output unless a property overrides it, as Count does below. Where two registered types share
    // a simple name, such as Admin.PeerInfo and Parity.PeerInfo, or Simulate.Error and
    // JsonRpc.Error, a TypeInfoPropertyName gives each a distinct accessor name.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Every CreatePropertyInfo call below receives this same options instance, so naming
        // policy, ignore defaults and converter lookup all come from it. A fresh array is built
        // and returned on each call.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TraceFilterForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled below, eight here. Adding a property
            // to TraceFilterForRpc means raising this count and filling the new slot. Otherwise a
            // slot stays null, or writing past the end throws IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // FromBlock, the first range bound, is read and written as a BlockParameter.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter>();
            // IsProperty and IsPublic mark this as a public property rather than a field, so the
            // IncludeFields option plays no part for it.
            info0.IsProperty = true;
            info0.IsPublic = true;
            // DeclaringType names the class whose instances the getter and setter below cast to.
            info0.IsVirtual = false;
            info0.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // The value goes through a new BlockNumberOrTagConverter, passed with the options to
            // ExpandConverter. If what comes back is not a JsonConverter<BlockParameter>, the cast
            // throws InvalidCastException while the metadata is being built, before any value is
            // read.
            info0.Converter = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Blockchain.Find.BlockParameter>)ExpandConverter(typeof(global::Valteren.Blockchain.Find.BlockParameter), new global::Valteren.JsonRpc.Data.BlockNumberOrTagConverter(), options, true);
            // Static lambdas capture nothing, so one delegate serves every instance. The cast
            // assumes the object handed in is a TraceFilterForRpc and throws InvalidCastException
            // otherwise.
            info0.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).FromBlock;
            info0.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).FromBlock = value;
            // A null ignore condition defers to the options, which under the context attribute is
            // WhenWritingNull. So if FromBlock holds null it is left out of the written JSON, and
            // a present value is written.
            info0.IgnoreCondition = null;
            // With no JsonInclude, no extension-data role and default NumberHandling, the property
            // follows the options for all three.
            info0.HasJsonInclude = false;
            info0.IsExtensionData = false;
            info0.NumberHandling = default;
            // PropertyName keeps the CLR name. Because JsonPropertyName is null, the wire name
            // comes from the options' naming policy, which gives fromBlock under the camelCase
            // setting.
            info0.PropertyName = "FromBlock";
            info0.JsonPropertyName = null;
            // This reflection lookup runs only when something asks for the property's attributes.
            // It finds an instance property named FromBlock, public or not, of type
            // BlockParameter, with no index parameters. Renaming the property without changing
            // this string makes GetProperty return null.
            info0.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("FromBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Type.EmptyTypes, modifiers: null);
            // CreatePropertyInfo merges the record with the options into the final
            // JsonPropertyInfo. Slot 0 makes fromBlock the first member written.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // ToBlock is set up exactly like FromBlock, with its own BlockNumberOrTagConverter
            // instance. It lands in slot 1, so it is written as toBlock right after fromBlock.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter>();
            info1.IsProperty = true;
            info1.IsPublic = true;
            info1.IsVirtual = false;
            info1.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            info1.Converter = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Blockchain.Find.BlockParameter>)ExpandConverter(typeof(global::Valteren.Blockchain.Find.BlockParameter), new global::Valteren.JsonRpc.Data.BlockNumberOrTagConverter(), options, true);
            info1.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).ToBlock;
            info1.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).ToBlock = value;
            info1.IgnoreCondition = null;
            info1.HasJsonInclude = false;
            info1.IsExtensionData = false;
            info1.NumberHandling = default;
            info1.PropertyName = "ToBlock";
            info1.JsonPropertyName = null;
            info1.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("ToBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Type.EmptyTypes, modifiers: null);
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // BlockHash holds a single Hash256 and fills slot 2, making blockHash the third member
            // written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>();
            info2.IsProperty = true;
            info2.IsPublic = true;
            info2.IsVirtual = false;
            info2.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // Reading and writing go through a NonEmptyHash256Converter, a different converter
            // from the one the two block-range properties use. The cast to JsonConverter<Hash256>
            // fails at build time on a mismatch, as it does for FromBlock.
            info2.Converter = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256>)ExpandConverter(typeof(global::Valteren.Core.Crypto.Hash256), new global::Valteren.JsonRpc.Data.NonEmptyHash256Converter(), options, true);
            info2.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).BlockHash;
            info2.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).BlockHash = value;
            // As with the block fields, the options' WhenWritingNull applies, so a null BlockHash
            // produces no blockHash key in the output.
            info2.IgnoreCondition = null;
            info2.HasJsonInclude = false;
            info2.IsExtensionData = false;
            info2.NumberHandling = default;
            info2.PropertyName = "BlockHash";
            info2.JsonPropertyName = null;
            info2.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("BlockHash", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Type.EmptyTypes, modifiers: null);
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // FromAddress is an array of Address and fills slot 3.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address[]>();
            info3.IsProperty = true;
            info3.IsPublic = true;
            info3.IsVirtual = false;
            info3.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // No converter is named here, so CreatePropertyInfo uses whichever converter the
            // options resolve for Address[].
            info3.Converter = null;
            info3.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).FromAddress;
            info3.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).FromAddress = value;
            // A null array is dropped from output under WhenWritingNull, while an empty array is
            // still written as []. A consumer of the output therefore sees a missing key and an
            // empty list as different things.
            info3.IgnoreCondition = null;
            info3.HasJsonInclude = false;
            info3.IsExtensionData = false;
            info3.NumberHandling = default;
            info3.PropertyName = "FromAddress";
            info3.JsonPropertyName = null;
            info3.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("FromAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Core.Address[]), global::System.Type.EmptyTypes, modifiers: null);
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // ToAddress mirrors FromAddress in type, converter lookup and null handling, and fills
            // slot 4 as toAddress.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address[]>();
            info4.IsProperty = true;
            info4.IsPublic = true;
            info4.IsVirtual = false;
            info4.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            info4.Converter = null;
            info4.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).ToAddress;
            info4.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).ToAddress = value;
            info4.IgnoreCondition = null;
            info4.HasJsonInclude = false;
            info4.IsExtensionData = false;
            info4.NumberHandling = default;
            info4.PropertyName = "ToAddress";
            info4.JsonPropertyName = null;
            info4.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("ToAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Core.Address[]), global::System.Type.EmptyTypes, modifiers: null);
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // Mode holds a TraceFilterMode and fills slot 5 as mode.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Trace.TraceFilterMode>();
            info5.IsProperty = true;
            info5.IsPublic = true;
            info5.IsVirtual = false;
            info5.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // With no converter given, the converter comes from the options for TraceFilterMode.
            // How the value appears on the wire therefore depends on what converters those options
            // register.
            info5.Converter = null;
            info5.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).Mode;
            info5.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).Mode = value;
            // A null IgnoreCondition again defers to WhenWritingNull, which only affects values
            // that can be null. If TraceFilterMode is a value type, mode is always written.
            info5.IgnoreCondition = null;
            info5.HasJsonInclude = false;
            info5.IsExtensionData = false;
            info5.NumberHandling = default;
            info5.PropertyName = "Mode";
            info5.JsonPropertyName = null;
            info5.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("Mode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterMode), global::System.Type.EmptyTypes, modifiers: null);
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // After is a nullable ulong and fills slot 6.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>();
            info6.IsProperty = true;
            info6.IsPublic = true;
            info6.IsVirtual = false;
            info6.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // GetConverterForNullableProperty receives a new NullableULongConverter and the
            // options, and returns the converter stored for this ulong? property. Count below is
            // set up the same way, so After and Count are read and written by matching converters.
            info6.Converter = GetConverterForNullableProperty<ulong>(new global::Valteren.Serialization.Json.NullableULongConverter(), options);
            info6.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).After;
            info6.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).After = value;
            // Under WhenWritingNull a null After is left out entirely, so a filter with no After
            // value writes no after key.
            info6.IgnoreCondition = null;
            info6.HasJsonInclude = false;
            info6.IsExtensionData = false;
            info6.NumberHandling = default;
            info6.PropertyName = "After";
            info6.JsonPropertyName = null;
            // The lookup passes typeof(ulong?), so it only matches a property declared as nullable
            // ulong. Changing After to plain ulong without updating this type makes GetProperty
            // return null.
            info6.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("After", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong?), global::System.Type.EmptyTypes, modifiers: null);
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Count has the same ulong? type and converter setup as After; only its ignore
            // condition differs.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>();
            info7.IsProperty = true;
            info7.IsPublic = true;
            info7.IsVirtual = false;
            info7.DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc);
            // A separate NullableULongConverter instance is constructed here, so After and Count
            // are not given the same converter object.
            info7.Converter = GetConverterForNullableProperty<ulong>(new global::Valteren.Serialization.Json.NullableULongConverter(), options);
            info7.Getter = static obj => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).Count;
            info7.Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc)obj).Count = value;
            // Never overrides the options' WhenWritingNull for this one member. Count is written
            // even when it holds null, so output always has a count key, for example count: null
            // when unset, whereas a null After produces no key at all. Setting this to null would
            // make the two behave alike.
            info7.IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never;
            info7.HasJsonInclude = false;
            info7.IsExtensionData = false;
            info7.NumberHandling = default;
            // Under camelCase this appears as count, and case-insensitive reading also accepts
            // Count or COUNT from a request.
            info7.PropertyName = "Count";
            info7.JsonPropertyName = null;
            info7.AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc).GetProperty("Count", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong?), global::System.Type.EmptyTypes, modifiers: null);
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // The array order is fromBlock, toBlock, blockHash, fromAddress, toAddress, mode,
            // after, count, and members are written in that order. Reading matches keys by name,
            // so key order in incoming JSON does not matter.
            return properties;
        }
    }
}
