// Stand-in for the platform's type TorveNor.Design.Flow.ISaveAwareRuleBehavior.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.Design.Flow
{
    /// <summary>A rule behaviour that is told when its rule is saved, and adds actions to it.</summary>
    public interface ISaveAwareRuleBehavior
    {
        void OnSave(ElementRegistration elementRegistration, Rule rule);

        BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule);
    }
}
