using System.Text.Json.Serialization;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_forkchoiceUpdatedV1…V4's answer: the head's status and the id of the payload built on it, if any.</summary>
public class ForkchoiceUpdatedV1Result
{
    public PayloadStatusV1 PayloadStatus { get; set; } = null!;

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public string? PayloadId { get; set; }
}
