// Stand-in for the platform's type TorveNor.Design.Flow.IContextProviderFlowBehavior.
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow
{
    /// <summary>A flow behaviour that gives the properties the designer edits for its flow.</summary>
    public interface IContextProviderFlowBehavior
    {
        IContextProvider GetContextProvider(Flow flow);
    }
}
