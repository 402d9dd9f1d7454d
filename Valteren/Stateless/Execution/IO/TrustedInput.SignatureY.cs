using NBitcoin.Secp256k1;
using Valteren.Core.Crypto;

namespace Valteren.Stateless.Execution.IO;

public static partial class TrustedInput
{
    /// <summary>
    /// Writes the y coordinate of the signature's point R: the root of r³ + 7 whose parity is the recovery id's low
    /// bit, 32 bytes big-endian. A signature whose r is no point's x writes zeros.
    /// </summary>
    static void WriteSignatureY(Signature signature, Span<byte> y)
    {
        if (FE.TryCreate(signature.Bytes[..32], out FE x) && GE.TryCreateXOVariable(x, (signature.RecoveryId & 1) != 0, out GE point))
        {
            point.y.NormalizeVariable().WriteToSpan(y);
        }
        else
        {
            y.Clear();
        }
    }
}
