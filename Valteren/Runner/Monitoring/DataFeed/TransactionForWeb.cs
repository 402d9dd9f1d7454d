namespace Valteren.Runner.Monitoring.DataFeed;

/// <summary>
/// A transaction of <see cref="BlockForWeb.Tx"/>. The committed serializer output names no
/// property of it, so it carries none.
/// </summary>
public class TransactionForWeb
{
}
