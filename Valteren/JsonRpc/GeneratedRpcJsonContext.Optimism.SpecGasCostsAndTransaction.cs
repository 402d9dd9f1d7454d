/*
 * Supplies System.Text.Json contract metadata for two types: the single constructor parameter that
 * binds `SpecGasCosts`, and the object contract for `Transaction`. The public `Transaction`
 * property builds its contract once through the options and caches it. `Create_Transaction` is the
 * factory that produces that contract. It prefers a converter registered at runtime, and otherwise
 * describes `Transaction` as a plain object with property metadata built on demand.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Consensus;
using Valteren.Consensus.Scheduler;
using Valteren.Consensus.Transactions;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Converters;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State;
using Valteren.State.Proofs;
using ReceiptForRpc = Valteren.JsonRpc.Data.ReceiptForRpc;

#nullable disable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes one required constructor argument at position 0, with no default and not
        /// nullable. Deserializing `SpecGasCosts` therefore has to supply a value for `spec` that
        /// converts to `IReleaseSpec`.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SpecGasCostsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "spec",
                ParameterType = typeof(global::Valteren.Core.Specs.IReleaseSpec),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction> Transaction
        {
            // The first read resolves the contract through `Options` and stores it in
            // `_Transaction`. Later reads return the stored instance without asking `Options`
            // again.
            get => _Transaction ?? (_Transaction = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction>)Options.GetTypeInfo(typeof(global::Valteren.Core.Transaction)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction> Create_Transaction(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this succeeds, `jsonTypeInfo` already comes from a runtime converter, and the
            // object description below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Transaction>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Transaction>
                {
                    // The parameterless constructor is used and no parameterized creator is given.
                    // Deserialization therefore creates an empty `Transaction` and then assigns
                    // each property from JSON.
                    ObjectCreator = static () => new global::Valteren.Core.Transaction(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TransactionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Because `SerializeHandler` is null, there is no fast-path writer. Serialization
                // walks the property metadata supplied by `TransactionPropInit`.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Transaction>(options, objectInfo);
                // A null value means no number handling is set for this type, so the setting from
                // the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both paths, so the converter-based contract is also marked as produced by
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
