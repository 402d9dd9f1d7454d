/*
 * Pairs a method's result with an optional error message and code. A result counts as failed
 * exactly when ErrorMessage is set, whatever the code.
 */
namespace Valteren.JsonRpc;

public interface IResultWrapper
{
    object? Data { get; }
    string? ErrorMessage { get; }
    int ErrorCode { get; }
    bool IsError { get; }
}

public class ResultWrapper<T> : IResultWrapper
{
    public T? Data { get; init; }
    public string? ErrorMessage { get; init; }
    public int ErrorCode { get; init; }
    public bool IsError => ErrorMessage is not null;
    object? IResultWrapper.Data => Data;

    public static ResultWrapper<T> Success(T data) => new() { Data = data };

    public static ResultWrapper<T> Fail(string error, int errorCode = ErrorCodes.InternalError, T? data = default) =>
        new() { ErrorMessage = error, ErrorCode = errorCode, Data = data };

    /// <summary>
    /// Meant for a search whose IsError is true: with a null Error, the wrapper would not count as
    /// failed.
    /// </summary>
    public static ResultWrapper<T> Fail<TSearch>(SearchResult<TSearch> result) where TSearch : class =>
        Fail(result.Error!, result.ErrorCode);
}
