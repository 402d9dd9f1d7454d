/*
 * Declares ErrorType, the named transaction error cases; None is listed first, so a default
 * ErrorType value is None. The struct itself holds no fields.
 */
namespace Valteren.Evm.TransactionProcessing;

public readonly struct TransactionResult
{
    public enum ErrorType
    {
        None,
        BlockGasLimitExceeded,
        GasLimitBelowIntrinsicGas,
        GasLimitOverCap,
        InsufficientMaxFeePerGasForSenderBalance,
        InsufficientSenderBalance,
        MaxFeePerGasBelowBaseFee,
        MinerPremiumNegative,
        SenderHasDeployedCode,
        TransactionSizeOverMaxInitCodeSize,
        TransactionNonceTooHigh,
        TransactionNonceTooLow,
    }
}
