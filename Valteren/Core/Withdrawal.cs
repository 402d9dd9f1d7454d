using System.Text.Json.Serialization;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>A beacon-chain withdrawal credited to an execution address (EIP-4895); the amount is in Gwei.</summary>
public class Withdrawal
{
    public ulong Index { get; set; }

    public ulong ValidatorIndex { get; set; }

    public Address Address { get; set; } = Address.Zero;

    [JsonPropertyName("amount")]
    public ulong AmountInGwei { get; set; }

    [JsonIgnore]
    public UInt256 AmountInWei => (UInt256)AmountInGwei * 1_000_000_000UL;
}
