/*
 * Bit flags naming cache kinds, which can be combined with bitwise OR.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Valteren.Evm.State;

[Flags]
public enum CacheType
{
    /// <summary>
    /// Zero sets no bit, so it means no cache kind.
    /// </summary>
    None = 0,
    Storage = 1,
    State = 2,
    Rlp = 4,
    Precompile = 8,
}
