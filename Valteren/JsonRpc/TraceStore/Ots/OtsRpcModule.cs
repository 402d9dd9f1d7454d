/*
 * Answers the ots_ JSON-RPC methods from stored Parity-style block traces. A search walks block
 * numbers from a cursor toward genesis or toward the head. When the optional TraceAddressIndex is
 * present, it jumps between the candidate blocks the index names. It matches each block's traces
 * or index positions against the address and appends transactions and receipts until a page is
 * full. Because blocks are read one at a time, each step checks parent-hash links or canonical
 * status, and any sign that the chain moved gives the ChainChanged error instead of a mixed
 * result. Tracing one transaction reads its block's traces and flattens that transaction's call
 * tree depth-first.
 */
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Receipts;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Buffers;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Evm;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Int256;
using Valteren.Db;
using Valteren.Serialization.Json;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules;
using Autofac.Features.AttributeFilters;

namespace Valteren.JsonRpc.TraceStore.Ots;

public sealed class OtsRpcModule(
    [KeyFilter("TraceStore")] IDb traceStore,
    ITraceSerializer<ParityLikeTxTrace> serializer,
    IBlockFinder blockFinder,
    IReceiptFinder receiptFinder,
    ISpecProvider specProvider,
    ITraceStoreConfig traceStoreConfig,
    IJsonRpcConfig rpcConfig,
    TraceAddressIndex? addressIndex = null) : IOtsRpcModule
{
    /// <summary>
    /// Upper bound on pageSize; a page can still hold more than this, because a block's matches are
    /// never split across pages.
    /// </summary>
    private const int MaxPageSize = 25;
    private const string ChainChanged = "Canonical chain changed during OTS search; retry the request.";

    public ResultWrapper<int> ots_getApiLevel() => ResultWrapper<int>.Success(0);

    public ResultWrapper<OtsSearchResult> ots_searchTransactionsBefore(Address address, ulong blockNumber, int pageSize)
        => Search(address, blockNumber, pageSize, backwards: true);

    public ResultWrapper<OtsSearchResult> ots_searchTransactionsAfter(Address address, ulong blockNumber, int pageSize)
        => Search(address, blockNumber, pageSize, backwards: false);

    private ResultWrapper<OtsSearchResult> Search(Address? address, ulong cursor, int pageSize, bool backwards)
    {
        // Rejects a null address and any page size outside 1..25 before a timeout token is taken.
        if (address is null || pageSize is < 1 or > MaxPageSize)
            return ResultWrapper<OtsSearchResult>.Fail($"An address and page size between 1 and {MaxPageSize} are required.", ErrorCodes.InvalidParams);

        // The token is handed back in the finally block even when the search throws on
        // cancellation.
        var timeout = rpcConfig.BuildTimeoutCancellationToken();
        try
        {
            return Search(address, cursor, pageSize, backwards, timeout.Token);
        }
        finally
        {
            JsonRpcConfigExtension.ReturnTimeoutCancellationToken(timeout);
        }
    }

    private ResultWrapper<OtsSearchResult> Search(Address address, ulong cursor, int pageSize, bool backwards, CancellationToken ct)
    {
        // The head is sampled once: its number bounds the walk, and its canonical status is
        // checked again after the loop.
        Block? head = blockFinder.Head;
        if (head is null)
            return ResultWrapper<OtsSearchResult>.Fail("Chain head is unavailable.", ErrorCodes.ResourceUnavailable);

        var result = new OtsSearchResult();
        var hasNextPage = false;
        // Backwards, cursor 0 means start at the head, and any other cursor means the block below
        // it, capped at the head (cursor 100 with head 90 gives 90; cursor 50 gives 49). Forwards
        // starts one above the cursor; a cursor at or past the head gives 0, which the loop
        // condition treats as an empty walk.
        var i = backwards
            ? (cursor == 0 ? head.Number : Math.Min(cursor - 1, head.Number))
            : (cursor >= head.Number ? 0 : cursor + 1);
        Block? current = null;
        Block? highest = null;
        // The index is not used for an address that is a precompile at genesis, at the head, or
        // (when an index exists) at any fork activation, so such addresses take the plain
        // block-by-block walk.
        var candidateLookup = !specProvider.GenesisSpec.IsPrecompile(address)
            && !specProvider.GetSpec(head.Header).IsPrecompile(address);
        if (candidateLookup && addressIndex is not null)
            foreach (var activation in specProvider.TransitionActivations)
                if (specProvider.GetSpec(activation).IsPrecompile(address))
                {
                    candidateLookup = false;
                    break;
                }
        // Asks the index for candidate blocks in [1, i] going backwards or [i, head] going
        // forwards, with pageSize + 1 as the limit, one more than a page needs, so a following
        // match can still set hasNextPage.
        TraceAddressIndex.Candidates? candidates = i != 0 && candidateLookup
            ? addressIndex?.FindCandidates(address, backwards ? 1 : i, backwards ? i : head.Number, backwards, pageSize + 1, ct) : null;
        var candidateIndex = 0;
        var attested = false;

        while (i > 0 && i <= head.Number)
        {
            ct.ThrowIfCancellationRequested();
            Hash256? attestedHash = null;
            // Inside the index's coverage range, the walk visits only candidate blocks instead of
            // every number.
            if (candidates is not null && i >= (ulong)candidates.Coverage.From && i <= (ulong)candidates.Coverage.To)
            {
                // On entering coverage after reading blocks outside it, the last block read must
                // link to the coverage boundary: backwards, its parent hash must equal
                // Coverage.Hash; forwards, its hash must equal FirstParent.
                if (!attested && current is not null)
                {
                    var connected = backwards
                        ? current.ParentHash == candidates.Coverage.Hash
                        : current.Hash == candidates.FirstParent;
                    if (!connected)
                        return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
                }
                attested = true;
                // With the candidates used up, jump just past the coverage (From - 1 or To + 1);
                // landing on 0 or on head + 1 ends the loop.
                if (candidateIndex == candidates.Blocks.Length)
                {
                    i = backwards ? (ulong)candidates.Coverage.From - 1 : (ulong)candidates.Coverage.To + 1;
                    continue;
                }
                // Jumps to the next candidate and keeps the hash the index recorded for it, so the
                // block read below must be exactly that block.
                i = (ulong)candidates.Blocks[candidateIndex];
                attestedHash = candidates.Hashes[candidateIndex++];
            }

            Block? block = blockFinder.FindBlock(i);
            if (block is null)
                return ResultWrapper<OtsSearchResult>.Fail($"Block {i} is unavailable.", ErrorCodes.ResourceUnavailable);
            if (attestedHash is not null && block.Hash != attestedHash)
                return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
            // After coverage has been entered, the first block read outside it must link back to
            // the recorded boundary in the direction of travel.
            if (attested && candidates is not null)
            {
                var disconnected = backwards
                    ? (long)i == candidates.Coverage.From - 1 && block.Hash != candidates.FirstParent
                    : (long)i == candidates.Coverage.To + 1 && block.ParentHash != candidates.Coverage.Hash;
                if (disconnected)
                    return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
            }

            // Consecutive block numbers must chain by parent hash; where the index skipped
            // numbers, both the new and the previous block must instead still be on the main
            // chain.
            var adjacent = current is not null &&
                           (backwards ? current.Number == block.Number + 1 : block.Number == current.Number + 1);
            if (!blockFinder.IsMainChain(block.Header) ||
                (current is not null && (adjacent
                    ? backwards ? current.ParentHash != block.Hash : block.ParentHash != current.Hash
                    : !blockFinder.IsMainChain(current.Header))))
            {
                return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
            }
            current = block;
            // The highest block visited is checked again for canonical status after the loop.
            if (highest is null || block.Number > highest.Number)
                highest = block;
            // A block whose rules make the address a precompile ends the search with an error
            // instead of a possibly incomplete page.
            if (specProvider.GetSpec(block.Header).IsPrecompile(address))
                return ResultWrapper<OtsSearchResult>.Fail("Stored traces cannot certify complete precompile history.", ErrorCodes.ResourceUnavailable);

            var indexed = attestedHash is not null;
            // An index candidate must have transactions; an empty one means the index disagrees
            // with the chain.
            if (indexed && block.Transactions.Length == 0)
                return ResultWrapper<OtsSearchResult>.Fail("Trace address index references an empty block; reset the index.", ErrorCodes.ResourceUnavailable);
            if (block.Transactions.Length > 0)
            {
                SearchResult<bool[]> matchesResult;
                // Indexed blocks first try the index's own position matcher; a null from it, or
                // any block reached without the index, falls back to reading and matching the
                // stored traces.
                if ((indexed ? addressIndex!.TryMatchPositions(block, address, ct) : null) is { } boundedMatches)
                {
                    matchesResult = boundedMatches;
                }
                else
                {
                    var tracesResult = ReadTraces(block.Header);
                    if (tracesResult.IsError)
                        return ResultWrapper<OtsSearchResult>.Fail(tracesResult);
                    matchesResult = MatchTransactions(block, tracesResult.Object!, address, ct);
                }
                if (matchesResult.IsError)
                    return ResultWrapper<OtsSearchResult>.Fail(matchesResult);
                var matches = matchesResult.Object;
                var anyMatch = Array.IndexOf(matches, true) >= 0;
                // The index named this block, so finding no match in it means the index and the
                // stored traces disagree.
                if (!anyMatch && indexed)
                    return ResultWrapper<OtsSearchResult>.Fail("Trace address index candidate does not match stored traces; reset the index.", ErrorCodes.ResourceUnavailable);
                if (anyMatch)
                {
                    // The page-full test runs only when a further matching block is found, so
                    // hasNextPage is set only when more results exist. Because a block is added
                    // whole, a page can overshoot: 24 collected plus a block with 3 matches gives
                    // 27.
                    if (result.Txs.Count >= pageSize)
                    {
                        hasNextPage = true;
                        break;
                    }
                    var addFailure = AddMatches(result, block, matches, backwards, ct);
                    if (addFailure is not null)
                        return ResultWrapper<OtsSearchResult>.Fail(addFailure, ErrorCodes.ResourceUnavailable);
                }
            }
            // Forwards stops at the head explicitly instead of stepping to head + 1.
            if (backwards) i--;
            else if (i == head.Number) break;
            else i++;
        }
        ct.ThrowIfCancellationRequested();
        // Checks after the walk that the head, the highest block and the index coverage are still
        // canonical, catching reorgs that happened while blocks were being read.
        if (!blockFinder.IsMainChain(head.Header)
            || highest is not null && !blockFinder.IsMainChain(highest.Header)
            || candidates is not null && !addressIndex!.IsCanonical(candidates.Coverage))
        {
            return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
        }
        Hash256? verifiedBlockHash = null;
        // Each returned transaction's block hash must still be the canonical hash at its number;
        // consecutive transactions from the same block are checked once.
        foreach (var transaction in result.Txs)
        {
            ct.ThrowIfCancellationRequested();
            if (transaction.BlockHash == verifiedBlockHash)
                continue;

            if (blockFinder.FindBlockHash(transaction.BlockNumber!.Value) != transaction.BlockHash)
                return ResultWrapper<OtsSearchResult>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
            verifiedBlockHash = transaction.BlockHash;
        }
        // Forward pages are collected oldest first, so reversing them gives newest-first order,
        // matching backward pages whose per-block slices AddMatches has already reversed.
        if (!backwards)
        {
            result.Txs.Reverse();
            result.Receipts.Reverse();
        }
        // Backwards, a page that starts at the head (cursor 0 or past the head) is the first page,
        // and a page with no further match is the last. Forwards, FirstPage means no further match
        // was found, and LastPage means the cursor was 0.
        result.FirstPage = backwards ? cursor == 0 || cursor > head.Number : !hasNextPage;
        result.LastPage = backwards ? !hasNextPage : cursor == 0;
        return ResultWrapper<OtsSearchResult>.Success(result);
    }

    /// <summary>
    /// Returns one flag per transaction telling whether the address is a sender or destination
    /// anywhere in its call tree. Validate first proves the traces cover each transaction exactly
    /// once; its position array is then cleared and reused as the match flags.
    /// </summary>
    private static SearchResult<bool[]> MatchTransactions(Block block, List<ParityLikeTxTrace> traces, Address address, CancellationToken ct)
    {
        var validationError = OtsTraceReader.Validate(block, traces, ct, out var matches);
        if (validationError is not null)
            return new SearchResult<bool[]>(validationError, ErrorCodes.ResourceUnavailable);

        Array.Clear(matches);
        var stack = new Stack<ParityTraceAction>();
        foreach (var trace in traces)
        {
            ct.ThrowIfCancellationRequested();
            // Traces without a transaction hash are skipped, as Validate also skips them.
            if (trace.TransactionHash is null) continue;

            var position = trace.TransactionPosition!.Value;
            stack.Clear();
            stack.Push(trace.Action!);
            // Depth-first search of the action tree; the first hit marks the transaction and ends
            // the search for that trace.
            while (stack.TryPop(out var action))
            {
                ct.ThrowIfCancellationRequested();
                if (action.From == address || GetDestination(action, trace.Action!, block.Transactions[position]) == address)
                {
                    matches[position] = true;
                    break;
                }
                foreach (var subtrace in action.Subtraces)
                    stack.Push(subtrace);
            }
        }

        return new SearchResult<bool[]>(matches);
    }

    /// <summary>
    /// Appends the matched transactions and receipts of one block, returning an error message or
    /// null. Receipts must line up one-to-one with the block's transactions by index, transaction
    /// hash and block hash.
    /// </summary>
    private string? AddMatches(OtsSearchResult result, Block block, bool[] matches, bool backwards, CancellationToken ct)
    {
        var receipts = receiptFinder.Get(block, recover: true, canonicalCommitment: true);
        if (receipts.Length != block.Transactions.Length)
            return $"Receipts for block {block.Number} are unavailable or incomplete.";
        var first = result.Txs.Count;
        // logIndex counts the logs of every earlier transaction, matched or not, so each receipt's
        // log index start is block-wide: tx 0 with 2 logs and tx 1 with 3 logs give tx 2 a start
        // of 5.
        var logIndex = 0;
        var spec = specProvider.GetSpec(block.Header);
        for (var index = 0; index < receipts.Length; index++)
        {
            ct.ThrowIfCancellationRequested();
            var receipt = receipts[index];
            var transaction = block.Transactions[index];
            if (receipt.Index != index || receipt.TxHash != transaction.Hash || receipt.BlockHash != block.Hash)
                return $"Receipts for block {block.Number} are inconsistent.";
            if (matches[index])
            {
                // A missing sender is filled from the receipt on the block's own transaction
                // object.
                transaction.SenderAddress ??= receipt.Sender;
                result.Txs.Add(TransactionForRpc.FromTransaction(transaction, new(specProvider.ChainId, block.Hash, block.Number, index,
                    block.Timestamp, block.BaseFeePerGas, spec, receipt, block.Header.ExcessBlobGas)));
                result.Receipts.Add(new OtsReceipt(transaction.Hash!, receipt, block.Timestamp,
                    transaction.GetGasInfo(spec, block.Header), logIndex));
            }
            logIndex += receipt.Logs?.Length ?? 0;
        }
        // Backward pages list newest first, so the slice added for this block is put in descending
        // position order.
        if (backwards)
        {
            result.Txs.Reverse(first, result.Txs.Count - first);
            result.Receipts.Reverse(first, result.Receipts.Count - first);
        }
        return null;
    }

    public ResultWrapper<List<OtsTraceEntry>> ots_traceTransaction(Hash256? transactionHash)
    {
        if (transactionHash is null)
            return ResultWrapper<List<OtsTraceEntry>>.Fail("A transaction hash is required.", ErrorCodes.InvalidParams);

        var timeout = rpcConfig.BuildTimeoutCancellationToken();
        try
        {
            return TraceTransaction(transactionHash, timeout.Token);
        }
        finally
        {
            JsonRpcConfigExtension.ReturnTimeoutCancellationToken(timeout);
        }
    }

    /// <summary>
    /// Finds the transaction's block through its receipt and reads that block's traces. It flattens
    /// the first trace carrying the transaction's hash into depth-tagged entries, and fails if the
    /// block is no longer on the main chain.
    /// </summary>
    private ResultWrapper<List<OtsTraceEntry>> TraceTransaction(Hash256 transactionHash, CancellationToken ct)
    {
        var receiptBlockHashResult = receiptFinder.SearchForReceiptBlockHash(transactionHash);
        if (receiptBlockHashResult.IsError)
            return ResultWrapper<List<OtsTraceEntry>>.Fail(receiptBlockHashResult);

        var blockResult = blockFinder.SearchForBlock(new(receiptBlockHashResult.Object!, true));
        if (blockResult.IsError)
            return ResultWrapper<List<OtsTraceEntry>>.Fail(blockResult);

        var block = blockResult.Object!;
        var tracesResult = ReadTraces(block.Header);
        if (tracesResult.IsError)
            return ResultWrapper<List<OtsTraceEntry>>.Fail(tracesResult);

        foreach (var trace in tracesResult.Object!)
        {
            ct.ThrowIfCancellationRequested();
            if (trace.TransactionHash != transactionHash)
                continue;
            // A matching trace whose position, hash or block fields disagree with the block ends
            // the scan, which then reports the trace as unavailable.
            if (trace.Action is null
                || trace.TransactionPosition is not { } position
                || (uint)position >= (uint)block.Transactions.Length
                || block.Transactions[position].Hash != transactionHash
                || trace.BlockHash != block.Hash
                || trace.BlockNumber != block.Number)
            {
                break;
            }

            List<OtsTraceEntry> flattened = [];
            // Subtraces are pushed in reverse so they pop in their stored order, giving a
            // pre-order list whose depth is 0 for the top call.
            var stack = new Stack<(ParityTraceAction Action, int Depth)>();
            stack.Push((trace.Action, 0));
            while (stack.TryPop(out var item))
            {
                ct.ThrowIfCancellationRequested();
                var action = item.Action;
                // Precompiled actions get no entry, but their subtraces are still walked.
                if (!action.IsPrecompiled)
                {
                    var destination = GetDestination(action, trace.Action, block.Transactions[position]);
                    if (destination is null && item.Depth > 0 && action.Type == "create"
                        && action.From is not null && action.Result is null && action.Subtraces.Count == 0
                        && action.Error is not null)
                    {
                        // OTS attributes failed nested creates to their parent call.
                        continue;
                    }
                    if (action.From is null || destination is null)
                        return ResultWrapper<List<OtsTraceEntry>>.Fail("Stored trace lacks a call's sender or destination.", ErrorCodes.ResourceUnavailable);
                    // Maps Parity action types to upper-case OTS types. A call takes its own call
                    // type, so "delegatecall" becomes DELEGATECALL, and an action with a null type
                    // still maps when its call type is init or call.
                    var type = action.Type switch
                    {
                        "create" => action.CreationMethod == "create2" ? "CREATE2" : "CREATE",
                        "suicide" => "SELFDESTRUCT",
                        "call" => action.CallType?.ToUpperInvariant() ?? "CALL",
                        null when action.CallType == "init" => "CREATE",
                        null when action.CallType == "call" => "CALL",
                        _ => "UNKNOWN",
                    };
                    // Value is left null for STATICCALL and DELEGATECALL; Output prefers
                    // Result.Code over Result.Output and is empty when neither is set.
                    flattened.Add(new()
                    {
                        Type = type,
                        Depth = item.Depth,
                        From = action.From,
                        To = destination,
                        Value = type is "STATICCALL" or "DELEGATECALL" ? null : action.Value,
                        Input = action.Input.ToArray() ?? [],
                        Output = action.Result?.Code ?? action.Result?.Output ?? []
                    });
                }
                for (var index = action.Subtraces.Count - 1; index >= 0; index--)
                    stack.Push((action.Subtraces[index], item.Depth + 1));
            }
            // The block's canonical status is checked only after flattening, so a reorg during the
            // walk is still reported.
            return blockFinder.IsMainChain(block.Header)
                ? ResultWrapper<List<OtsTraceEntry>>.Success(flattened)
                : ResultWrapper<List<OtsTraceEntry>>.Fail(ChainChanged, ErrorCodes.ResourceUnavailable);
        }
        // Reached when no trace carries the hash, or when the matching trace is inconsistent with
        // its block.
        return ResultWrapper<List<OtsTraceEntry>>.Fail($"Stored trace for {transactionHash} is unavailable.", ErrorCodes.ResourceUnavailable);
    }

    /// <summary>
    /// The destination is To, then the result address. Only for the root action of a
    /// contract-creation transaction with call type init and a known sender is it derived from the
    /// sender and the transaction nonce; anything else gives null.
    /// </summary>
    internal static Address? GetDestination(ParityTraceAction action, ParityTraceAction root, Transaction transaction)
        => action.To ?? action.Result?.Address ??
           (ReferenceEquals(action, root) && action.CallType == "init" && action.From is not null && !transaction.IsMessageCall
               ? ContractAddress.From(action.From, transaction.Nonce)
               : null);

    private SearchResult<List<ParityLikeTxTrace>> ReadTraces(BlockHeader header)
    {
        return OtsTraceReader.Read(traceStore, serializer, traceStoreConfig, header);
    }
}

