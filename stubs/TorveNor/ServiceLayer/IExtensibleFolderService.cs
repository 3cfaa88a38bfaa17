// Stand-in for the platform's type TorveNor.ServiceLayer.IExtensibleFolderService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>Contract of a service whose entities are folders that carry extension data of type T.</summary>
    [ServiceContract]
    public interface IExtensibleFolderService<T> : IFolderService
    {
        /// <summary>Makes a folder under parentFolderID that carries data; gives the folder's id.</summary>
        [OperationContract]
        string Create(AbstractUserContext context, string name, string description, string parentFolderID, T data);

        [OperationContract]
        T FetchData(AbstractUserContext context, string folderEntityID);

        [OperationContract]
        void DeleteFolderWithData(AbstractUserContext context, string folderEntityID);

        [OperationContract]
        void SaveFolderWithData(AbstractUserContext context, string folderEntityID, T data);
    }
}
