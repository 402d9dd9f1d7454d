using System.Text.Json.Serialization;

namespace Valteren.Merge.Plugin.Data;

/// <summary>engine_forkchoiceUpdatedV5's answer: as <see cref="ForkchoiceUpdatedV1Result"/> with a <see cref="PayloadStatusV2"/>.</summary>
public class ForkchoiceUpdatedV2Result
{
    public PayloadStatusV2 PayloadStatus { get; set; } = null!;

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public string? PayloadId { get; set; }
}
