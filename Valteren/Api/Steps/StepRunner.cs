using System.Reflection;
using Microsoft.Extensions.Hosting;

namespace Valteren.Api.Steps;

/// <summary>Runs the registered steps when the host starts, each after the steps it depends on.</summary>
public sealed class StepRunner(IEnumerable<IStep> steps) : IHostedService
{
    public async Task StartAsync(CancellationToken cancellationToken)
    {
        foreach (IStep step in Order(steps.ToList())) await step.Execute(cancellationToken);
    }

    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    /// <summary>Dependencies first; a dependency that is not registered is taken as done, a cycle is an error.</summary>
    internal static List<IStep> Order(List<IStep> steps)
    {
        Dictionary<Type, IStep> byType = steps.ToDictionary(static step => step.GetType());
        List<IStep> ordered = [];
        HashSet<Type> done = [], visiting = [];
        foreach (IStep step in steps) Visit(step);
        return ordered;

        void Visit(IStep step)
        {
            Type type = step.GetType();
            if (done.Contains(type)) return;
            if (!visiting.Add(type)) throw new InvalidOperationException($"The start steps depend on each other in a cycle through {type.Name}.");
            foreach (Type dependency in type.GetCustomAttribute<RunnerStepDependenciesAttribute>()?.Dependencies ?? [])
                if (byType.TryGetValue(dependency, out IStep? required)) Visit(required);
            visiting.Remove(type);
            done.Add(type);
            ordered.Add(step);
        }
    }
}
