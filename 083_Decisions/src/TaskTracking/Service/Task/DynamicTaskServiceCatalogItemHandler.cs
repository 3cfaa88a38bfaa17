/*
 * Ties a service catalog item to a dynamic task type and to a task service type, and supplies the
 * item's edit and service actions. Both settings are persisted through WritableValue fields.
 * GetEditActions returns one edit action whose form is prefilled by GetCatalogData; when the form
 * is submitted, EditDynamicCatalogItem reloads the item by ID, copies the fields back and saves
 * it. GetServiceActions creates the named service by reflection and asks it for create actions in
 * the task type's default task folder. It then renames and recategorizes those actions from the
 * task type's data. Both action methods return an empty array when the task type ID is empty or
 * the task type does not exist.
 */
using System;
using System.Collections.Generic;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// Defines a ServiceCatalogItem for a task type
    /// </summary>
    [Writable]
    public class DynamicTaskServiceCatalogItemHandler : IServiceCatalogItemHandler
    {
        /// <summary>
        /// Type name resolved with Type.GetType in GetServiceActions; the type must implement
        /// IBaseEntityActivationService and have a public parameterless constructor for
        /// Activator.CreateInstance.
        /// </summary>
        [WritableValue]
        private string taskServiceName;

        /// <summary>
        /// Identifies the task type and doubles as the ID of the folder whose extension data holds
        /// its TaskTypeData.
        /// </summary>
        [WritableValue]
        private string taskTypeID;

        /// <summary>
        /// Leaves both fields null, so both action methods return empty arrays until the properties
        /// are set.
        /// </summary>
        public DynamicTaskServiceCatalogItemHandler()
        {

        }

        public DynamicTaskServiceCatalogItemHandler(string service, string taskTypeID)
        {
            taskServiceName = service;
            this.taskTypeID = taskTypeID;
        }

        public string TaskTypeID { get { return this.taskTypeID; } set { this.taskTypeID = value; } }
        public string TaskServiceName { get { return this.taskServiceName; } set { taskServiceName = value; } }

        public BaseActionType[] GetEditActions(AbstractUserContext userContext, ServiceCatalogItem item)
        {
            if (!String.IsNullOrEmpty(this.TaskTypeID))
            {
                if (TaskTypeService.Instance.Exists(userContext, this.TaskTypeID))
                {
                    // The task type ID is looked up as a folder ID, because TaskTypeData is stored
                    // as that folder's extension data.
                    Folder folder = FolderService.Instance.GetByID(userContext, this.taskTypeID);
                    TaskTypeData taskTypeData = folder.GetExtensionData<TaskTypeData>();
                    // The title uses the task type's name, so a type named "Support" gives "Edit
                    // Support Service Catalog Item". The form data is built now from the passed
                    // item and is handed to EditDynamicCatalogItem on submit.
                    return new List<BaseActionType>
                        {
                            new EditObjectAction(typeof (EditDynamicTaskServiceCatalogItemData), "Edit", "Edits a dynamic service catalog item", "Manage",
                                                 String.Format("Edit {0} Service Catalog Item", taskTypeData.Name),
                                                 GetCatalogData(item), EditDynamicCatalogItem)
                                {
                                    // Asks for a folder-scope refresh after the edit runs, so the
                                    // changed item shows up.
                                    RefreshScope = ActionRefreshScope.Folder
                                }
                                
                        }.ToArray();
                }
            }
            // Callers get an empty array, never null, when there is nothing to edit.
            return new BaseActionType[] { };
        }

        /// <summary>
        /// Wether or not it is visible to end users.
        /// </summary>
        public bool Visible 
        { 
            // Constant, so the item is visible whatever the task type or service settings are.
            get
            {
                return true;
            } 
        }

        /// <summary>
        /// The submitted object must be an EditDynamicTaskServiceCatalogItemData, or the cast
        /// throws. The item is reloaded by ItemID rather than taken from the action, so the save
        /// applies to the stored copy. Only the seven listed fields are copied back.
        /// </summary>
        private void EditDynamicCatalogItem(AbstractUserContext usercontext, object obj)
        {
            var editData = (EditDynamicTaskServiceCatalogItemData) obj;
            ServiceCatalogItem item = ServiceCatalogService.Instance.GetByID(usercontext, editData.ItemID);
            item.EntityName = editData.ServiceCatalogItemName;
            item.EntityDescription = editData.ServiceCatalogDescription;
            item.ServiceCost = editData.ServiceCost;
            item.ChargeModel = editData.ChargeModel;
            item.CanSuggestToUser = editData.CanSuggestToUser;
            item.ExpectedDaysToComplete = editData.ExpectedDaysToComplete;
            item.IsCostAproximate = editData.IsCostAproximate;
            ServiceCatalogService.Instance.Save(usercontext, item);
        }

        /// <summary>
        /// ItemID carries the item's identity through the form to EditDynamicCatalogItem, and
        /// FolderID comes from the item's entity folder.
        /// </summary>
        private object GetCatalogData(ServiceCatalogItem item)
        {
            return new EditDynamicTaskServiceCatalogItemData(item.EntityFolderID)
                               {
                                    ItemID = item.ServiceCatalogId,
                                    ServiceCost = item.ServiceCost,
                                    ServiceCatalogItemName = item.EntityName,
                                    ServiceCatalogDescription = item.EntityDescription,
                                    IsCostAproximate = item.IsCostAproximate,
                                    ExpectedDaysToComplete = item.ExpectedDaysToComplete,
                                    ChargeModel = item.ChargeModel,
                                    CanSuggestToUser = item.CanSuggestToUser
                               };
        }

       
        public BaseActionType[] GetServiceActions(AbstractUserContext userContext, ServiceCatalogItem item)
        {
            if (!String.IsNullOrEmpty(this.TaskTypeID))
            {
                if (TaskTypeService.Instance.Exists(userContext, this.TaskTypeID))
                {
                    Folder folder = FolderService.Instance.GetByID(userContext, this.taskTypeID);
                    TaskTypeData taskTypeData = folder.GetExtensionData<TaskTypeData>();

                    // With no service name set, the method falls through to the empty result even
                    // when the task type exists.
                    if (!String.IsNullOrEmpty(this.TaskServiceName))
                    {
                        IBaseEntityActivationService service = (IBaseEntityActivationService)Activator.CreateInstance(Type.GetType(TaskServiceName));

                        // Create actions are scoped to the task type's default task folder, not to
                        // the catalog item's folder.
                        BaseActionType[] actions = service.GetCreateMethods(FolderService.Instance.GetByID(userContext, taskTypeData.DefaultTaskFolder), userContext);

                        // Every matched action gets the same category, and its name depends on its
                        // kind: GetStringAction takes the multiple name,
                        // GetTitleAndDescriptionAction the quick name and EditProviderAction the
                        // full name. Actions of any other kind keep their original name and
                        // category.
                        foreach (BaseActionType action in actions)
                        {
                            if (action is GetStringAction)
                            {
                                action.Category = taskTypeData.CatalogItemActionsCategory;
                                action.Name = taskTypeData.CatalogItemMultipleActionName;
                            }
                            if (action is GetTitleAndDescriptionAction)
                            {
                                action.Category = taskTypeData.CatalogItemActionsCategory;
                                action.Name = taskTypeData.CatalogItemQuickActionName;
                            }
                            if (action is EditProviderAction)
                            {
                                action.Category = taskTypeData.CatalogItemActionsCategory;
                                action.Name = taskTypeData.CatalogItemFullActionName;
                            }
                        }

                        // Returns the service's own array with the changes made in place.
                        return actions;
                    }
                }
            }
            return new BaseActionType[] { };
        }
    }
}
