/*
 * Maps execution payloads between the engine's object model and the SSZ wire classes of forks V1
 * to V4. Both directions fill the common V1 fields first. They then add later forks' fields
 * through independent type tests, so a wire object receives every block whose type it matches. On
 * the way in, missing lists become empty. On the way out, a missing optional number is written as
 * zero, so it reads back as zero rather than null.
 */
using Valteren.Core;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest;

public static class SszExecutionPayloadExtensions
{
    /// <summary>
    /// The engine's payload of a wire payload of any fork (V1 to V4): the fields the wire's fork does not have stay
    /// null.
    /// </summary>
    public static ExecutionPayloadV4 AsExecutionPayload(this SszExecutionPayloadV1 wire)
    {
        // The hash and address fields are taken as present, without a null check. Missing extra
        // data and transactions become empty arrays.
        ExecutionPayloadV4 payload = new()
        {
            ParentHash = wire.ParentHash!,
            FeeRecipient = wire.FeeRecipient!,
            StateRoot = wire.StateRoot!,
            ReceiptsRoot = wire.ReceiptsRoot!,
            LogsBloom = wire.LogsBloom!,
            PrevRandao = wire.PrevRandao!,
            BlockNumber = wire.BlockNumber,
            GasLimit = wire.GasLimit,
            GasUsed = wire.GasUsed,
            Timestamp = wire.Timestamp,
            ExtraData = wire.ExtraData ?? [],
            BaseFeePerGas = wire.BaseFeePerGas,
            BlockHash = wire.BlockHash!,
            Transactions = wire.Transactions?.ToExecutionRequests() ?? [],
        };
        // Each check is a separate if rather than an else-if, so a wire object that derives from
        // several fork types picks up each one's fields.
        if (wire is SszExecutionPayloadV2 v2)
        {
            payload.Withdrawals = [.. (v2.Withdrawals ?? []).Select(static w => w.ToWithdrawal())];
        }

        if (wire is SszExecutionPayloadV3 v3)
        {
            payload.BlobGasUsed = v3.BlobGasUsed;
            payload.ExcessBlobGas = v3.ExcessBlobGas;
        }

        if (wire is SszExecutionPayloadV4 v4)
        {
            // A missing block access list becomes empty, while the slot number is copied as it is.
            payload.BlockAccessList = v4.BlockAccessList ?? [];
            payload.SlotNumber = v4.SlotNumber;
        }

        return payload;
    }

    /// <summary>The wire form (V1 to V4) of an engine payload; a field the payload lacks is written as zero.</summary>
    public static TWire ToSszPayload<TWire>(this ExecutionPayload payload) where TWire : SszExecutionPayloadV1, new()
    {
        // The caller picks TWire; GetPayloadV3, for example, asks for SszExecutionPayloadV3.
        TWire wire = new()
        {
            ParentHash = payload.ParentHash,
            FeeRecipient = payload.FeeRecipient,
            StateRoot = payload.StateRoot,
            ReceiptsRoot = payload.ReceiptsRoot,
            LogsBloom = payload.LogsBloom,
            PrevRandao = payload.PrevRandao,
            BlockNumber = payload.BlockNumber,
            GasLimit = payload.GasLimit,
            GasUsed = payload.GasUsed,
            Timestamp = payload.Timestamp,
            ExtraData = payload.ExtraData,
            BaseFeePerGas = payload.BaseFeePerGas,
            BlockHash = payload.BlockHash,
            Transactions = [.. payload.Transactions.Select(static tx => new SszTransaction { Bytes = tx })],
        };
        // Null withdrawals are written as an empty list.
        if (wire is SszExecutionPayloadV2 v2) v2.Withdrawals = [.. (payload.Withdrawals ?? []).Select(static w => w.ToSszWithdrawal())];
        if (wire is SszExecutionPayloadV3 v3)
        {
            // Null blob gas values are written as 0, so decoding this wire gives 0 rather than
            // null.
            v3.BlobGasUsed = payload.BlobGasUsed ?? 0;
            v3.ExcessBlobGas = payload.ExcessBlobGas ?? 0;
        }

        if (wire is SszExecutionPayloadV4 v4)
        {
            v4.BlockAccessList = payload.BlockAccessList ?? [];
            v4.SlotNumber = payload.SlotNumber ?? 0;
        }

        return wire;
    }

    /// <summary>A wire withdrawal without an address goes to the zero address.</summary>
    public static Withdrawal ToWithdrawal(this SszWithdrawal wire) =>
        new() { Index = wire.Index, ValidatorIndex = wire.ValidatorIndex, Address = wire.Address ?? Address.Zero, AmountInGwei = wire.Amount };

    public static SszWithdrawal ToSszWithdrawal(this Withdrawal withdrawal) =>
        new() { Index = withdrawal.Index, ValidatorIndex = withdrawal.ValidatorIndex, Address = withdrawal.Address, Amount = withdrawal.AmountInGwei };
}
