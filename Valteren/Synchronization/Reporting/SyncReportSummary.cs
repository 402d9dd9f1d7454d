namespace Valteren.Synchronization.Reporting;

/// <summary>The sync stage the node is in, as reported over RPC.</summary>
public class SyncReportSummary
{
    public string CurrentStage { get; set; }
}
