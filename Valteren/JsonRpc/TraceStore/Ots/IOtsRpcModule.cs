/*
 * Declares the Ots JSON-RPC contract, which answers an address's call history and a single
 * transaction's trace from stored traces. The searches are paged by block number and page size,
 * and a zero API level tells callers that only this subset is served.
 */
using System.Collections.Generic;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.JsonRpc.Modules;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.TraceStore.Ots;

/// <summary>
/// Tags the interface with the Ots module name and makes it an IRpcModule.
/// </summary>
[RpcModule("Ots")]
public interface IOtsRpcModule : IRpcModule
{
    [JsonRpcMethod(
        Description = "Returns 0: only the account-history OTS subset is implemented.",
        IsImplemented = true,
        IsSharable = true)]
    ResultWrapper<int> ots_getApiLevel();

    /// <summary>
    /// Matches come back as whole blocks, so pageSize cannot split one block's matches.
    /// </summary>
    [JsonRpcMethod(
        Description = "Searches stored call involvement backwards, returning whole blocks of matches in descending order. Missing traces are an error.",
        IsImplemented = true,
        IsSharable = false)]
    ResultWrapper<OtsSearchResult> ots_searchTransactionsBefore(
        Address address,
        [JsonRpcParameter(ConverterType = typeof(ULongConverter))] ulong blockNumber,
        int pageSize);

    /// <summary>
    /// Takes the same parameters as the backward search, with blockNumber as the starting point.
    /// </summary>
    [JsonRpcMethod(
        Description = "Searches stored call involvement forwards, returning whole blocks of matches in descending order. Missing traces are an error.",
        IsImplemented = true,
        IsSharable = false)]
    ResultWrapper<OtsSearchResult> ots_searchTransactionsAfter(
        Address address,
        [JsonRpcParameter(ConverterType = typeof(ULongConverter))] ulong blockNumber,
        int pageSize);

    /// <summary>
    /// Callers that want value transfers must drop reverted entries themselves, because the
    /// returned list includes them.
    /// </summary>
    [JsonRpcMethod(
        Description = "Returns stored calls, creations and selfdestructs, excluding precompiles. Includes reverted calls; this is not a list of committed ETH transfers.",
        IsImplemented = true,
        IsSharable = false)]
    ResultWrapper<List<OtsTraceEntry>> ots_traceTransaction(Hash256 transactionHash);
}
