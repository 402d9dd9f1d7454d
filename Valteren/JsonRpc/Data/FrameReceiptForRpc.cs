namespace Valteren.JsonRpc.Data;

/// <summary>The receipt of one frame of a frame transaction. 004's committed contract gives no members for it.</summary>
public class FrameReceiptForRpc
{
}
