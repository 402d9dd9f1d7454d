using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Unicode;
using System.Threading;

namespace Valteren.JsonRpc;

/// <summary>
/// The JSON-RPC method names the node knows, registered by the generated name providers when the assembly loads. A
/// request's method is matched from its UTF-8 text, so a known name is had without making a new string.
/// </summary>
internal static class RpcKnownMethodNamesRegistry
{
    private sealed record Names(HashSet<string> Set, int MaxLength);

    private static readonly Lock s_lock = new();
    private static Names s_names = new(new HashSet<string>(StringComparer.Ordinal), 0);

    public static void Register(IEnumerable<string> names)
    {
        using Lock.Scope scope = s_lock.EnterScope();
        // Copied, so lookups read a finished set without the lock.
        HashSet<string> set = new(s_names.Set, StringComparer.Ordinal);
        set.UnionWith(names);
        int maxLength = 0;
        foreach (string name in set) maxLength = Math.Max(maxLength, name.Length);
        s_names = new(set, maxLength);
    }

    /// <summary>The registered string equal to the JSON string <paramref name="method"/>; false for others and escaped text.</summary>
    public static bool TryGetName(JsonElement method, [NotNullWhen(true)] out string? name)
    {
        name = null;
        Names names = s_names;
        if (method.ValueKind != JsonValueKind.String) return false;

        ReadOnlySpan<byte> raw = JsonMarshal.GetRawUtf8Value(method);
        // The raw value keeps its quotes and any escapes; names with escapes are left to the caller.
        if (raw.Length - 2 > names.MaxLength || raw.Contains((byte)'\\')) return false;

        Span<char> chars = stackalloc char[names.MaxLength];
        if (Utf8.ToUtf16(raw[1..^1], chars, out _, out int written) != OperationStatus.Done) return false;
        return names.Set.GetAlternateLookup<ReadOnlySpan<char>>().TryGetValue(chars[..written], out name);
    }
}
