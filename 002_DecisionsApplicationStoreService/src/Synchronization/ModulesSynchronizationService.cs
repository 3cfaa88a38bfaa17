/*
 * Works out which module files an instance should have. It loads the instance, fetches the
 * ContractApplication records stored under the instance's entity folder, resolves each one to its
 * application store item and module document, and returns the document names. When a store item, a
 * module document id or a document is missing, the application is logged as a warning and skipped
 * instead of failing the call. Store and document lookups run under a new SystemUserContext rather
 * than the caller's context.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.KnowledgeBase;

namespace Decisions.ApplicationStore.Service.Synchronization
{
    /// <summary>
    /// IncludeExceptionDetailInFaults makes WCF put exception details into the fault messages it
    /// returns to clients.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    class ModulesSynchronizationService : IModulesSynchronization
    {
        readonly Log log = new Log(typeof(ModulesSynchronizationService));
        public string[] GetModulesForInstance(string instanceId)
        {
            var instanceOrm = new ORM<Instance>();
            var instance = instanceOrm.Fetch(instanceId);
            // The typed ORM is reused through its DynamicORM view so the same object can fetch a
            // different entity type by Type, and the result is cast to ContractApplication[].
            DynamicORM ormx = instanceOrm;
            // Only ContractApplication rows whose entity_folder_id equals the instance's
            // EntityFolderID are returned.
            var applicationsForContract = (ContractApplication[])ormx.Fetch(typeof(ContractApplication), new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, instance.EntityFolderID)
                                                                                                                    { FieldConverter = new KeyFieldConverter() });
            List<string> modules = new List<string>();

            foreach (var application in applicationsForContract)
            {
                var appDataItem = ApplicationStoreService.Instance.GetApplicationStoreItemById(new SystemUserContext(), application.ApplicationId);
                if (appDataItem == null)
                {
                    log.LogWarn(null, String.Format("ApplicationStoreData '{0}' does not exist", application.ApplicationId));
                    continue;
                }
                else if (appDataItem.ModuleFileDocumentID == null)
                {
                    log.LogWarn(null, String.Format("there is no Module in application id = {0}", appDataItem.ExtensionId ?? ""));
                    continue;
                }
                var doc = DocumentService.Instance.GetByID(new SystemUserContext(), appDataItem.ModuleFileDocumentID);
                if (doc == null)
                {
                    log.LogWarn(null, String.Format("Module Document {0} was not found. Application ID = {1}", appDataItem.ModuleFileDocumentID ?? "", appDataItem.ExtensionId ?? ""));
                    continue;
                }
                // The result holds document names, not ids; an instance with no linked
                // applications gets an empty array.
                modules.Add(doc.DocumentName);
            }

            return modules.ToArray();
        }
    }
}
