// Stand-in for the platform's type TorveNor.ServiceLayer.IBaseEntityActivationService.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>A service the platform makes by its type name, which gives the actions that create its entities in a folder.</summary>
    public interface IBaseEntityActivationService
    {
        BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext);
    }
}
