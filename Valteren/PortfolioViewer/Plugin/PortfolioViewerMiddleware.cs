namespace Valteren.PortfolioViewer.Plugin;

/// <summary>
/// The portfolio viewer's HTTP endpoints. Only the shapes they read and write are written here,
/// for <see cref="PortfolioViewerJsonContext"/>.
/// </summary>
public class PortfolioViewerMiddleware
{
    /// <summary>A node the viewer can query: its name and RPC URL.</summary>
    public class NodeInfo
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }

    /// <summary>The body of a token detection request: the account to look at.</summary>
    public class DetectPost
    {
        public string Address { get; set; }
    }
}
