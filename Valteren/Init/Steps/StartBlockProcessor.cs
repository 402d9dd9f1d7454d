/*
 * Startup step that calls Start on the injected block processor and returns an already completed
 * task, without reading the cancellation token.
 */
using Valteren.Api.Steps;
using Valteren.Blockchain;

namespace Valteren.Init.Steps;

/// <summary>Lets the block processor accept blocks.</summary>
public sealed class StartBlockProcessor(BlockProcessor blockProcessor) : IStep
{
    public Task Execute(CancellationToken cancellationToken)
    {
        blockProcessor.Start();
        return Task.CompletedTask;
    }
}
