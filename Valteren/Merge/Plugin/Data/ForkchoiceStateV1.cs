using Valteren.Core.Crypto;

namespace Valteren.Merge.Plugin.Data;

/// <summary>The consensus client's fork choice: the head, safe and finalized blocks (zero when there is none yet).</summary>
public class ForkchoiceStateV1
{
    public Hash256 HeadBlockHash { get; set; } = null!;

    public Hash256 SafeBlockHash { get; set; } = null!;

    public Hash256 FinalizedBlockHash { get; set; } = null!;
}
