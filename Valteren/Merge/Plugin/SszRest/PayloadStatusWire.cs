/*
 * SSZ wire container for a payload status: a status byte and two optional fields.
 */
using System.Runtime.CompilerServices;
using Valteren.Core.Crypto;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(explicitLayout: false)]
public partial struct PayloadStatusWire
{
    public byte Status { get; set; }
    /// <summary>
    /// Limit one: empty means absent.
    /// </summary>
    [SszList(limit: 1)] public Hash256[] LatestValidHash { get; set; }
    [SszList(limit: 1)] public SszValidationError[] ValidationError { get; set; }
}
