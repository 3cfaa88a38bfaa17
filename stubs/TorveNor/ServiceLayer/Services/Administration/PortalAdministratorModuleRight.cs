// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Administration.PortalAdministratorModuleRight.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;

namespace TorveNor.ServiceLayer.Services.Administration
{
    /// <summary>The right to administer the portal, given to an account or group.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Administration")]
    [ORMEntity]
    public class PortalAdministratorModuleRight : AbstractModuleRights
    {
        /// <summary>Whether the account holds this right (itself or through a group), which lets it manage instances.</summary>
        public static bool VerifyCanManageInstances(TorveNor.ServiceLayer.Services.Accounts.Account account)
        {
            return account != null && account.GetUserRights<PortalAdministratorModuleRight>() != null;
        }
    }
}
