namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>A block that failed validation, in debug_getBadBlocks.</summary>
public class BadBlock
{
}
