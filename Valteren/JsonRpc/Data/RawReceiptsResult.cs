namespace Valteren.JsonRpc.Data;

/// <summary>A block's receipts in their encoded form.</summary>
public class RawReceiptsResult
{
}
