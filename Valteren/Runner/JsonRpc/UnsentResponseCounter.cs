/*
 * Tracks how many response bytes are held for unsent responses, in one global total and per
 * caller, with both guarded by one lock. ResolveCaller turns a request into a CallerKey; it reads
 * X-Forwarded-For only when the direct peer is loopback or in a trusted proxy network. TryReserve
 * checks the global limit, the caller's byte share and the caller's count of large responses
 * before it adds anything. Release subtracts what TryReserve added, so each reservation should be
 * released with the same key.
 */
using System.Buffers.Binary;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using Valteren.Core.Extensions;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// Global cap on response bytes held for responses never sent to rejected clients.
/// </summary>
sealed class UnsentResponseCounter
{
    /// <summary>
    /// Address is a 128-bit key from GetAddressKey; ConnectionId is set only when the peer address
    /// is unknown.
    /// </summary>
    internal readonly record struct CallerKey(UInt128 Address, string? ConnectionId);

    private readonly Startup.TrustedCidr[] _trustedProxies;
    private readonly Lock _lock = new();
    /// <summary>
    /// Entries are removed once both the bytes and the responses return to zero.
    /// </summary>
    private readonly Dictionary<CallerKey, (long Bytes, int Responses)> _callers = [];
    private long _bytes;
    private long _nextWarningTimestamp;
    private long _suppressedWarnings;

    // Responses at or below 1 MiB are ignored.
    internal static readonly long CountedResponseBytes = 1.MiB;
    /// <summary>
    /// Each caller gets one sixteenth of the global limit; for example, a 64 MiB limit gives 4 MiB.
    /// </summary>
    internal const int CallerShareDivisor = 16;
    internal const int MaxForwardedForLength = 512;
    internal static readonly TimeSpan WarningInterval = TimeSpan.FromSeconds(10);
    private const string ForwardedForHeader = "X-Forwarded-For";

    /// <param name="trustedProxies">
    /// Networks whose peers may name the client through <c>X-Forwarded-For</c>.
    /// </param>
    public UnsentResponseCounter(Startup.TrustedCidr[] trustedProxies)
    {
        _trustedProxies = trustedProxies;
    }

    public static long CallerLimit(long limit)
    {
        // The floor of 1 keeps small limits usable: a limit of 10 divides to 0 and becomes 1.
        return Math.Max(1L, limit / CallerShareDivisor);
    }

    public static bool IsCounted(long responseBytes)
    {
        return responseBytes > CountedResponseBytes;
    }

    public CallerKey ResolveCaller(HttpContext context, out IPAddress? clientAddress, out bool forwarded)
    {
        ConnectionInfo connection = context.Connection;
        IPAddress? remote = connection.RemoteIpAddress;
        clientAddress = remote;
        forwarded = false;
        if (remote is null)
        {
            // With no peer address, every connection becomes its own caller under address key 0.
            return new(0, connection.Id ?? string.Empty);
        }

        bool remoteLoopback = IsLoopback(remote);
        // Forwarded headers from an untrusted, non-loopback peer are ignored.
        if (!remoteLoopback && !IsInTrustedNetworks(remote))
        {
            return new(GetAddressKey(remote), null);
        }

        IPAddress? viaProxy = GetForwardedClient(context.Request.Headers[ForwardedForHeader], remoteLoopback);
        // A missing or loopback forwarded client falls back to the direct peer.
        if (viaProxy is null || IsLoopback(viaProxy))
        {
            return new(GetAddressKey(remote), null);
        }

        clientAddress = viaProxy;
        forwarded = true;
        return new(GetAddressKey(viaProxy), null);
    }

    private IPAddress? GetForwardedClient(StringValues forwardedFor, bool skipLoopback)
    {
        int remaining = MaxForwardedForLength;
        // Walks header values and entries from right to left, so the nearest hop comes first,
        // within a budget of 512 characters.
        for (int i = forwardedFor.Count - 1; i >= 0 && remaining > 0; i--)
        {
            // Each header value after the first costs one character, like a joining comma.
            if (i < forwardedFor.Count - 1)
            {
                if (--remaining == 0)
                {
                    break;
                }
            }

            ReadOnlySpan<char> entries = forwardedFor[i].AsSpan();
            if (entries.Length > remaining)
            {
                int excess = entries.Length - remaining;
                entries = entries[excess..];
                int comma = entries.IndexOf(',');
                entries = comma < 0 ? default : entries[(comma + 1)..];
                remaining = 0;
            }
            else
            {
                remaining -= entries.Length;
            }

            while (!entries.IsEmpty)
            {
                int separator = entries.LastIndexOf(',');
                ReadOnlySpan<char> entry = entries[(separator + 1)..].Trim();
                entries = separator < 0 ? default : entries[..separator];
                if (!TryParseForwardedAddress(entry, out IPAddress? address))
                {
                    // One rejected entry invalidates the whole chain.
                    return null;
                }

                // Trusted proxy hops are skipped. Loopback stays skippable only while every
                // skipped hop is itself loopback.
                if (IsInTrustedNetworks(address))
                {
                    skipLoopback = skipLoopback && IsLoopback(address);
                    continue;
                }

                if (!skipLoopback || !IsLoopback(address))
                {
                    return address;
                }
            }
        }

        return null;
    }

