namespace Valteren.JsonRpc;

public static class ErrorCodes
{
    public const int ParseError = -32700;
    public const int InvalidRequest = -32600;
    public const int MethodNotFound = -32601;
    public const int InvalidParams = -32602;
    public const int InternalError = -32603;
    public const int InvalidInput = -32000;
    public const int ResourceUnavailable = -32002;
    public const int LimitExceeded = -32005;

    /// <summary>Engine API: getPayload names a payload the node did not build.</summary>
    public const int UnknownPayload = -38001;

    /// <summary>Engine API: forkchoiceUpdated's safe or finalized block is neither zero nor known.</summary>
    public const int InvalidForkchoiceState = -38002;
}
