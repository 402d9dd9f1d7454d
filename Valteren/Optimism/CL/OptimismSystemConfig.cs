using Valteren.Core;

namespace Valteren.Optimism.CL;

/// <summary>The rollup's L1 system config: batcher, fee parameters and gas limit.</summary>
public class OptimismSystemConfig
{
    public Address BatcherAddr { get; init; }
    public byte[] Overhead { get; init; }
    public byte[] Scalar { get; init; }
    public ulong GasLimit { get; init; }
    public byte[] EIP1559Params { get; init; }
    public byte[] OperatorFeeParams { get; init; }
}
