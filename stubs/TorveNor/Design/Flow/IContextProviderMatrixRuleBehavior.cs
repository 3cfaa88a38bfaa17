// Stand-in for the platform's type TorveNor.Design.Flow.IContextProviderMatrixRuleBehavior.
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow
{
    /// <summary>A matrix rule behaviour that gives the properties the designer edits for its rule.</summary>
    public interface IContextProviderMatrixRuleBehavior
    {
        IContextProvider GetContextProvider(MatrixRule rule);
    }
}
