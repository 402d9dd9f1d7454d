using Valteren.JsonRpc.Data;

namespace Valteren.Optimism.Rpc;

/// <summary>
/// A receipt as an Optimism node returns it. The generated serializer context names no property of its own, so it
/// carries only the common fields.
/// </summary>
public class OptimismReceiptForRpc : ReceiptForRpc
{
}
