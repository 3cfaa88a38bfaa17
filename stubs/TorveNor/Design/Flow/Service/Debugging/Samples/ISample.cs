// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.Samples.ISample.
namespace TorveNor.Design.Flow.Service.Debugging.Samples
{
    /// <summary>A set of sample data that a flow or rule can be debugged with.</summary>
    public interface ISample
    {
        string Id { get; }

        string Name { get; }

        string ProviderName { get; }
    }
}
