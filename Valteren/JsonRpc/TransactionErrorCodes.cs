/*
 * Holds no state: the whole mapping is one switch expression over the error type, and several
 * error types share a code.
 */
using Valteren.Evm.TransactionProcessing;

namespace Valteren.JsonRpc;

/// <summary>
/// Maps a transaction rejection to the JSON-RPC error code it is reported with.
/// </summary>
internal static class TransactionErrorCodes
{
    /// <summary>
    /// Returns null for any error type not listed. The fixed codes lie between -38010 and -38025,
    /// and GasLimitOverCap uses ErrorCodes.InvalidInput instead. For example, both
    /// InsufficientSenderBalance and InsufficientMaxFeePerGasForSenderBalance give -38014.
    /// </summary>
    public static int? Get(TransactionResult.ErrorType error) => error switch
    {
        TransactionResult.ErrorType.BlockGasLimitExceeded => -38015,
        TransactionResult.ErrorType.GasLimitBelowIntrinsicGas => -38013,
        TransactionResult.ErrorType.GasLimitOverCap => ErrorCodes.InvalidInput,
        TransactionResult.ErrorType.InsufficientMaxFeePerGasForSenderBalance or TransactionResult.ErrorType.InsufficientSenderBalance
            => -38014,
        TransactionResult.ErrorType.MaxFeePerGasBelowBaseFee or TransactionResult.ErrorType.MinerPremiumNegative
            => -38012,
        TransactionResult.ErrorType.SenderHasDeployedCode => -38024,
        TransactionResult.ErrorType.TransactionSizeOverMaxInitCodeSize => -38025,
        TransactionResult.ErrorType.TransactionNonceTooHigh => -38011,
        TransactionResult.ErrorType.TransactionNonceTooLow => -38010,
        _ => null,
    };
}
