// Block execution, handed on to Nethereum.EVM: each transaction runs on the world state in memory (the genesis alloc, then each block's changes).
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Numerics;
using Nethereum.EVM;
using Nethereum.EVM.BlockchainState;
using Nethereum.EVM.Gas;
using Nethereum.Hex.HexConvertors.Extensions;
using CallInput = Nethereum.RPC.Eth.DTOs.CallInput;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Core.Specs;
using Valteren.Evm.State;
using Valteren.Evm.Tracing;
using Valteren.Int256;

namespace Valteren.Evm.TransactionProcessing;

/// <summary>
/// Executes a block's transactions through Nethereum's <see cref="TransactionExecutor"/> under the fork's rules. While a
/// block is processed each transaction runs on the state the one before it left; <see cref="EndBlock"/> then credits the
/// withdrawals and keeps every state the block went through, so a transaction of a processed block executed again runs
/// on the state it saw then and changes nothing. A transaction the executor refuses, or whose nonce is not its
/// sender's, throws <see cref="InvalidOperationException"/>: its block is invalid.
/// </summary>
public sealed class TransactionProcessor(ISpecProvider specProvider, IBlockFinder blockFinder, WorldState? genesisState = null)
{
    /// <summary>By block hash: the state before each of its transactions, then the state after them all.</summary>
    private readonly ConcurrentDictionary<Hash256, WorldState[]> _blockStates = new();

    /// <summary>By block hash: the state a block leaves, withdrawals credited.</summary>
    private readonly ConcurrentDictionary<Hash256, WorldState> _postStates = new();

    private (Hash256? Block, List<WorldState> States) _processing;

    public TxReceipt Execute(Block block, int index, ulong gasUsedBefore, ITxTracer tracer)
    {
        Transaction tx = block.Transactions[index];
        Address sender = tx.SenderAddress ?? throw new InvalidOperationException($"Transaction {tx.Hash} has no known sender.");
        bool processed = _blockStates.TryGetValue(block.Hash!, out WorldState[]? kept);
        if (!processed && index == 0) _processing = (block.Hash, [StateBefore(block)]);
        WorldState state = processed ? kept![index] : _processing.States[index];
        if (state[sender].Nonce != tx.Nonce)
            throw new InvalidOperationException($"Transaction {index} ({tx.Hash}) has nonce {tx.Nonce}, its sender's is {state[sender].Nonce}");

        ExecutionStateService execution = new(new NodeData(state, blockFinder));
        execution.LoadBalanceNonceAndCodeFromStorageAsync(sender.ToString()).GetAwaiter().GetResult();
        if (tx.To is not null) execution.LoadBalanceNonceAndCodeFromStorageAsync(tx.To.ToString()).GetAwaiter().GetResult();
        BlockHeader header = block.Header;
        IReleaseSpec spec = specProvider.GetSpec(header);
        TransactionExecutionContext context = new()
        {
            Mode = ExecutionMode.Transaction,
            Sender = sender.ToString(),
            To = tx.To?.ToString(),
            Data = tx.Data.ToArray(),
            GasLimit = tx.GasLimit,
            Value = tx.Value,
            GasPrice = tx.GasPrice,
            MaxFeePerGas = tx.MaxFeePerGas,
            MaxPriorityFeePerGas = tx.MaxPriorityFeePerGas,
            Nonce = tx.Nonce,
            IsEip1559 = tx.Supports1559,
            IsContractCreation = tx.IsContractCreation,
            AccessList = [.. (tx.AccessList ?? AccessList.Empty).Select(static e => new AccessListEntry
            {
                Address = e.Address.ToString(),
                StorageKeys = [.. e.StorageKeys.Select(static key => key.ToBigEndian().ToHex(true))],
            })],
            BlockNumber = (long)header.Number,
            Timestamp = (long)header.Timestamp,
            Coinbase = (header.GasBeneficiary ?? Address.Zero).ToString(),
            BaseFee = header.BaseFeePerGas,
            Difficulty = header.Difficulty,
            BlockGasLimit = header.GasLimit,
            ChainId = specProvider.ChainId,
            ExecutionState = execution,
        };
        HardforkConfig rules = spec.Name switch
        {
            "Prague" or "Osaka" or "Amsterdam" => HardforkConfig.Prague,
            "Cancun" => HardforkConfig.Cancun,
            _ => HardforkConfig.Default,
        };
        TransactionExecutionResult result = new TransactionExecutor(rules, null, null).ExecuteAsync(context).GetAwaiter().GetResult();
        if (result.IsValidationError) throw new InvalidOperationException($"Transaction {index} ({tx.Hash}) is invalid: {result.Error}");

        if (!processed) _processing.States.Add(Commit(state, execution, result));

        Address? created = tx.IsContractCreation ? ContractAddress.From(sender, tx.Nonce) : null;
        long gasUsed = (long)result.GasUsed;
        byte[] output = result.ReturnData ?? [];
        LogEntry[] logs = [.. (result.Logs ?? []).Select(static log => new LogEntry(new Address(log.Address), log.Data.HexToByteArray(),
            [.. log.Topics.Select(static topic => new Hash256(topic.ToString()!))]))];
        if (tracer.IsTracingActions) ReportCalls(tracer, tx, sender, created, context, result, output);
        if (result.Success) tracer.MarkAsSuccess(tx.To ?? created, gasUsed, output, logs);
        else tracer.MarkAsFailed(tx.To ?? created, gasUsed, output, result.Error ?? "Reverted");

        return new TxReceipt
        {
            TxType = tx.Type,
            StatusCode = result.Success ? (byte)1 : (byte)0,
            BlockNumber = block.Number,
            BlockHash = block.Hash,
            TxHash = tx.Hash,
            Index = index,
            GasUsed = (ulong)gasUsed,
            GasUsedTotal = gasUsedBefore + (ulong)gasUsed,
            Sender = sender,
            ContractAddress = created,
            Recipient = tx.To,
            Bloom = new Bloom(logs),
            Logs = logs,
            Error = result.Success ? null : result.Error ?? "Reverted",
        };
    }

