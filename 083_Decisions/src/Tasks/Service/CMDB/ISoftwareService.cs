using System.Linq;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Software contract built on the folder service for Software.
    /// </summary>
    [ServiceContract]
    public interface ISoftwareService : IExtensibleFolderService<Software>
    {
        [OperationContract]
        Software[] GetAllSoftware(AbstractUserContext userContext);

        /// <summary>
        /// Returns titles only, as strings, without loading Software objects.
        /// </summary>
        [OperationContract]
        string[] GetAllSoftwareTitles(AbstractUserContext userContext);
        #region Add and Remove

        [OperationContract]
        /// <summary>
        /// Adds a software object.
        /// </summary>
        /// <param name="userContext">The object that contains information about the calling user.</param>
        /// <param name="software">The software object to add.</param>
        void AddSoftware(AbstractUserContext userContext, Software software);

        /// <summary>
        /// Argument order differs from the summary: manufacturer comes second, before name. Cost is
        /// decimal, and isOpenSource has no param entry.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Adds a new software title but does not create a Software object.
        /// </summary>
        /// <param name="userContext">The context of the user so we log who created objects.</param>
        /// <param name="title">The title of the software</param>
        /// <param name="name">The name of the software</param>
        /// <param name="verison">The version of the software</param>
        /// <param name="assetTag">The asset tag of the software</param>
        /// <param name="serialNumber">The serial number of the asset</param>
        /// <param name="operatingSystem">The operating system of the software of the software</param>
        /// <param name="osVerison">The OS version of the software</param>
        /// <param name="cost">The cost of the software</param>
        /// <param name="manufacturer">The name of the manufacturer thats supposed to be part of the software</param>
        void AddNewSoftwareTitle(AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag,
            string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource);


        /// <summary>
        /// Takes the whole Software object, not an id.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Deletes the passed software
        /// </summary>
        /// <param name="userContext">Context the user is making the delete call from</param>
        /// <param name="software">Software object wanting to delete</param>
        void DeleteSoftware(AbstractUserContext userContext, Software software);
        #endregion

        #region Request Settings
        /// <summary>
        /// Software request settings. The hardware catalog uses the same method names with its own
        /// settings type.
        /// </summary>
        [OperationContract]
        SoftwareRequestSettings GetSettings(AbstractUserContext user);

        [OperationContract]
        void SetSettings(AbstractUserContext user, SoftwareRequestSettings newSettings);
        #endregion
    }
}
