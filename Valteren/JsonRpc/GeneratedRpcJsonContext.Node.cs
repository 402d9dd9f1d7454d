/*
 * Builds the JSON contract for a peer node record, so the RPC layer can read and write it without
 * reflecting over its members at runtime. The method below returns one property descriptor per
 * member of Valteren.Stats.Model.Node. Each descriptor has a typed getter, an optional setter and
 * a lazy attribute lookup. The class-level options apply to every entry: names are written in
 * camelCase, matched case-insensitively on read, nulls are left out on write, and public fields
 * are included. Types that share a simple name across namespaces get explicit TypeInfoPropertyName
 * values so their accessors on the context don't clash.
 */
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

// AOT source-generation context for all serializable JSON RPC response types.
[JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[JsonSerializable(typeof(Valteren.Consensus.Stateless.Witness))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Address[]))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(Valteren.Core.HexBytes))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(Valteren.Facade.Filters.FilterLog))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(Valteren.Int256.UInt256?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.RawReceiptsResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.TraceCallManyRequest))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(System.Collections.Generic.Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<long>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NodePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of descriptors filled in below, indices 0 through 18. A
        // smaller array throws IndexOutOfRangeException, and a larger one leaves a null slot.
        // Unless an explicit order attribute says otherwise, the serializer writes the properties
        // in this array's order, so "id" comes first and "validatedProtocol" last.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[19];

        // Id is typed as PublicKey. Converter is null, so the serializer looks up a converter for
        // PublicKey in the options at runtime, and that converter decides how the key looks in
        // JSON. The camelCase policy turns the name into "id".
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.PublicKey>
        {
            // Setter is null, so an "id" value in incoming JSON is not assigned back into a Node;
            // Id only flows outward. AttributeProviderFactory looks the member up by name, exact
            // return type and an empty index list, across public and non-public instance members.
            // It runs only when something asks for the member's attributes.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).Id,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.PublicKey), global::System.Array.Empty<global::System.Type>(), null),
        };

        // CreatePropertyInfo binds these values to the options passed in. Naming policy,
        // case-insensitive matching and converter lookup for this property therefore come from
        // that options instance.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marks the getter as non-nullable. When the options respect nullable annotations, a null
        // Id is rejected during serialization instead of being written; otherwise the flag has no
        // effect.
        properties[0].IsGetNullable = false;
        // IdHash is a Hash256 with no setter. Like Id, it is emitted as "idHash" but is never
        // assigned from incoming JSON.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // JsonPropertyName is null, so no rename attribute overrides the policy. The output
            // name comes only from camelCasing PropertyName, "IdHash" becoming "idHash".
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).IdHash,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IdHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("IdHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Each CreatePropertyInfo call is independent; the order of these calls only matters
        // through the array index each result lands in.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Same non-nullable marking as Id. IdHash, like Id, Host, Address and DiscoveryAddress, is
        // a reference-typed member declared without a nullable annotation.
        properties[1].IsGetNullable = false;
        // Host is a string with only a getter, written as "host" and ignored on input.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // IgnoreCondition is default, so the class-wide WhenWritingNull setting governs this
            // member. Because Host is also marked non-nullable below, the annotation check applies
            // first when it is enabled.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).Host,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Host",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("Host", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 2, so "host" is written after "idHash" and before "port".
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Strings are reference types, so a null Host is possible at runtime; this flag only
        // matters when nullable annotations are respected.
        properties[2].IsGetNullable = false;
        // Port is an int with both getter and setter, so it round-trips. It is written as "port"
        // and assigned back from "port", "Port" or any other casing, because name matching is
        // case-insensitive.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // NumberHandling is default, so Port must arrive as a JSON number. A quoted value such
            // as "30303" fails to read, while 30303 is accepted.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).Port,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).Port = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Port",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("Port", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        // No IsGetNullable line follows because int is a value type and can never be null.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        // Address is an IPEndPoint with only a getter. How it appears in JSON depends on the
        // converter the options supply for IPEndPoint, since Converter is null here.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.IPEndPoint>
        {
            // Read-only like Id and Host; a value for "address" in a request body is skipped
            // rather than applied.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).Address,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Address",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Net.IPEndPoint), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 4, right after Port, so the endpoint follows the port it is likely read
        // alongside.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
        // Marked non-nullable like the other reference-typed, getter-only members.
        properties[4].IsGetNullable = false;
        // DiscoveryPort mirrors Port: a settable int written as "discoveryPort" and read back from
        // any casing of that name.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // The setter writes straight to Node.DiscoveryPort. Any validation or side effect
            // lives in that property, not here.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).DiscoveryPort,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).DiscoveryPort = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DiscoveryPort",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("DiscoveryPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Value type, so no nullability marking is needed.
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
        // DiscoveryAddress is a read-only IPEndPoint, handled like Address: output only, converter
        // taken from the options.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.IPEndPoint>
        {
            // The getter casts the boxed object to Node. The serializer only invokes it with Node
            // instances, so the cast does not fail in normal use.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).DiscoveryAddress,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DiscoveryAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("DiscoveryAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Net.IPEndPoint), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 6, before the boolean flags that follow.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
        // Marked non-nullable, matching Address.
        properties[6].IsGetNullable = false;
        // HasDiscoveryEndpoint is a getter-only bool, written as "hasDiscoveryEndpoint" and never
        // read from input. Its value is whatever Node computes at the time of serialization.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // Since the getter is invoked at write time, a Node serialized twice can show
            // different values here if its state changes in between.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).HasDiscoveryEndpoint,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasDiscoveryEndpoint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("HasDiscoveryEndpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Value type; no nullability flag.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
        // IsBootnode is a settable bool, written as "isBootnode". The camelCase policy lowercases
        // only the leading capital letter.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // With a setter present, deserializing a Node sets this flag from the JSON true or
            // false. A string such as "true" is not accepted.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).IsBootnode,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).IsBootnode = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsBootnode",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("IsBootnode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 8.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
        // IsStatic is a settable bool, written as "isStatic" and read back case-insensitively.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // Its setter makes the flag part of the round-trip, unlike HasDiscoveryEndpoint.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).IsStatic,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).IsStatic = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsStatic",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("IsStatic", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 9.
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
        // IsTrusted is a settable bool, written as "isTrusted".
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // DeclaringType and the getter's cast both name Node. The descriptor is only valid
            // inside Node's contract.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).IsTrusted,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).IsTrusted = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsTrusted",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("IsTrusted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 10, closing the group of four boolean flags.
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
        // ClientId is a settable string, written as "clientId".
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // Both accessors are present, so the value is copied out on write and assigned on
            // read. A missing "clientId" in input leaves the existing value untouched.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).ClientId,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).ClientId = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ClientId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("ClientId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        // No IsGetNullable line follows, so ClientId is treated as nullable. A null value is
        // simply left out of the output under WhenWritingNull rather than rejected.
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
        // ClientType is a read-only NodeClientType. With the library's default enum handling it is
        // written as its underlying integer; a string form would need an enum converter registered
        // in the options.
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.NodeClientType>
        {
            // Getter-only, so the client type is output-only and cannot be set through JSON.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).ClientType,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ClientType",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("ClientType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Stats.Model.NodeClientType), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Enums are value types, so no nullability flag is set.
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
        // EthDetails is a settable string, written as "ethDetails".
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // Case-insensitive matching means "EthDetails", "ethDetails" and "ETHDETAILS" all bind
            // to this setter on read.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).EthDetails,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).EthDetails = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EthDetails",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("EthDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Nullable like ClientId: when EthDetails is null, the "ethDetails" field is absent from
        // the output.
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
        // CurrentReputation is a settable long, written as "currentReputation". Default number
        // handling writes a value such as -250 as the bare number -250.
        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
        {
            // On read the setter receives the parsed long. A JSON number outside the long range,
            // or one with a fractional part, fails to convert.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).CurrentReputation,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).CurrentReputation = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CurrentReputation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("CurrentReputation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 14.
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);
        // Enr is a settable NodeRecord. Its JSON form comes from whatever converter or contract
        // the options resolve for NodeRecord.
        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Network.Enr.NodeRecord>
        {
            // Because a setter exists, an "enr" object in input is deserialized into a new
            // NodeRecord and assigned, replacing any previous record.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).Enr,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).Enr = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Enr",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("Enr", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Network.Enr.NodeRecord), global::System.Array.Empty<global::System.Type>(), null),
        };

        // No non-nullable marking, so a Node without a record omits "enr" from output under
        // WhenWritingNull.
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);
        // HighestObservedEnrSequence is a read-only ulong, written as
        // "highestObservedEnrSequence". It is output-only.
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // Default number handling writes the full ulong range as a plain JSON number, up to
            // 18446744073709551615.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).HighestObservedEnrSequence,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HighestObservedEnrSequence",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("HighestObservedEnrSequence", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Value type; no nullability flag.
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);
        // RequestingEnrSequence is a read-only ulong, handled like HighestObservedEnrSequence.
        var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // No setter, so input JSON cannot change this sequence value.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).RequestingEnrSequence,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RequestingEnrSequence",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("RequestingEnrSequence", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Stored at index 17, the last ulong before the nullable flag.
        properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);
        // ValidatedProtocol is a bool? with three states. True and false are written as JSON
        // booleans, and null is left out.
        var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
        {
            // On read, JSON null assigns null, while true or false assign that value through the
            // setter.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Stats.Model.Node),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Stats.Model.Node)obj).ValidatedProtocol,
            Setter = static (obj, value) => ((global::Valteren.Stats.Model.Node)obj).ValidatedProtocol = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValidatedProtocol",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Stats.Model.Node).GetProperty("ValidatedProtocol", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
        };

        // The last slot, index 18. It fills the array sized at 19 above, so every element is now
        // set.
        properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

        // The filled array becomes Node's property list for these options. Adding or removing a
        // Node property means changing both this list and the array length.
        return properties;
    }
}
