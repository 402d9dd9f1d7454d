/*
 * Picks the address a trace action is directed at: the author for rewards, the created address for
 * creates, otherwise its target.
 */
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;

namespace Valteren.JsonRpc.Modules.Trace;

internal static class ParityTraceActionExtensions
{
    public static Address? GetRecipient(this ParityTraceAction action) => action.Type switch
    {
        "reward" => action.Author,
        "create" => action.Result?.Address,
        _ => action.To
    };
}
