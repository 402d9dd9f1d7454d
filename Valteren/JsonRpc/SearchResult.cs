/*
 * Carries either a found object or an error message with its code.
 */
namespace Valteren.JsonRpc;

public readonly struct SearchResult<T> where T : class
{
    public SearchResult(T obj) => Object = obj;

    public SearchResult(string error, int errorCode)
    {
        Error = error;
        ErrorCode = errorCode;
    }

    public T? Object { get; }
    public string? Error { get; }
    public int ErrorCode { get; }
    /// <summary>
    /// Only the message decides: an error built with a null message reads as success.
    /// </summary>
    public bool IsError => Error is not null;
}
