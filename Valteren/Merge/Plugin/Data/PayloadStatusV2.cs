/*
 * Adds an untyped execution witness to the status.
 */
using System.Text.Json;

namespace Valteren.Merge.Plugin.Data;

public class PayloadStatusV2 : PayloadStatusV1
{
    public PayloadStatusV2()
    { }

    public object? ExecutionWitness { get; set; }

    /// <summary>
    /// Overridden because the base ToString would serialize only the base properties.
    /// </summary>
    public override string? ToString()
    {
        return JsonSerializer.Serialize(this);
    }
}
