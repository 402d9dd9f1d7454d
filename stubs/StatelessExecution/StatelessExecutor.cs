// Stands in for the stateless block execution (the EVM run) that collects the inputs of every ecrecover call.
using Valteren.Core;
using Valteren.Stateless.Execution.IO;

namespace Valteren.Stateless.Execution;

public static class StatelessExecutor
{
    private static readonly Address EcRecover = new("0x0000000000000000000000000000000000000001");

    /// <summary>
    /// The inputs the block passes to the ecrecover precompile, in execution order. Without an EVM only the
    /// transactions that call the precompile directly are seen: their call data is the input.
    /// </summary>
    public static IReadOnlyList<byte[]> CollectRecoveryInputs(byte[] trustedInput)
    {
        Block block = TrustedInput.Read(trustedInput).GetBlock();
        List<byte[]> inputs = [];
        foreach (Transaction transaction in block.Transactions)
        {
            if (transaction.To == EcRecover) inputs.Add(transaction.Data.ToArray());
        }
        return inputs;
    }
}
