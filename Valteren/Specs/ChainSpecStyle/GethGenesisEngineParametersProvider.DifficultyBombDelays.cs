using System.Collections.Generic;
using Valteren.Specs.ChainSpecStyle.Json;

namespace Valteren.Specs.ChainSpecStyle;

internal sealed partial class GethGenesisEngineParametersProvider
{
    private sealed partial class GethEthashChainSpecEngineParameters
    {
        /// <summary>
        /// The bomb delay each fork brings, keyed by the fork's block: the cumulative delays are 3,000,000 at
        /// Byzantium, 5,000,000 at Constantinople, 9,000,000 at Muir Glacier, 9,700,000 at London,
        /// 10,700,000 at Arrow Glacier and 11,400,000 at Gray Glacier; each key holds the increase over the
        /// forks before it. A fork the config leaves out adds nothing, and the next one set takes its share.
        /// </summary>
        private static SortedDictionary<ulong, ulong> BuildDifficultyBombDelays(GethGenesisConfigJson config)
        {
            SortedDictionary<ulong, ulong> bombDelays = [];
            ulong previousDelay = 0;
            AddBombDelay(bombDelays, config.ByzantiumBlock, 3_000_000, ref previousDelay);
            AddBombDelay(bombDelays, GetConstantinopleTransition(config), 5_000_000, ref previousDelay);
            AddBombDelay(bombDelays, config.MuirGlacierBlock, 9_000_000, ref previousDelay);
            AddBombDelay(bombDelays, config.LondonBlock, 9_700_000, ref previousDelay);
            AddBombDelay(bombDelays, config.ArrowGlacierBlock, 10_700_000, ref previousDelay);
            AddBombDelay(bombDelays, config.GrayGlacierBlock, 11_400_000, ref previousDelay);
            return bombDelays;
        }
    }
}
