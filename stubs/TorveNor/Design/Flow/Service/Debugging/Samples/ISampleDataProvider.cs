// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.Samples.ISampleDataProvider.
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow.Service.Debugging.Samples
{
    /// <summary>A source of sample data for debugging: lists its samples and gives one's data.</summary>
    public interface ISampleDataProvider
    {
        string Name { get; }

        ISample[] GetSampleList(DataDefinition[] definitions);

        DataPair[] GetSampleDataById(string id);
    }
}
