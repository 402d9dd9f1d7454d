using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Http;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// Per-handler query string readers. Keeps the parsing + error-mapping choice
/// in the leaf handler (which knows what each value means) rather than in the
/// shared base class. Returns false after writing a 400 when the value is
/// missing or invalid; the caller just bails out.
/// </summary>
internal static class QueryParams
{
    public static bool TryReadUlong(HttpContext ctx, string name, Func<ulong, bool> isValid, string validationDescription, out ulong value, [NotNullWhen(false)] out Task? errorTask)
    {
        // A missing parameter, a negative value or one that overflows ulong fails TryParse, so all
        // of these give the same 400. isValid runs only on parsed values.
        if (ulong.TryParse(ctx.Request.Query[name], out value) && isValid(value))
        {
            errorTask = null;
            return true;
        }
        // The caller must return or await errorTask, or the error response may not finish.
        errorTask = SszEndpointHandlerBase.WriteErrorAsync(ctx, StatusCodes.Status400BadRequest, $"Missing or invalid '{name}' query parameter: {validationDescription}", -39001);
        return false;
    }
}
