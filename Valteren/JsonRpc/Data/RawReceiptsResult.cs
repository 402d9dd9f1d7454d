namespace Valteren.JsonRpc.Data;

/// <summary>A block's receipts in their encoded form. 004's committed contract gives no members for it.</summary>
public class RawReceiptsResult
{
}
