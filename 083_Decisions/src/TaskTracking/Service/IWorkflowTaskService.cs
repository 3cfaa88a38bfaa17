/*
 * Declares a WCF service contract for managing tasks, each identified by a string task folder ID
 * and generic over the custom data type T that a task carries. Every operation takes an
 * AbstractUserContext as its first argument. T flows in through CreateSimpleTask and
 * CreateFullTask and comes back out through GetTaskData. Other operations read or change a task's
 * state, contacts, assets, classification and priority, or list the tasks held in a folder.
 */
using System;
using System.ServiceModel;
using Decisions.ServiceManagement.Task;
using Decisions.TaskTracking.Service.Task;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service
{
	/// <summary>
	/// Registers StateAssignmentItem with the WCF serializer so that instances of it can travel in
	/// this contract's messages even though no operation names the type in its signature.
	/// </summary>
	[ServiceKnownType(typeof (StateAssignmentItem))]
	[ServiceContract]
	public interface IWorkflowTaskService<T>
	{
		/// <summary>
		/// The data argument is typed by the interface's T, so one implementation serves a single
		/// task data type.
		/// </summary>
		[OperationContract]
		string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID,
			T data);

		[OperationContract]
		string CreateTask(AbstractUserContext context, string taskFolderID, string name, string description);

		/// <summary>
		/// Each of the four dates is nullable, so a caller can set any subset of them and pass null
		/// for the rest.
		/// </summary>
		[OperationContract]
		string CreateTaskWithDates(AbstractUserContext context, string taskFolderID, string name, string description,
			DateTime? targetDate, DateTime? lateDate, DateTime? dueDate, DateTime? escalateDate);

		[OperationContract]
		void ChangeTaskState(AbstractUserContext context, string taskFolderID, string newState);

		[OperationContract]
		string GetTaskState(AbstractUserContext context, string taskFolderID);

		[OperationContract]
		TaskContact[] GetTaskContacts(AbstractUserContext context, string taskFolderID);

		[OperationContract]
		TaskContact[] GetPrimaryTaskContacts(AbstractUserContext context, string taskFolderID);

		/// <summary>
		/// Gathers contacts, priority, assets, documents, an initial comment and the T payload into
		/// one call and returns a TaskIdentifer rather than the plain string that the simpler
		/// creators return.
		/// </summary>
		[OperationContract]
		TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact,
			string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, TaskContact[] otherContacts, string[] assetIDs,
			FileData[] documents, TitleAndDescription initialComment, T taskData);

		/// <summary>
		/// Carries the creation inputs inside a single TaskCreatorWrapper instead of as separate
		/// parameters.
		/// </summary>
		[OperationContract]
		TaskIdentifer CreateFullTaskWithCreatorForTask(AbstractUserContext context, TaskCreatorWrapper taskCreatorWrapper);

		/// <summary>
		/// Takes the contact as loose fields plus an isPrimary flag, while RemoveTaskContact and
		/// the primary setters pick a contact by accountID alone.
		/// </summary>
		[OperationContract]
		void AddTaskContact(AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID,
			string phone, string secondphone, bool isPrimary);

		[OperationContract]
		void AssociateAssetToTask(AbstractUserContext user, string taskId, string assetId);
		[OperationContract]
		void RemoveTaskContact(AbstractUserContext context, string taskFolderID, string accountID);

		[OperationContract]
		void SetTaskContactAsPrimary(AbstractUserContext context, string taskFolderID, string accountID);

		[OperationContract]
		void SetTaskContactAsNotPrimary(AbstractUserContext context, string taskFolderID, string accountID);

		[OperationContract]
		string[] GetRootTaskClassifications(AbstractUserContext context);

		/// <summary>
		/// A classification is addressed by a path string here but is read and set as a string
		/// array on a task.
		/// </summary>
		[OperationContract]
		string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath);

		[OperationContract]
		bool HasSubClassifications(AbstractUserContext context, string classificationPath);

		[OperationContract]
		string[] GetTaskClassification(AbstractUserContext context, string taskFolderID);
		[OperationContract]
		void SetTaskClassification(AbstractUserContext context, string taskFolderID, string[] classification);

		[OperationContract]
		void SetTaskPriority(AbstractUserContext context, string taskFolderID, string priority);

		[OperationContract]
		string GetTaskPriority(AbstractUserContext context, string taskFolderID);

		/// <summary>
		/// Returns the same T that the creation operations accept.
		/// </summary>
		[OperationContract]
		T GetTaskData(AbstractUserContext context, string taskFolderID);

		[OperationContract]
		void SetTaskState(AbstractUserContext context, string taskFolderID, string state);

		[OperationContract]
		EntityHeaderData[] GetTasksInFolder(AbstractUserContext userContext, string folderId);

		/// <summary>
		/// Narrows the folder listing of GetTasksInFolder by a state passed as a string, the same
		/// form that GetTaskState returns.
		/// </summary>
		[OperationContract]
		EntityHeaderData[] GetTasksInFolderWithState(AbstractUserContext userContext, string folderId, string state);

		[OperationContract]
		void SetTestExecutionIdForTask(AbstractUserContext context, string taskFolderId, string testExecutionId);

	}
}
