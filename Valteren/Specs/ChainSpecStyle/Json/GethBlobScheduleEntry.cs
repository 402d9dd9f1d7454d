/*
 * One fork's blob limits in a geth-style genesis: target, maximum and base-fee update fraction.
 */
namespace Valteren.Specs.ChainSpecStyle.Json;

public class GethBlobScheduleEntry
{
    public ulong Target { get; set; }
    public ulong Max { get; set; }
    public ulong BaseFeeUpdateFraction { get; set; }
}
