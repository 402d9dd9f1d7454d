using System;
using System.Collections.Generic;

namespace Valteren.Core.Collections;

/// <summary>A read-only list whose holder releases it (returns pooled memory) by disposing it.</summary>
public interface IOwnedReadOnlyList<T> : IReadOnlyList<T>, IDisposable
{
    ReadOnlySpan<T> AsSpan();
}
