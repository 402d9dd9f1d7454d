namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>How a node drops old data of one kind.</summary>
public class DeleteStrategy
{
}
