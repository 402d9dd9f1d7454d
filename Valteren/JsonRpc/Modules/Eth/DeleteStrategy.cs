namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>How a node drops old data of one kind. 004's committed contract gives no members for it.</summary>
public class DeleteStrategy
{
}
