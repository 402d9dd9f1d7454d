namespace Valteren.PortfolioViewer.Plugin
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.PortfolioViewer.Plugin.DetectionEntry>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Concurrent.ConcurrentDictionary<string, global::Valteren.PortfolioViewer.Plugin.DetectionEntry>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Valteren.PortfolioViewer.Plugin.PortfolioViewerMiddleware.NodeInfo>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.PortfolioViewer.Plugin.PortfolioViewerMiddleware.DetectPost))]
    internal partial class PortfolioViewerJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