    /// <summary>Ends the block's execution: its withdrawals (in gwei) are credited, and its states kept.</summary>
    public void EndBlock(Block block)
    {
        if (_processing.Block != block.Hash) _processing = (block.Hash, [StateBefore(block)]);
        WorldState state = _processing.States[^1];
        foreach (Withdrawal withdrawal in block.Withdrawals ?? [])
        {
            Account account = state[withdrawal.Address];
            state = state.With([(withdrawal.Address, account with { Balance = account.Balance + withdrawal.AmountInWei })]);
        }

        _blockStates[block.Hash!] = [.. _processing.States];
        _postStates[block.Hash!] = state;
        _processing = default;
    }

    /// <summary>
    /// <paramref name="state"/> with what the transaction changed: balances (the executor counts a change on the balance it
    /// read, or on none for an account it only credited), nonces, code, the storage slots it wrote, accounts it deleted.
    /// </summary>
    private static WorldState Commit(WorldState state, ExecutionStateService execution, TransactionExecutionResult result) =>
        state.With(execution.AccountsState.Select(entry =>
        {
            Address address = new(entry.Key);
            Account before = state[address];
            AccountExecutionState after = entry.Value;
            if (result.DeletedAccounts?.Contains(entry.Key, StringComparer.OrdinalIgnoreCase) == true) return (address, Account.Empty);
            return (address, new Account((after.Balance.InitialChainBalance ?? before.Balance) + (after.Balance.ExecutionBalance ?? BigInteger.Zero),
                after.Nonce ?? before.Nonce, after.Code ?? before.Code,
                before.Storage.SetItems(after.Storage).RemoveRange(after.Storage.Where(static s => s.Value.All(static b => b == 0)).Select(static s => s.Key))));
        }));