    private static bool TryParseForwardedAddress(ReadOnlySpan<char> entry, [NotNullWhen(true)] out IPAddress? address)
    {
        address = null;
        // Bracketed forms such as "[::1]:80" and IPv4 forms with a port fail the plain parse and
        // are handled by the endpoint parse.
        if (!entry.StartsWith('[') && IPAddress.TryParse(entry, out address))
        {
            return true;
        }

        return IPEndPoint.TryParse(entry, out IPEndPoint? endpoint) && (address = endpoint.Address) is not null;
    }

    private bool IsInTrustedNetworks(IPAddress address)
    {
        foreach (Startup.TrustedCidr cidr in _trustedProxies)
        {
            if (cidr.Contains(address))
            {
                return true;
            }
        }

        return false;
    }

    private static bool IsLoopback(IPAddress address)
    {
        if (!address.IsIPv4MappedToIPv6)
        {
            return IPAddress.IsLoopback(address);
        }

        Span<byte> bytes = stackalloc byte[16];
        // The first 12 bytes are the IPv4-in-IPv6 prefix, so byte 12 is the first IPv4 octet for the 127/8 test.
        return address.TryWriteBytes(bytes, out _) && bytes[12] == 127;
    }

    // An IPv4-mapped IPv6 client and the same IPv4 client share one key; other IPv6 addresses are keyed by their /64 prefix.
    private static UInt128 GetAddressKey(IPAddress address)
    {
        Span<byte> bytes = stackalloc byte[16];
        if (address.AddressFamily == AddressFamily.InterNetwork)
        {
            // Writes IPv4 as ::ffff:a.b.c.d so it matches the IPv4-mapped form byte for byte.
            bytes[..10].Clear();
            bytes[10] = 0xFF;
            bytes[11] = 0xFF;
            address.TryWriteBytes(bytes[12..], out _);
        }
        else
        {
            address.TryWriteBytes(bytes, out _);
            if (!address.IsIPv4MappedToIPv6)
            {
                // Clears the low 64 bits, so 2001:db8::1 and 2001:db8::2 produce the same key.
                bytes[8..].Clear();
            }
        }

        return BinaryPrimitives.ReadUInt128BigEndian(bytes);
    }

    public UnsentResponseLimit TryReserve(CallerKey caller, long responseBytes, long bytes, bool responseCounted, long limit, int maxResponsesPerCaller, long callerAllowance = 0)
    {
        long callerLimit = CallerLimit(limit) + callerAllowance;
        // A response counts once, at the point its running size including this segment first
        // exceeds 1 MiB.
        bool responseMayCount = !responseCounted && IsCounted(responseBytes + bytes);
        using (_lock.EnterScope())
        {
            if (_bytes + bytes > limit)
            {
                return UnsentResponseLimit.Node;
            }

            _callers.TryGetValue(caller, out (long Bytes, int Responses) current);
            // The caller share applies only when the caller holds more than this response's
            // earlier bytes. With a 4 MiB share, a caller whose 3 MiB all belong to this response
            // passes. Holding 4 MiB against this response's 3 MiB, it is refused.
            if (current.Bytes > responseBytes && current.Bytes + bytes > callerLimit)
            {
                return UnsentResponseLimit.AddressSize;
            }

            // A maxResponsesPerCaller of zero or less turns off the response count.
            if (responseMayCount && maxResponsesPerCaller > 0 && current.Responses >= maxResponsesPerCaller)
            {
                return UnsentResponseLimit.AddressResponses;
            }

            // Nothing is recorded unless every check passes.
            _callers[caller] = (current.Bytes + bytes, responseMayCount ? current.Responses + 1 : current.Responses);
            _bytes += bytes;
            return UnsentResponseLimit.None;
        }
    }

    public void Release(CallerKey caller, long bytes, bool responseCounted)
    {
        using Lock.Scope scope = _lock.EnterScope();
        if (!_callers.TryGetValue(caller, out (long Bytes, int Responses) current))
        {
            Debug.Fail("A released segment was never reserved");
            return;
        }

        // Clamping to the caller's held bytes keeps both totals from going negative.
        long released = Math.Min(bytes, current.Bytes);
        (long Bytes, int Responses) next = (current.Bytes - released, responseCounted ? Math.Max(0, current.Responses - 1) : current.Responses);
        if (next.Bytes == 0 && next.Responses == 0)
        {
            _callers.Remove(caller);
        }
        else
        {
            _callers[caller] = next;
        }

        // The global total drops by the same clamped amount as the caller entry.
        _bytes -= released;
    }
}
