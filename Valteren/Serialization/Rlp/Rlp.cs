/*
 * Turns transactions, headers and withdrawal lists into byte arrays, and maps a type to its shared
 * decoder. The generic Encode runs a write callback twice: first with a length-only writer to get
 * the size, then into an array of exactly that size.
 */
using Valteren.Core;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.FluentRlp.Instances;

namespace Valteren.Serialization.Rlp;

/// <summary>Ethereum RLP of transactions, headers and withdrawals, written with <see cref="RlpWriter"/>.</summary>
public static class Rlp
{
    public static byte[] Encode(Transaction transaction, RlpBehaviors behaviors = RlpBehaviors.None)
        => TxDecoder.Encode(transaction, behaviors);

    /// <summary>
    /// HeaderDecoder.Write is passed as the callback, so the header becomes the whole output.
    /// </summary>
    public static byte[] Encode(BlockHeader header) => Encode(header, HeaderDecoder.Write);

    /// <summary>
    /// The withdrawals go out as one outer list, each item being the list that
    /// WithdrawalDecoder.Write produces.
    /// </summary>
    public static byte[] Encode(Withdrawal[] withdrawals)
        => Encode(withdrawals, static (ref RlpWriter writer, Withdrawal[] items) => writer.Write(items, WithdrawalDecoder.Write));

    public static IRlpValueDecoder<T> GetDecoderOrThrow<T>()
    {
        // Only BlockHeader and Withdrawal have a decoder here. Any other T gets null and throws
        // below.
        object? decoder = typeof(T) == typeof(BlockHeader) ? HeaderDecoder.Instance
            : typeof(T) == typeof(Withdrawal) ? WithdrawalDecoder.Instance
            : null;
        return decoder as IRlpValueDecoder<T> ?? throw new InvalidOperationException($"No RLP decoder for {typeof(T).Name}");
    }

    /// <summary>Throws unless the writer has written exactly <paramref name="length"/> bytes.</summary>
    public static void CheckLength(ref RlpWriter writer, int length)
    {
        if (writer.Length != length) throw new InvalidOperationException($"RLP has {writer.Length} bytes where {length} were expected");
    }

    /// <summary>Measures what <paramref name="write"/> writes, then writes it into an array of that size.</summary>
    internal static byte[] Encode<TContext>(TContext context, RefRlpWriterAction<TContext> write)
    {
        RlpWriter lengthWriter = RlpWriter.LengthWriter();
        // The callback runs on both writers with the same context, so it must produce identical
        // output both times. If its output changes between passes, CheckLength throws.
        write(ref lengthWriter, context);
        byte[] output = new byte[lengthWriter.Length];
        RlpWriter writer = RlpWriter.ContentWriter(output);
        write(ref writer, context);
        CheckLength(ref writer, output.Length);
        return output;
    }
}
