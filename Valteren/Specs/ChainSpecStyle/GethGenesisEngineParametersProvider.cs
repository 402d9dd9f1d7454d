/*
 * Turns a Geth-style genesis config into Ethash engine parameters for the chain spec. The provider
 * builds one parameter object in its constructor and returns it as its only entry. That object
 * derives a block reward schedule from the Byzantium and Constantinople/Petersburg blocks, reports
 * its fork blocks as transitions, and writes its values into a release spec for a given start
 * block and into the chain spec. Reward and bomb-delay entries are keyed by the block from which
 * each value applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Specs.ChainSpecStyle.Json;

namespace Valteren.Specs.ChainSpecStyle;

internal sealed partial class GethGenesisEngineParametersProvider : IChainSpecParametersProvider
{
    private readonly GethEthashChainSpecEngineParameters _engineParameters;

    /// <summary>
    /// A null config throws ArgumentNullException before any parameters are built, so the single
    /// parameter object is never created from null.
    /// </summary>
    public GethGenesisEngineParametersProvider(GethGenesisConfigJson config)
    {
        _engineParameters = new GethEthashChainSpecEngineParameters(
            config ?? throw new ArgumentNullException(nameof(config)));
    }

    public string SealEngineType => SealEngineNames.Ethash;

    /// <summary>
    /// Each enumeration yields the same instance created in the constructor, not a fresh copy.
    /// </summary>
    public IEnumerable<IChainSpecEngineParameters> AllChainSpecParameters => [_engineParameters];

    /// <summary>
    /// Copies values by matching public instance property names between two objects, skipping any
    /// source property that cannot be read and any target property that is missing or cannot be
    /// written.
    /// </summary>
    private static void CopyPublicWritableProperties(object source, object target)
    {
        foreach (PropertyInfo sourceProperty in source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
        {
            if (!sourceProperty.CanRead)
            {
                continue;
            }

            PropertyInfo? targetProperty = target.GetType().GetProperty(sourceProperty.Name, BindingFlags.Instance | BindingFlags.Public);
            if (targetProperty is null || !targetProperty.CanWrite)
            {
                continue;
            }

            object? value = sourceProperty.GetValue(source);
            // Nullable.GetUnderlyingType returns null for reference types as well, so a null value
            // is written only into Nullable<T> properties and is skipped for every other target
            // type.
            if (value is null && Nullable.GetUnderlyingType(targetProperty.PropertyType) is null)
            {
                continue;
            }

            // A value whose runtime type does not fit the target property is skipped rather than
            // converted.
            if (value is not null && !targetProperty.PropertyType.IsInstanceOfType(value))
            {
                continue;
            }

            targetProperty.SetValue(target, value);
        }
    }

    private sealed partial class GethEthashChainSpecEngineParameters : IChainSpecEngineParameters
    {
        private readonly GethGenesisConfigJson _config;

        public GethEthashChainSpecEngineParameters(GethGenesisConfigJson config)
        {
            _config = config;

            // Homestead and DAO transitions are taken as given; the Eip100b transition follows the
            // Byzantium block, and the DAO account list starts empty.
            HomesteadTransition = _config.HomesteadBlock;
            DaoHardforkTransition = _config.DaoForkBlock;
            DaoHardforkAccounts = [];
            Eip100bTransition = _config.ByzantiumBlock;
            BlockReward = BuildBlockRewardSchedule(_config);
            DifficultyBombDelays = BuildDifficultyBombDelays(_config);
        }

        public string EngineName => SealEngineNames.Ethash;
        public string SealEngineType => SealEngineNames.Ethash;
        public ulong? HomesteadTransition { get; }
        public ulong? DaoHardforkTransition { get; }
        public Address? DaoHardforkBeneficiary { get; }
        public Address[] DaoHardforkAccounts { get; }
        public ulong? Eip100bTransition { get; }
        public ulong? FixedDifficulty { get; }
        public ulong DifficultyBoundDivisor => 2048UL;
        public long DurationLimit => 13;
        public UInt256 MinimumDifficulty => UInt256.Zero;
        public SortedDictionary<ulong, UInt256>? BlockReward { get; }
        public IDictionary<ulong, ulong>? DifficultyBombDelays { get; }

        /// <summary>
        /// Only block numbers are added, and timestamps are left unchanged; because the sets are
        /// sorted sets, a block that appears in several schedules is stored once.
        /// </summary>
        public void AddTransitions(SortedSet<ulong> blockNumbers, SortedSet<ulong> timestamps)
        {
            if (DifficultyBombDelays is not null)
            {
                foreach ((ulong number, _) in DifficultyBombDelays)
                {
                    blockNumbers.Add(number);
                }
            }

            if (BlockReward is not null)
            {
                foreach ((ulong number, _) in BlockReward)
                {
                    blockNumbers.Add(number);
                }
            }

            if (HomesteadTransition.HasValue)
            {
                blockNumbers.Add(HomesteadTransition.Value);
            }

            if (DaoHardforkTransition.HasValue)
            {
                blockNumbers.Add(DaoHardforkTransition.Value);
            }

            if (Eip100bTransition.HasValue)
            {
                blockNumbers.Add(Eip100bTransition.Value);
            }
        }

        /// <summary>
        /// Schedules are resolved against startBlock, so the resulting spec reflects every
        /// transition at or before that block.
        /// </summary>
        public void ApplyToReleaseSpec(ReleaseSpec spec, ulong startBlock, ulong? startTimestamp)
        {
            if (BlockReward is not null)
            {
                // The SortedDictionary is enumerated in ascending key order, so the last matching
                // entry wins: with {0: 5 ETH, 10: 3 ETH, 20: 2 ETH} and startBlock 15, the reward
                // ends as 3 ETH.
                foreach ((ulong number, UInt256 reward) in BlockReward)
                {
                    if (number <= startBlock)
                    {
                        spec.BlockReward = reward;
                    }
                }
            }

            if (DifficultyBombDelays is not null)
            {
                // Entries hold per-transition increments, so adding every entry at or before
                // startBlock rebuilds the running total. For example, increments 3,000,000 at
                // block 10 and 2,000,000 at block 20 give 5,000,000 at startBlock 25.
                foreach ((ulong number, ulong delay) in DifficultyBombDelays)
                {
                    if (number <= startBlock)
                    {
                        spec.DifficultyBombDelay += delay;
                    }
                }
            }

            // When the transition is null, GetValueOrDefault gives 0, which would pass the
            // comparison, so the HasValue check keeps the feature disabled.
            spec.IsEip2Enabled = HomesteadTransition.GetValueOrDefault() <= startBlock && HomesteadTransition.HasValue;
            spec.IsEip7Enabled = HomesteadTransition.GetValueOrDefault() <= startBlock && HomesteadTransition.HasValue;
            spec.IsEip100Enabled = Eip100bTransition.GetValueOrDefault() <= startBlock && Eip100bTransition.HasValue;
            spec.DifficultyBoundDivisor = DifficultyBoundDivisor;
            spec.FixedDifficulty = FixedDifficulty;
        }

        public void ApplyToChainSpec(ChainSpec chainSpec)
        {
            chainSpec.HomesteadBlockNumber = HomesteadTransition;
            chainSpec.DaoForkBlockNumber = DaoHardforkTransition;
            chainSpec.MuirGlacierNumber = _config.MuirGlacierBlock;
            chainSpec.ArrowGlacierBlockNumber = _config.ArrowGlacierBlock;
            chainSpec.GrayGlacierBlockNumber = _config.GrayGlacierBlock;
        }

        /// <summary>
        /// With Byzantium at 10 and only Petersburg set at 20, the schedule is {0: 5 ETH, 10: 3
        /// ETH, 20: 2 ETH}; with Byzantium at 0 and Constantinople at 30, it is {0: 3 ETH, 30: 2
        /// ETH}.
        /// </summary>
        private static SortedDictionary<ulong, UInt256> BuildBlockRewardSchedule(GethGenesisConfigJson config)
        {
            SortedDictionary<ulong, UInt256> schedule = [];
            ulong? constantinopleTransition = GetConstantinopleTransition(config);

            // The genesis reward uses the latest rule already active at block 0, with
            // Constantinople taking precedence over Byzantium.
            schedule[0] = constantinopleTransition == 0 ? TwoEth : config.ByzantiumBlock == 0 ? ThreeEth : FiveEth;

            if (config.ByzantiumBlock is > 0)
            {
                schedule[config.ByzantiumBlock.Value] = ThreeEth;
            }

            // This runs after the Byzantium entry, so if both forks share a block, the 2 ETH value
            // overwrites 3 ETH.
            if (constantinopleTransition is > 0)
            {
                schedule[constantinopleTransition.Value] = TwoEth;
            }

            return schedule;
        }

        /// <summary>
        /// Converts a running total of delay into the increment for one transition. A null
        /// transition is skipped without updating previousDelay, so the next call's delta also
        /// includes the skipped amount.
        /// </summary>
        private static void AddBombDelay(
            SortedDictionary<ulong, ulong> bombDelays,
            ulong? transition,
            ulong cumulativeDelay,
            ref ulong previousDelay)
        {
            if (transition is null)
            {
                return;
            }

            ulong delta = cumulativeDelay - previousDelay;
            // If two transitions land on the same block, their increments are summed instead of
            // replaced.
            bombDelays[transition.Value] = bombDelays.TryGetValue(transition.Value, out ulong existing)
                ? existing + delta
                : delta;
            previousDelay = cumulativeDelay;
        }

        /// <summary>
        /// Whichever of Constantinople or Petersburg comes first counts as the reward-reduction
        /// block; null is returned only when both are unset.
        /// </summary>
        private static ulong? GetConstantinopleTransition(GethGenesisConfigJson config)
        {
            if (config.ConstantinopleBlock is null)
            {
                return config.PetersburgBlock;
            }

            if (config.PetersburgBlock is null)
            {
                return config.ConstantinopleBlock;
            }

            return Math.Min(config.ConstantinopleBlock.Value, config.PetersburgBlock.Value);
        }
        private static readonly UInt256 FiveEth = new(5_000_000_000_000_000_000UL);
        private static readonly UInt256 ThreeEth = new(3_000_000_000_000_000_000UL);
        private static readonly UInt256 TwoEth = new(2_000_000_000_000_000_000UL);
    }
}
