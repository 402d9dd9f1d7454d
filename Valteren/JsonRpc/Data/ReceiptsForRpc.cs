using System.Collections.Generic;

namespace Valteren.JsonRpc.Data;

/// <summary>A block's receipts as JSON-RPC returns them: a JSON array of <typeparamref name="TReceipt"/>.</summary>
public class ReceiptsForRpc<TReceipt> : List<TReceipt> where TReceipt : ReceiptForRpc
{
}
