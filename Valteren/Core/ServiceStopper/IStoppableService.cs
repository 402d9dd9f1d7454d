namespace Valteren.Core.ServiceStopper;

/// <summary>A service the node stops on shutdown; the task ends when its background work has quiesced.</summary>
public interface IStoppableService
{
    Task StopAsync();
}
