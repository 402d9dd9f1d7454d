namespace Valteren.Core;

/// <summary>The typed-transaction envelope byte (EIP-2718).</summary>
public enum TxType : byte
{
    Legacy = 0,
    AccessList = 1,
    EIP1559 = 2,
    Blob = 3,
    SetCode = 4,
    Frame = 6,
    DepositTx = 0x7E,
}
