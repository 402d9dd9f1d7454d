/*
 * Checks how transaction rejection reasons map to JSON-RPC error codes.
 */
using Valteren.Evm.TransactionProcessing;
using Valteren.JsonRpc;
using Xunit;

namespace Valteren.Tests.JsonRpc;

public class TransactionErrorCodesTests
{
    [Fact]
    public void Maps_rejections_to_their_codes()
    {
        Assert.Equal(-38014, TransactionErrorCodes.Get(TransactionResult.ErrorType.InsufficientSenderBalance));
        // Both balance shortfalls share one code.
        Assert.Equal(-38014, TransactionErrorCodes.Get(TransactionResult.ErrorType.InsufficientMaxFeePerGasForSenderBalance));
        Assert.Equal(ErrorCodes.InvalidInput, TransactionErrorCodes.Get(TransactionResult.ErrorType.GasLimitOverCap));
        Assert.Equal(-38010, TransactionErrorCodes.Get(TransactionResult.ErrorType.TransactionNonceTooLow));
        // A result with no error maps to no code, so the caller sends no error.
        Assert.Null(TransactionErrorCodes.Get(TransactionResult.ErrorType.None));
    }
}