/// <summary>
/// Txs and Receipts stay index-aligned, because every add and every reverse touches both lists.
/// </summary>
public sealed class OtsSearchResult
{
    public bool FirstPage { get; set; }
    public bool LastPage { get; set; }
    public List<TransactionForRpc> Txs { get; } = [];
    public List<OtsReceipt> Receipts { get; } = [];
}

/// <summary>
/// Adds a Timestamp field written through ULongRawJsonConverter; the same value is also passed to
/// the base receipt.
/// </summary>
public sealed class OtsReceipt : ReceiptForRpc
{
    public OtsReceipt(Hash256 hash, TxReceipt receipt, ulong timestamp, TxGasInfo gasInfo, int logIndexStart)
        : base(hash, receipt, timestamp, gasInfo, logIndexStart)
    {
        Timestamp = timestamp;
    }

    [JsonConverter(typeof(ULongRawJsonConverter))]
    public ulong Timestamp { get; }
}

public sealed class OtsTraceEntry
{
    public required string Type { get; init; }
    public int Depth { get; init; }
    public required Address From { get; init; }
    public required Address To { get; init; }
    /// <summary>
    /// Never ignored, so a null Value is written out instead of omitted, as happens for static and
    /// delegate calls.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public UInt256? Value { get; init; }
    public required byte[] Input { get; init; }
    public required byte[] Output { get; init; }
}
