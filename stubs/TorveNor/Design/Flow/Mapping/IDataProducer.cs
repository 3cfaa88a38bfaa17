// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.IDataProducer.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>Something that ends on named outcome paths with outputs.</summary>
    public interface IDataProducer
    {
        OutcomeScenarioData[] OutcomeScenarios { get; }
    }
}
