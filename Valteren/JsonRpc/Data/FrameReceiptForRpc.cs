namespace Valteren.JsonRpc.Data;

/// <summary>The receipt of one frame of a frame transaction.</summary>
public class FrameReceiptForRpc
{
}
