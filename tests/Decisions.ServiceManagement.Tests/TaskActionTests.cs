/*
 * Exercises the task actions through the WCF client of the common task-action service. It reads
 * and sets a task's classification, lists its contacts, and lists and removes an asset linked to
 * it. The task and its asset come from the Create Task helper. The classification folder and the
 * asset link are made in process under a registered system context, then read and changed over the
 * client.
 */
using System;
using System.Linq;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Classification;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>Task actions through TaskCommonActionService, over WCF with 053's client.</summary>
    [TestFixture]
    public class TaskActionTests
    {
        [Test]
        public void Classification_contacts_and_linked_assets_of_a_task()
        {
            TaskTypeData type;
            string assetId;
            Folder task = TaskStepTests.CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                // A classification of the task type: a folder under its "Classifications" folder.
                Folder classifications = FolderService.Instance.GetFolderByParentIDAndName(system, type.EntityId, "Classifications");
                // This subfolder is the type's only root classification, so the client must report
                // exactly Hardware.
                FolderService.Instance.CreateSubFolder(system, null, "Hardware", typeof(TaskClassificationFolderBehavior).FullName, classifications.FolderID);
            }

            TaskCommonActionServiceClient client = new TaskCommonActionServiceClient();
            Assert.That(client.GetRootClassificationsForTask(system, task.FolderID), Is.EqualTo(new[] { "Hardware" }));
            client.SetTaskClassification(system, task.FolderID, new[] { "Hardware" });
            Assert.That(FolderService.Instance.GetByID(system, task.FolderID).GetExtensionData<TaskData>().Classification, Does.Contain("Hardware"));

            // Create Task named the administrator as contact, so the list is not empty.
            Assert.That(client.GetTaskContacts(system, task.FolderID), Is.Not.Empty);

            // An asset linked to the task, as the task's "link asset" action links it.
            using (UserContextHolder.Register(system))
            {
                Folder taskFolder = FolderService.Instance.GetByID(system, task.FolderID);
                // Links the task to the asset under the task-asset role name, using the task
                // folder's short type name.
                TorveNor.ServiceLayer.Services.Association.AssociationService.Instance.AddFolderLinkAssociation(system, DefaultTaskFolderBehavior.TASK_ASSET_ROLE_NAME,
                    taskFolder.GetFolderBehavior().GetFolderShortTypeName(taskFolder), task.FolderID, assetId);
            }
            // The list holds exactly the asset just linked.
            Assert.That(client.GetUnlinkedAssetsForTask(system, task.FolderID).Select(f => f.FolderID), Is.EqualTo(new[] { assetId }));
            client.RemoveAssetAssociation(system, task.FolderID, assetId);
            // After the removal the client may return null or an empty array, and both count as
            // empty here.
            Assert.That(client.GetUnlinkedAssetsForTask(system, task.FolderID) ?? new Folder[0], Is.Empty);
        }
    }
}