    /// <summary>The state the block's parent left; the genesis state for the block that starts the chain.</summary>
    private WorldState StateBefore(Block block) =>
        block.ParentHash is not null && _postStates.TryGetValue(block.ParentHash, out WorldState? state) ? state : genesisState ?? WorldState.Empty;

    /// <summary>The top-level call or creation, then every inner one in the order it started, each ended where its frame ends.</summary>
    private static void ReportCalls(ITxTracer tracer, Transaction tx, Address sender, Address? created, TransactionExecutionContext context,
        TransactionExecutionResult result, byte[] output)
    {
        long gasLimit = (long)tx.GasLimit;
        tracer.ReportAction(gasLimit - (long)context.IntrinsicGas, tx.Value, sender, tx.To ?? created!, tx.Data, created is null ? ExecutionType.Call : ExecutionType.Create);
        Stack<InnerCallResult> open = new();
        foreach (InnerCallResult call in result.ProgramResult?.InnerCallResults ?? [])
        {
            while (open.Count >= call.Depth) EndCall(tracer, open.Pop());
            CallInput input = call.CallInput;
            bool create = call.FrameType is (int)CallFrameType.Create or (int)CallFrameType.Create2;
            tracer.ReportAction((long)(input.Gas?.Value ?? 0), (UInt256)(input.Value?.Value ?? BigInteger.Zero), new Address(input.From),
                input.To is null ? Address.Zero : new Address(input.To),
                input.Data?.HexToByteArray() ?? [], create ? ExecutionType.Create : ExecutionType.Call);
            open.Push(call);
        }

        while (open.Count > 0) EndCall(tracer, open.Pop());
        long gasLeft = gasLimit - (long)result.GasUsed;
        if (!result.Success) tracer.ReportActionError(result.Error ?? "Reverted");
        else if (created is null) tracer.ReportActionEnd(gasLeft, output);
        else tracer.ReportActionEnd(gasLeft, created, output);
    }

    private static void EndCall(ITxTracer tracer, InnerCallResult call)
    {
        long gasLeft = (long)((call.CallInput.Gas?.Value ?? 0) - call.GasUsed);
        if (!call.Success) tracer.ReportActionError(call.Error ?? "Reverted");
        else if (call.FrameType is (int)CallFrameType.Create or (int)CallFrameType.Create2) tracer.ReportActionEnd(gasLeft, new Address(call.CallInput.To!), call.Output ?? []);
        else tracer.ReportActionEnd(gasLeft, call.Output ?? []);
    }

    /// <summary>What the executor reads of the state: accounts of one <see cref="WorldState"/>, block hashes of the main chain.</summary>
    private sealed class NodeData(WorldState state, IBlockFinder blockFinder) : INodeDataService
    {
        public Task<BigInteger> GetBalanceAsync(byte[] address) => Task.FromResult(state[new Address(address)].Balance);
        public Task<BigInteger> GetBalanceAsync(string address) => Task.FromResult(state[new Address(address)].Balance);
        public Task<byte[]> GetCodeAsync(byte[] address) => Task.FromResult(state[new Address(address)].Code);
        public Task<byte[]> GetCodeAsync(string address) => Task.FromResult(state[new Address(address)].Code);
        public Task<byte[]> GetBlockHashAsync(BigInteger blockNumber) => Task.FromResult(blockFinder.FindBlockHash((long)blockNumber)?.ToByteArray() ?? new byte[Hash256.Size]);
        public Task<byte[]> GetStorageAtAsync(byte[] address, BigInteger position) => GetStorageAtAsync(new Address(address).ToString(), position);
        public Task<byte[]> GetStorageAtAsync(string address, BigInteger position) =>
            Task.FromResult(state[new Address(address)].Storage.GetValueOrDefault(position) ?? new byte[32]);
        public Task<BigInteger> GetTransactionCount(byte[] address) => Task.FromResult(state[new Address(address)].Nonce);
        public Task<BigInteger> GetTransactionCount(string address) => Task.FromResult(state[new Address(address)].Nonce);
    }
}
