using System.Collections.Generic;

namespace Valteren.PortfolioViewer.Plugin;

/// <summary>The token detection result kept per account: the token contracts found and the block scanned up to.</summary>
public class DetectionEntry
{
    public List<string> Tokens { get; set; }
    public ulong Block { get; set; }
}
