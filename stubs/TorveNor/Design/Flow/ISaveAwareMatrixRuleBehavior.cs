// Stand-in for the platform's type TorveNor.Design.Flow.ISaveAwareMatrixRuleBehavior.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.Design.Flow
{
    /// <summary>A matrix rule behaviour that is told when its rule is saved, and adds actions to it.</summary>
    public interface ISaveAwareMatrixRuleBehavior
    {
        void OnSave(ElementRegistration elementRegistration, MatrixRule rule);

        BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, MatrixRule rule);
    }
}
