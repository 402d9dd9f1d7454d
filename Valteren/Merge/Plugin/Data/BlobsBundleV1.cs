namespace Valteren.Merge.Plugin.Data;

/// <summary>The blobs of a built payload (Cancun, Prague): their KZG commitments, the blobs and their proofs.</summary>
public class BlobsBundleV1
{
    public byte[][] Commitments { get; set; } = [];
    public byte[][] Blobs { get; set; } = [];
    public byte[][] Proofs { get; set; } = [];
}
