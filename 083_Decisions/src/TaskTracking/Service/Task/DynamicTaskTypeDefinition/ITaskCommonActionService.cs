using System;
using System.Linq;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using System.Linq.Expressions;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using TorveNor.Utilities;
using TorveNor.Data.DataTypes;
using System.Diagnostics.CodeAnalysis;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// Task actions for classification, contacts and linked assets, keyed by the task's folder id.
    /// </summary>
    [ServiceContract]
	public interface ITaskCommonActionService : IAuthenticatedService
	{
        /// <summary>
        /// Classifications are returned as levels joined by colons, for example "l1:l2:l3".
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Retrieves the classifications for a task, these classifications will be the form of l1:l2:l3.
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="taskFolderId">The folder id of the task to retrieve classifications from</param>
        string[] GetRootClassificationsForTask(AbstractUserContext userContext, string taskFolderId);

        /// <summary>
        /// The path holds the levels chosen so far, root first. The result is the next level
        /// beneath the last entry.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Retrieves the child classifications from a task.
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="taskFolderId">The folder id from the task</param>
        /// <param name="path">The path that is used to search the next classification list.</param>
        string[] GetChildClassificationsForTask(AbstractUserContext userContext, string taskFolderId, string[] path);

        /// <summary>
        /// The path must hold the full classification, root first.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Sets task's classification category and returns appropriate values
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="taskFolderId">The id of the folder the task is in</param>
        /// <param name="path">The path array that contains the full classification</param>
        string[] SetTaskClassification(AbstractUserContext userContext, string taskFolderId, string[] path);

        /// <summary>
        /// Delegates to the task type's GetContactForTask. GetTaskContacts returns the contacts
        /// stored on the task.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Gets the contact information for the task selected => designed for Service Desk
        /// This uses GetContactForTask on the task type instead of GetTaskContacts
        /// </summary>
        /// <param name="userContext">The context of the user </param>
        /// <param name="taskFolderId">The id of the folder the task is in</param>
        /// <returns>Array of TaskContacts (which includes Account, Phone, Email, Notes, and Asset)</returns>
        TaskContact[] GetContactforTask(AbstractUserContext userContext, string taskFolderId);

        /// <summary>
        /// Limits linked folders to those linked to or from the given account.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Gets the list of folders that are linked to the task id passed in.
        /// </summary>
        /// <param name="taskFolderId">Folder id of task to find linked folders from</param>
        /// <param name="accountId">Account to check to and from when searching for folders</param>
        /// <returns>The list of folders returned are linked from or to the provided Account</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAssetsForAccountLinkedToTask(AbstractUserContext userContext, string taskFolderId, string accountId);

        /// <summary>
        /// Returns the account's assets, in either link direction, minus those already linked to
        /// the task.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Gets any and all assets an account is linked to that arent linked to a specific task
        /// </summary>
        /// <param name="userContext">User calling the function</param>
        /// <param name="taskFolderID">Folder ID of task to exclude asset ids from</param>
        /// <param name="accountID">Account to return asset ids from</param>
        /// <returns>Any and all assets an account that isnt already linked to a task is linked to either to or from</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAccountAssetsNotLinkedToTask(AbstractUserContext userContext, string taskFolderID, string accountID);

        [OperationContract]
        /// <summary>
        /// Retrieves the contact information for a task
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="taskFolderId">The folder id of the task to retrieve contacts from</param>
        TaskContact[] GetTaskContacts(AbstractUserContext userContext, string taskFolderId);

        /// <summary>
        /// Returns assets linked to the task that are not tied to any account. This complements
        /// GetAssetsForAccountLinkedToTask.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Gets the assets linked to the task id passed in that arent associated with an account.
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="taskFolderID">The id of the task's folder to find linked folders from</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetUnlinkedAssetsForTask(AbstractUserContext userContext, string taskFolderID);

        /// <summary>
        /// Both ids are folder ids. Only the link is removed, not the asset.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Removes an asset from the task's linked assets using the Folder ids provided.
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="entityid">The folder id of the task to remove the linked asset from</param>
        /// <param name="assetId">The folder id of the asset to remove from linked assets</param>
        void RemoveAssetAssociation(AbstractUserContext userContext, string entityid, string assetId);

        /// <summary>
        /// Returns TaskContacts, not TaskContact, built from the task type's contacts
        /// configuration.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// Gets the task contacts for the task's folder id.
        /// </summary>
        /// <param name="userContext">The context the calling user is of</param>
        /// <param name="folderId">The folder id of the task to get contacts for.</param>
        /// <returns>The contacts linked to the task from the task types Task Contacts Configuration</returns>
        TaskContacts[] GetTaskContactsforTask(AbstractUserContext userContext, string folderId); 
    }   
}
