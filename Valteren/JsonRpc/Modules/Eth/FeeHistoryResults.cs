/*
 * Carries an eth_feeHistory reply as get-only properties set once from the constructor. The caller
 * builds the pooled lists and passes them in.
 */
using System.Text.Json.Serialization;
using Valteren.Core.Collections;
using Valteren.Int256;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>The reply of eth_feeHistory.</summary>
public class FeeHistoryResults(
    ulong oldestBlock,
    ArrayPoolList<UInt256> baseFeePerGas,
    ArrayPoolList<double> gasUsedRatio,
    ArrayPoolList<UInt256> baseFeePerBlobGas,
    ArrayPoolList<double> blobGasUsedRatio,
    ArrayPoolList<ArrayPoolList<UInt256>>? reward = null)
{
    public ArrayPoolList<UInt256> BaseFeePerGas { get; } = baseFeePerGas;

    /// <summary>
    /// Written only when not null. The same holds for BlobGasUsedRatio and Reward, while the other
    /// three properties are always written.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ArrayPoolList<UInt256> BaseFeePerBlobGas { get; } = baseFeePerBlobGas;

    public ArrayPoolList<double> GasUsedRatio { get; } = gasUsedRatio;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ArrayPoolList<double> BlobGasUsedRatio { get; } = blobGasUsedRatio;

    public ulong OldestBlock { get; } = oldestBlock;

    /// <summary>
    /// Null when the constructor gets no reward argument, and then left out of the JSON.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ArrayPoolList<ArrayPoolList<UInt256>>? Reward { get; } = reward;
}
