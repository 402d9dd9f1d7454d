/*
 * Holds the JSON-RPC protocol version as a compile-time constant.
 */
namespace Valteren.JsonRpc;

public static class Request
{
    public static class JsonRpc
    {
        public const string Version = "2.0";
    }
}
