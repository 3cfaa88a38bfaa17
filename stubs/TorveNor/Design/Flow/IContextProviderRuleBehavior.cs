// Stand-in for the platform's type TorveNor.Design.Flow.IContextProviderRuleBehavior.
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow
{
    /// <summary>A rule behaviour that gives the properties the designer edits for its rule.</summary>
    public interface IContextProviderRuleBehavior
    {
        IContextProvider GetContextProvider(Rule rule);
    }
}
