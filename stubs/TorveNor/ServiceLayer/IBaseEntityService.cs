// Stand-in for the platform's type TorveNor.ServiceLayer.IBaseEntityService.
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>Contract of a service that stores one entity type.</summary>
    [ServiceContract]
    public interface IBaseEntityService<T> : IAuthenticatedService
    {
        [OperationContract]
        bool Exists(AbstractUserContext userContext, string id);

        [OperationContract]
        T GetByID(AbstractUserContext userContext, string id);

        /// <summary>The entities in the folder (012's generated clients call it).</summary>
        [OperationContract]
        T[] GetByFolderID(AbstractUserContext userContext, string folderID);

        /// <summary>The entities whose name matches (012's generated clients call it).</summary>
        [OperationContract]
        T[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType);

        [OperationContract]
        T[] GetAll(AbstractUserContext userContext);

        [OperationContract]
        void Save(AbstractUserContext userContext, T entity);

        [OperationContract]
        void Delete(AbstractUserContext userContext, string id);
    }
}
