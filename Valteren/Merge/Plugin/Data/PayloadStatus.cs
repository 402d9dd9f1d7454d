namespace Valteren.Merge.Plugin.Data;

/// <summary>The status values of <see cref="PayloadStatusV1.Status"/>.</summary>
public static class PayloadStatus
{
    public const string Valid = "VALID";
    public const string Invalid = "INVALID";
    public const string Syncing = "SYNCING";
    public const string Accepted = "ACCEPTED";
    public const string InvalidBlockHash = "INVALID_BLOCK_HASH";
}
