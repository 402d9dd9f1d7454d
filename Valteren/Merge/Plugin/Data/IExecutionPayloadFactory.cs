/*
 * Lets a payload type build itself from a Block through a static factory method.
 */
using Valteren.Core;

namespace Valteren.Merge.Plugin.Data;

public interface IExecutionPayloadFactory<out TExecutionPayload> where TExecutionPayload : ExecutionPayload
{
    static abstract TExecutionPayload Create(Block block);
}
