namespace Valteren.Db.LogIndex;

public sealed class LogIndexConfig
{
    public bool Enabled { get; set; }

    /// <summary>Drop everything stored when the index is opened.</summary>
    public bool Reset { get; set; }

    public int MaxReorgDepth { get; set; }
    public int MaxCompressionParallelism { get; set; }
}
