// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.INewRegistrationFactory.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>Offers choices in the designer's "new" dialog for a kind of element, and makes the one picked.</summary>
    public interface INewRegistrationFactory
    {
        string Name { get; }

        string NewEntityName { get; }

        NewRegistrationItem[] GetRegistrationItems(AbstractUserContext userContext, string folderId);

        NewRegistrationResult CreateRegistration(AbstractUserContext userContext, string folderId, string itemId, string providedName);
    }
}
