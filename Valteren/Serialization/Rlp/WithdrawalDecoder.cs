/*
 * Reads and writes a withdrawal as a four-item RLP list: the index, validator index and amount as
 * 64-bit integers, the address as exactly Address.Size bytes. Decode and Write must keep the same
 * order.
 */
using Valteren.Core;
using Valteren.Serialization.FluentRlp;

namespace Valteren.Serialization.Rlp;

/// <summary>A withdrawal is the list [index, validator index, address, amount in Gwei].</summary>
public sealed class WithdrawalDecoder : IRlpValueDecoder<Withdrawal>
{
    /// <summary>
    /// One shared instance, which Rlp.GetDecoderOrThrow hands out for Withdrawal.
    /// </summary>
    public static readonly WithdrawalDecoder Instance = new();

    /// <summary>
    /// Fields are read in list order. A missing or wrong-sized item throws RlpReaderException.
    /// </summary>
    public Withdrawal? Decode(scoped ref RlpReader reader, RlpBehaviors behaviors = RlpBehaviors.None)
        => reader.ReadSequence(0, static (scoped ref RlpReader fields, int _) => new Withdrawal
        {
            Index = fields.ReadInteger<ulong>(),
            ValidatorIndex = fields.ReadInteger<ulong>(),
            Address = new Address(fields.ReadFixed(Address.Size)),
            AmountInGwei = fields.ReadInteger<ulong>(),
        });

    /// <summary>
    /// Each withdrawal becomes its own list, and Rlp.Encode(Withdrawal[]) wraps these lists in one
    /// outer list.
    /// </summary>
    internal static void Write(ref RlpWriter writer, Withdrawal withdrawal)
        => writer.WriteSequence(withdrawal, static (ref RlpWriter writer, Withdrawal withdrawal) =>
        {
            writer.Write(withdrawal.Index);
            writer.Write(withdrawal.ValidatorIndex);
            writer.Write(withdrawal.Address.Bytes);
            writer.Write(withdrawal.AmountInGwei);
        });
}
