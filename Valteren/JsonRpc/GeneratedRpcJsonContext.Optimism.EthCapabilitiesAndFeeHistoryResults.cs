/*
 * Describes EthCapabilities to System.Text.Json and exposes lazily resolved metadata for
 * FeeHistoryResults. The serializer calls EthCapabilitiesPropInit with its options to get seven
 * property descriptors, and their Order values fix the written JSON order independently of array
 * position. When reading, EthCapabilitiesCtorParamInit supplies five constructor parameters that
 * are matched to properties by name. The UnsafeAccessor externs let the Setter delegates call set_
 * methods whatever their visibility. The FeeHistoryResults getter caches the result of
 * Options.GetTypeInfo in a private field, so resolution happens on first access and later reads
 * reuse it.
 */
using Valteren.Blockchain.Find;
using Valteren.Core.Crypto;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Debug;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Eth.EIP2930;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Backing cache for the FeeHistoryResults property: null until its getter first runs,
        /// after which the getter returns this same instance without asking Options again.
        /// </summary>
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> _FeeHistoryResults;

        /// <summary>
        /// These type-info properties are get-only, so they can be assigned only in a constructor
        /// or initializer of this class; callers read them to serialize or deserialize the named
        /// types.
        /// </summary>
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ChainHead> ChainHead { get; }
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.EthCapabilities> EthCapabilities { get; }
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> ResourceAvailability { get; }

        /// <summary>
        /// Builds one JsonPropertyInfo per EthCapabilities property against the supplied options.
        /// Array index and JSON order differ: Head keeps the default Order of 0, then State 1, Tx
        /// 2, Logs 3, Receipts 4, Blocks 5, Stateproofs 6. Output therefore reads Head, State, Tx,
        /// Logs, Receipts, Blocks, Stateproofs, even though Tx and Logs sit at indices 5 and 6
        /// here.
        /// </summary>
        private static JsonPropertyInfo[] EthCapabilitiesPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below; adding a property
            // means growing this to 8 and assigning properties[7], otherwise the extra slot stays
            // null.
            var properties = new JsonPropertyInfo[7];

            var info0 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ChainHead>
            {
                // Head is the only ChainHead-typed entry; every other descriptor is
                // ResourceAvailability. The generic argument, the Getter's return type and the
                // property type passed to GetProperty in AttributeProviderFactory must all agree.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Head,
                Setter = static (obj, value) => __set_EthCapabilities_Head((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Head),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Head), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // No Order is set for Head, so it keeps 0 and is written first. The attribute factory
            // searches public and non-public instance properties for an exact type match with no
            // index parameters. The trailing ! only silences the null warning, so a renamed
            // property would yield a null provider at run time rather than a compile error.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // State is read through its getter and written through
                // __set_EthCapabilities_State, so assignment works even if set_State is not
                // public.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).State,
                Setter = static (obj, value) => __set_EthCapabilities_State((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.State),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.State), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Order 1 places State directly after Head in the output.
            properties[1].Order = 1;

            var info2 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // Receipts follows the same getter-plus-accessor pattern as State, with
                // ResourceAvailability as the value type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Receipts,
                Setter = static (obj, value) => __set_EthCapabilities_Receipts((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Receipts),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Receipts), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Order 4 puts Receipts after Tx (2) and Logs (3) in the output, even though it comes
            // earlier both in this array and in the constructor parameter list.
            properties[2].Order = 4;

            var info3 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // Blocks is both settable through its accessor and a constructor parameter at
                // position 3.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Blocks,
                Setter = static (obj, value) => __set_EthCapabilities_Blocks((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Blocks),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Blocks), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Order 5 writes Blocks after Receipts.
            properties[3].Order = 5;

            var info4 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // Stateproofs is the last constructor parameter (position 4) and also has a setter
                // accessor.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Stateproofs,
                Setter = static (obj, value) => __set_EthCapabilities_Stateproofs((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Stateproofs),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Stateproofs), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Order 6 is the highest value, so Stateproofs is written last.
            properties[4].Order = 6;

            var info5 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // Tx has Setter = null and does not appear in EthCapabilitiesCtorParamInit, so
                // this metadata gives reading no way to assign it; it is only written, from the
                // Getter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Tx,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Tx),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Tx), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Order 2 writes Tx right after State, ahead of Receipts.
            properties[5].Order = 2;

            var info6 = new JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                // Logs matches Tx: no Setter and no constructor parameter, so its value comes only
                // from the object when writing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Logs,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Logs),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty(nameof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities.Logs), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Order 3 puts Logs between Tx and Receipts.
            properties[6].Order = 3;

            return properties;
        }

        /// <summary>
        /// Lists the five constructor parameters the serializer uses to create EthCapabilities when
        /// reading. Position must match the real constructor's parameter order, from Head at 0
        /// through Stateproofs at 4. Each Name is matched to the property of the same name, so a
        /// value read for that property is passed to the constructor. HasDefaultValue false with
        /// DefaultValue null records that no parameter has a C# default value.
        /// </summary>
        private static JsonParameterInfoValues[] EthCapabilitiesCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Name must stay aligned with the property name Head for matching to work;
                // IsNullable false marks this parameter as non-nullable in the metadata.
                Name = "Head",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "State",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Receipts",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Blocks",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Stateproofs",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Each extern binds at run time to the named setter on the EthCapabilities passed as obj,
        /// bypassing accessibility. The Name string must exactly match the compiled accessor name,
        /// so renaming a property without updating it fails only when the accessor is first
        /// invoked, not at build time.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Head")]
        private static extern void __set_EthCapabilities_Head(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities obj, global::Valteren.JsonRpc.Modules.Eth.ChainHead value);

        /// <summary>
        /// Binds to set_State; used by the State descriptor's Setter.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_State")]
        private static extern void __set_EthCapabilities_State(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities obj, global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability value);

        /// <summary>
        /// Binds to set_Receipts; used by the Receipts descriptor's Setter.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Receipts")]
        private static extern void __set_EthCapabilities_Receipts(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities obj, global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability value);

        /// <summary>
        /// Binds to set_Blocks; used by the Blocks descriptor's Setter.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Blocks")]
        private static extern void __set_EthCapabilities_Blocks(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities obj, global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability value);

        /// <summary>
        /// Binds to set_Stateproofs. Tx and Logs have no counterpart, matching their null Setter
        /// entries.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Stateproofs")]
        private static extern void __set_EthCapabilities_Stateproofs(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities obj, global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability value);

        /// <summary>
        /// Unlike EthCapabilities, this metadata is not built here but resolved through Options, so
        /// the lookup goes through whatever resolvers the options hold. The cast relies on
        /// GetTypeInfo returning the JsonTypeInfo for the exact type requested.
        /// </summary>
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> FeeHistoryResults
        {
            // ??= assigns only while the field is null. Two threads arriving together may both
            // call GetTypeInfo, and the last write is kept; every later read reuses the cached
            // instance.
            get => _FeeHistoryResults ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults));
        }
    }
}
