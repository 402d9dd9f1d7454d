using System.Text.Json.Serialization;
using Valteren.Core;

namespace Valteren.Merge.Plugin.Data;

/// <summary>The Cancun payload: the blob gas fields are part of it (written even when the context skips nulls).</summary>
public class ExecutionPayloadV3 : ExecutionPayload, IExecutionPayloadFactory<ExecutionPayloadV3>
{
    public override ulong? BlobGasUsed { get; set; }

    public override ulong? ExcessBlobGas { get; set; }

    public static new ExecutionPayloadV3 Create(Block block) => FillV3(new ExecutionPayloadV3(), block);

    protected static TPayload FillV3<TPayload>(TPayload payload, Block block) where TPayload : ExecutionPayloadV3
    {
        Fill(payload, block);
        payload.BlobGasUsed = block.Header.BlobGasUsed;
        payload.ExcessBlobGas = block.Header.ExcessBlobGas;
        return payload;
    }
}
