namespace Valteren.Merge.Plugin.Data;

/// <summary>The blobs of a built payload (Osaka): their KZG commitments, the blobs and their cell proofs.</summary>
public class BlobsBundleV2
{
    public byte[][] Commitments { get; set; } = [];
    public byte[][] Blobs { get; set; } = [];
    public byte[][] Proofs { get; set; } = [];
}
