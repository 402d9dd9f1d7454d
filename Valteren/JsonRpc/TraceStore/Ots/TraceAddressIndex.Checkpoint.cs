using System.Buffers.Binary;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.TraceStore.Ots;

public sealed partial class TraceAddressIndex
{
    /// <summary>
    /// Marks the index non-authoritative for good: searches stop using it and the worker stops building it. Reported once.
    /// </summary>
    private void Invalidate(string reason)
    {
        if (_invalid) return;
        _invalid = true;
        if (_logger.IsWarn) _logger.Warn($"Trace address index invalidated: {reason}; OTS searches read stored traces.");
    }

    /// <summary>
    /// Persists <paramref name="checkpoint"/> in the layout <see cref="LoadCheckpoint"/> reads: From and To (int32 little
    /// endian), the genesis hash, then the hash at To.
    /// </summary>
    private void SaveCheckpoint(Checkpoint checkpoint)
    {
        byte[] value = new byte[CheckpointSize];
        BinaryPrimitives.WriteInt32LittleEndian(value, checkpoint.From);
        BinaryPrimitives.WriteInt32LittleEndian(value.AsSpan(sizeof(int)), checkpoint.To);
        checkpoint.Genesis.Bytes.CopyTo(value.AsSpan(sizeof(int) * 2, Hash256.Size));
        checkpoint.Hash.Bytes.CopyTo(value.AsSpan(sizeof(int) * 2 + Hash256.Size));
        _meta.Set(CheckpointKey, value);
    }
}
