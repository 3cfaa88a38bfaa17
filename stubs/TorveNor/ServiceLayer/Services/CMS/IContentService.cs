// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CMS.IContentService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.CMS.Editing;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.CMS
{
    /// <summary>The CMS content service's contract, as the portal's editor calls it.</summary>
    [ServiceContract]
    public interface IContentService
    {
        /// <summary>Where the page (its folder's id) stands in its site; null when there is no such page.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        PageEditContext GetEditContext(AbstractUserContext userContext, string pageId);
    }
}
