namespace Valteren.Api.Steps;

/// <summary>One step of the node's start, run after the steps it depends on (<see cref="RunnerStepDependenciesAttribute"/>).</summary>
public interface IStep
{
    Task Execute(CancellationToken cancellationToken);
}

/// <summary>The steps that must have run before this one.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class RunnerStepDependenciesAttribute(params Type[] dependencies) : Attribute
{
    public Type[] Dependencies { get; } = dependencies;
}
