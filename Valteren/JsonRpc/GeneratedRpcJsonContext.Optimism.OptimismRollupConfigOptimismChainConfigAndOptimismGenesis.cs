/*
 * Supplies System.Text.Json contract metadata for the Optimism rollup configuration: the
 * constructor-parameter table for OptimismRollupConfig, and full type info for its nested
 * OptimismChainConfig and OptimismGenesis types. Each public property caches a JsonTypeInfo that
 * it obtains from Options.GetTypeInfo. The Create_ methods build that info either from the
 * runtime-converter helper or from a creator lambda plus property and parameter tables. On read,
 * the values for one object are gathered into an args array indexed by Position and then applied
 * in a single object initializer. For that reason, each parameter table's order must match the
 * indices its creator lambda reads.
 */
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Optimism.Cl.Rpc;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes the 20 slots (positions 0 to 19) that a creator for OptimismRollupConfig reads
        /// from its args array. Every slot has IsMemberInitializer set, so each value is assigned
        /// through an object initializer rather than passed to a real constructor parameter.
        /// IsNullable is true only for the nine fork-time slots at positions 7 through 15, because
        /// only those have type Nullable&lt;ulong&gt;. Adding, removing or reordering an entry
        /// shifts the positions, so any creator lambda that indexes args by these numbers must
        /// change with it.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OptimismRollupConfigCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name must equal the CLR property name of the member being initialized, not its
                // JSON name, because that is how a deserialized property value is routed into this
                // slot of args.
                Name = "Genesis",
                ParameterType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "BlockTime",
                ParameterType = typeof(global::System.UInt64),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "MaxSequencerDrift",
                ParameterType = typeof(global::System.UInt64),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "SeqWindowSize",
                ParameterType = typeof(global::System.UInt64),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ChannelTimeout",
                ParameterType = typeof(global::System.UInt64),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "L1ChainID",
                ParameterType = typeof(global::System.UInt64),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "L2ChainID",
                ParameterType = typeof(global::System.UInt64),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RegolithTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CanyonTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DeltaTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "EcotoneTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FjordTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "GraniteTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 12,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "HoloceneTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 13,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "IsthmusTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 14,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "JovianTime",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 15,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "BatchInboxAddress",
                ParameterType = typeof(global::Valteren.Core.Address),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DepositContractAddress",
                ParameterType = typeof(global::Valteren.Core.Address),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "L1SystemConfigAddress",
                ParameterType = typeof(global::Valteren.Core.Address),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ChainOpConfig",
                ParameterType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig> OptimismChainConfig
        {
            // The first read resolves the info through Options and stores it in the backing field,
            // and later reads return the cached instance. The cast is valid because GetTypeInfo is
            // asked for exactly OptimismChainConfig.
            get => _OptimismChainConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig));
        }

        /// <summary>
        /// Builds the contract for OptimismChainConfig against the given options. If
        /// TryGetTypeInfoForRuntimeCustomConverter returns true, its JsonTypeInfo is used as is and
        /// none of the object metadata below is built. Either way the result is tagged with this
        /// context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig> Create_OptimismChainConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig> jsonTypeInfo))
            {
                // ObjectCreator is null and a parameterized creator is given, so reading first
                // buffers all three values and builds the object only at the end. SerializeHandler
                // is null, so writing walks the property table instead of using a dedicated fast
                // path. The attribute provider looks up a parameterless constructor by reflection,
                // which matches the initializer-only construction used here.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig()
                    {
                        // The indices 0, 1 and 2 match the positions in
                        // OptimismChainConfigCtorParamInit. The casts unbox the buffered values,
                        // and args[2] can be null, which the Nullable<ulong> cast carries through
                        // as null. Missing keys never reach this point as defaults because all
                        // three properties are marked required below.
                        EIP1559Elasticity = (global::System.UInt64)args[0],
                        EIP1559Denominator = (global::System.UInt64)args[1],
                        EIP1559DenominatorCanyon = (global::System.Nullable<global::System.UInt64>)args[2]
                    },
                    PropertyMetadataInitializer = _ => OptimismChainConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismChainConfigCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Combines the options with the creator, the property table and the parameter
                // table into one JsonTypeInfo. The property table is produced lazily through
                // PropertyMetadataInitializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig>(options, objectInfo);
                // Setting the value to default clears any per-type number-handling override, so
                // the handling of numeric values comes from the options.
                jsonTypeInfo.NumberHandling = default;
            }

            // Runs on both paths, including when the converter helper supplied the info, so every
            // result is attributed to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces the three property descriptors for OptimismChainConfig in the same order as its
        /// parameter table. Each descriptor reads through a direct property getter and writes
        /// through a __set_ helper rather than a plain assignment. Each maps the PascalCase CLR
        /// name to a camelCase JSON key, for example EIP1559Elasticity to "eip1559Elasticity".
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptimismChainConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // This is a non-nullable ulong, so a JSON null or a non-integer value for
            // "eip1559Elasticity" cannot be stored and fails the read.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
            {
                // Converter is null, so the ulong converter comes from the options.
                // IgnoreCondition is default, so the value is written even when it is zero.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj).EIP1559Elasticity,
                Setter = static (obj, value) => __set_OptimismChainConfig_EIP1559Elasticity((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EIP1559Elasticity",
                JsonPropertyName = "eip1559Elasticity",
                AttributeProviderFactory = static () => typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig).GetProperty("EIP1559Elasticity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.UInt64), System.Array.Empty<global::System.Type>(), null),
            };

            // The descriptor is bound to these options, so options-level settings such as naming
            // and case sensitivity apply when "eip1559Elasticity" is matched.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info0);
            // A payload without the "eip1559Elasticity" key is rejected during reading instead of
            // producing an object whose elasticity silently reads as 0.
            properties[0].IsRequired = true;

            // The "eip1559Denominator" descriptor is built the same way as the elasticity one,
            // differing only in name, getter and setter.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj).EIP1559Denominator,
                Setter = static (obj, value) => __set_OptimismChainConfig_EIP1559Denominator((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EIP1559Denominator",
                JsonPropertyName = "eip1559Denominator",
                AttributeProviderFactory = static () => typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig).GetProperty("EIP1559Denominator", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.UInt64), System.Array.Empty<global::System.Type>(), null),
            };

            // The descriptor is placed at index 1 to line up with parameter position 1 and args[1]
            // in the creator.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info1);
            // The key is required for the same reason as the elasticity key: a missing denominator
            // would otherwise default to 0.
            properties[1].IsRequired = true;

            // Typed as ulong?, so both a number and a JSON null are accepted for
            // "eip1559DenominatorCanyon". On write, a null value is emitted as null rather than
            // omitted, since IgnoreCondition is default.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt64?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj).EIP1559DenominatorCanyon,
                Setter = static (obj, value) => __set_OptimismChainConfig_EIP1559DenominatorCanyon((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EIP1559DenominatorCanyon",
                JsonPropertyName = "eip1559DenominatorCanyon",
                AttributeProviderFactory = static () => typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismChainConfig).GetProperty("EIP1559DenominatorCanyon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.UInt64>), System.Array.Empty<global::System.Type>(), null),
            };

            // Created as Nullable<ulong>, which matches the property type named in the attribute
            // provider's GetProperty lookup.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.UInt64>>(options, info2);
            // Being required, the key itself must appear in the JSON even though its value may be
            // null. For example, {"eip1559DenominatorCanyon": null} is accepted, but leaving the
            // key out fails the read.
            properties[2].IsRequired = true;

            // The array's order (elasticity, denominator, Canyon denominator) is the same as
            // positions 0 to 2 in OptimismChainConfigCtorParamInit.
            return properties;
        }

        /// <summary>
        /// Maps the three OptimismChainConfig members onto args slots 0 to 2 for the creator in
        /// Create_OptimismChainConfig. Only slot 2 is nullable, matching its Nullable&lt;ulong&gt;
        /// type.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OptimismChainConfigCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The CLR name must match the property name used in OptimismChainConfigPropInit so
                // that a value read from "eip1559Elasticity" lands in slot 0.
                Name = "EIP1559Elasticity",
                ParameterType = typeof(global::System.UInt64),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "EIP1559Denominator",
                ParameterType = typeof(global::System.UInt64),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "EIP1559DenominatorCanyon",
                ParameterType = typeof(global::System.Nullable<global::System.UInt64>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis> OptimismGenesis
        {
            // Resolved and cached on first access in the same way as OptimismChainConfig, with the
            // cast valid because the request is for OptimismGenesis itself.
            get => _OptimismGenesis ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis));
        }

        /// <summary>
        /// Follows the same steps as Create_OptimismChainConfig, but for a four-member type. The
        /// property table comes from OptimismGenesisPropInit and the slot table from
        /// OptimismGenesisCtorParamInit.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis> Create_OptimismGenesis(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, the object metadata for OptimismGenesis is skipped and
            // only the resolver tag below is applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis> jsonTypeInfo))
            {
                // As with the chain config, ObjectCreator is null, so all values are buffered
                // before construction. SerializeHandler is null, so writing goes through the
                // property table.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis()
                    {
                        // Slots 0 to 3 hold the L1 block id, the L2 block id, the L2 time and the
                        // system config, in that order. OptimismGenesisCtorParamInit must give
                        // these members the same positions, or the casts would receive values of
                        // the wrong type.
                        L1 = (global::Valteren.Optimism.CL.BlockId)args[0],
                        L2 = (global::Valteren.Optimism.CL.BlockId)args[1],
                        L2Time = (global::System.UInt64)args[2],
                        SystemConfig = (global::Valteren.Optimism.CL.OptimismSystemConfig)args[3]
                    },
                    PropertyMetadataInitializer = _ => OptimismGenesisPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismGenesisCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Builds the OptimismGenesis contract from the options and the object metadata,
                // with property descriptors created lazily through the initializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis>(options, objectInfo);
                // Clears any per-type number-handling override, leaving numeric handling for
                // L2Time and the nested values to the options.
                jsonTypeInfo.NumberHandling = default;
            }

            // Tags the result with this context whichever path produced it, so the returned info
            // records which resolver created it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
