namespace Valteren.JsonRpc.Modules.DebugModule;

/// <summary>The reply of debug_storageRangeAt.</summary>
public class StorageRangeResult
{
}
