/*
 * SSZ container wrapping a validation error as raw bytes.
 */
using System.Runtime.CompilerServices;
using Valteren.Core.Extensions;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(explicitLayout: true)]
public partial struct SszValidationError
{
    /// <summary>
    /// The SSZ list limit caps this at 1024 bytes.
    /// </summary>
    [SszList(1024)]
    public byte[] Bytes { get; set; }
}
