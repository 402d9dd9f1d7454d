namespace Valteren.JsonRpc.Modules.DebugModule;

/// <summary>The reply of debug_storageRangeAt. 004's committed contract gives no members for it.</summary>
public class StorageRangeResult
{
}
