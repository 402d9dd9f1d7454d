namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>A block that failed validation, in debug_getBadBlocks. 004's committed contract gives no members for it.</summary>
public class BadBlock
{
}
