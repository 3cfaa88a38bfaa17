/*
 * Answers task-centred questions for the UI: which assets a task folder references, which contacts
 * and accounts are tied to those assets, and what classification the task carries. Asset and
 * contact lookups are built as ORM queries over the folder/entity association table, the
 * vclAssetData view, the task contact table and entity_account. Classification calls are handed by
 * reflection to the first installed task service that fits the task's TaskData type. The only
 * state is the debug log and the service instance registered in ServicesHolder.
 * GetTaskContactsforTask combines GetTaskContacts and GetAssetsForAccountLinkedToTask, calling
 * both through Instance.
 */
using TorveNor.ServiceLayer.Services.Association;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Replay;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.AOP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServiceManagement;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
	/// <summary>
	/// Exposed under the ITaskCommonActionService contract, and the attribute set below applies to
	/// each public call made through that contract.
	/// </summary>
	[AutoRegisterService("TaskCommonActionService", typeof(ITaskCommonActionService))]
	[RegisterUser]
	[LogBeforeMethod]
	[LogAfterMethod]
	[LogCallStart]
	[LogCallEnd]
	[RecordReplay]
	[HoldEvents]
	public class TaskCommonActionService : AuthenticatedService, ITaskCommonActionService
    {
		/// <summary>
		/// Used only by GetTaskContacts, and only when debug logging is on.
		/// </summary>
		private Log log = new Log("Actions");
        /// <summary>
        /// Registers a new instance the first time it is read if ServicesHolder has none, then
        /// always returns what the holder has, so an instance registered elsewhere beforehand wins
        /// over the one built here.
        /// </summary>
        public static ITaskCommonActionService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof (ITaskCommonActionService)))
                {
                    ServicesHolder.RegisterService(typeof (ITaskCommonActionService), new TaskCommonActionService());
                }
                return ServicesHolder.GetService<ITaskCommonActionService>();
            }
        }

        /// <summary>
        /// Deletes every association that links the asset to the folder as an "Asset Reference".
        /// Despite its name, entityid is matched against entity_folder_id, so callers pass the task
        /// folder id here, and assetId is matched against the association's entity_id.
        /// </summary>
        public void RemoveAssetAssociation(AbstractUserContext userContext, string entityid, string assetId)
        {
            var folderEntityAssocationORM = new ORM<FolderEntityAssociation>();
            // The three conditions are combined, so only links for this folder, this asset and
            // this role are fetched; the folder id goes through KeyFieldConverter as the other
            // folder filters in this class do.
            var folderEntityAssociations = folderEntityAssocationORM.Fetch(
                new FieldWhereCondition("role_name", QueryMatchType.Equals, "Asset Reference"),
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, entityid)
                {
                    FieldConverter = new KeyFieldConverter()
                },
                new FieldWhereCondition("entity_id", QueryMatchType.Equals, assetId)
            );
            // A null or empty result is a no-op, and each match is removed one at a time through
            // AssociationService, one DeleteFolderLinkAssociation call per association id.
            if (folderEntityAssociations != null && folderEntityAssociations.Length > 0)
                Array.ForEach(folderEntityAssociations, (folderEntityAssociation) =>
                AssociationService.Instance.DeleteFolderLinkAssociation(userContext, folderEntityAssociation.Id));
        }

        /// <summary>
        /// Loads the task folder, finds an installed service that implements ITaskService&lt;T&gt;
        /// for the folder's TaskData type, and returns what its
        /// GetRootTaskClassifications(AbstractUserContext) returns; with no match the result is an
        /// empty array, never null.
        /// </summary>
        public string[] GetRootClassificationsForTask(AbstractUserContext userContext, string taskFolderId)
        {
            Folder taskFolder = FolderService.Instance.GetByID(userContext, taskFolderId);
            var currentData = taskFolder.GetExtensionData<TaskData>();

            // If no IServiceFetcher is registered, services stays null and the loop below runs
            // over an empty array, giving an empty result.
            IServiceFetcher serviceFetcher = ServicesHolder.GetService<IServiceFetcher>();
            InstalledService[] services = serviceFetcher?.GetAllServices();
            var taskServiceType = typeof(ITaskService<>);
            // Only when the folder carries TaskData is the generic closed over its runtime type;
            // otherwise the assignability test below is made against the open definition
            // ITaskService<>.
            if (currentData != null)
            {
                taskServiceType = taskServiceType.MakeGenericType(currentData.GetType());
            }
            foreach (var installedService in services ?? new InstalledService[0])
            {
                // Services whose implementation type cannot be resolved by name are skipped rather
                // than failing the whole lookup.
                var serviceInstanceType = TypeUtilities.FindTypeByFullName(installedService.InstanceTypeName, true);
                if (serviceInstanceType == null)
                    continue;
                if (!taskServiceType.IsAssignableFrom(serviceInstanceType))
                    continue;
                // The live instance is fetched by its contract type, not by the implementation
                // type tested above.
                object service = ServicesHolder.GetService(TypeUtilities.FindTypeByFullName(installedService.ContractName, true));
                if (service == null)
                    continue;
                // The method is looked up on the runtime type with an exact parameter list, so an
                // overload with other parameter types is not picked up.
                MethodInfo methodClassification = service.GetType().GetMethod("GetRootTaskClassifications", new Type[]
                    {
                        typeof(AbstractUserContext)
                    });
                // A service whose method has another return type is passed over and the search
                // continues with the next installed service.
                if (methodClassification == null ||
                    typeof(string[]) != methodClassification.ReturnType)
                    continue;

                var classifications = (string[]) methodClassification.Invoke(service, new object[]
                    {
                        userContext
                    });
                // The first service that gets this far decides the answer, even when it returns
                // null, which becomes an empty array; later services are not consulted.
                return classifications ?? new string[0];
            }

            return new string[0];
        }

        /// <summary>
        /// Same discovery as GetRootClassificationsForTask, but calls
        /// GetChildTaskClassifications(AbstractUserContext, string) with the path flattened to one
        /// string.
        /// </summary>
        public string[] GetChildClassificationsForTask(AbstractUserContext userContext, string taskFolderId, string[] path)
        {
            Folder taskFolder = FolderService.Instance.GetByID(userContext, taskFolderId);
            var currentData = taskFolder.GetExtensionData<TaskData>();

            IServiceFetcher serviceFetcher = ServicesHolder.GetService<IServiceFetcher>();
            InstalledService[] services = serviceFetcher?.GetAllServices();
            var taskServiceType = typeof(ITaskService<>);
            if (currentData != null)
            {
                taskServiceType = taskServiceType.MakeGenericType(currentData.GetType());
            }
            foreach (var installedService in services ?? new InstalledService[0])
            {
                var serviceInstanceType = TypeUtilities.FindTypeByFullName(installedService.InstanceTypeName, true);
                if (serviceInstanceType == null)
                    continue;
                if (!taskServiceType.IsAssignableFrom(serviceInstanceType))
                    continue;
                object service = ServicesHolder.GetService(TypeUtilities.FindTypeByFullName(installedService.ContractName, true));
                if (service == null)
                    continue;
                // The second parameter must be a single string, which is why path is joined below
                // instead of passed as an array.
                MethodInfo methodClassification = service.GetType().GetMethod("GetChildTaskClassifications", new Type[]
                    {
                        typeof(AbstractUserContext),
                        typeof(string)
                    });
                if (methodClassification == null ||
                    typeof(string[]) != methodClassification.ReturnType)
                    continue;

                // The path is joined with "/": ["Hardware", "Laptop"] becomes "Hardware/Laptop",
                // and a null or empty path becomes "".
                var classifications = (string[])methodClassification.Invoke(service, new object[]
                    {
                        userContext,
                        string.Join("/", path ?? new string[0])
                    });
                return classifications ?? new string[0];
            }
            return new string[0];
        }

        /// <summary>
        /// Writes the classification through the matching task service and then reads it back
        /// through the same service, returning the stored value rather than echoing path.
        /// </summary>
        public string[] SetTaskClassification(AbstractUserContext userContext, string taskFolderId, string[] path)
        {
            Folder taskFolder = FolderService.Instance.GetByID(userContext, taskFolderId);
            var currentData = taskFolder.GetExtensionData<TaskData>();

            IServiceFetcher serviceFetcher = ServicesHolder.GetService<IServiceFetcher>();
            InstalledService[] services = serviceFetcher?.GetAllServices();
            var taskServiceType = typeof(ITaskService<>);
            if (currentData != null)
            {
                taskServiceType = taskServiceType.MakeGenericType(currentData.GetType());
            }
            foreach (var installedService in services ?? new InstalledService[0])
            {
                var serviceInstanceType = TypeUtilities.FindTypeByFullName(installedService.InstanceTypeName, true);
                if (serviceInstanceType == null)
                    continue;
                if (!taskServiceType.IsAssignableFrom(serviceInstanceType))
                    continue;
                object service = ServicesHolder.GetService(TypeUtilities.FindTypeByFullName(installedService.ContractName, true));
                if (service == null)
                    continue;
                // Unlike the child lookup, the path goes to SetTaskClassification as a string
                // array, together with the task folder id.
                MethodInfo methodSetClassification = service.GetType().GetMethod("SetTaskClassification", new Type[]
                    {
                        typeof(AbstractUserContext),
                        typeof(string),
                        typeof(string[])
                    });
                MethodInfo methodGetClassification = service.GetType().GetMethod("GetTaskClassification", new Type[]
                    {
                        typeof(AbstractUserContext),
                        typeof(string)
                    });
                // Both methods must exist with these exact signatures and return types; a service
                // offering only one of them is skipped, so nothing is written unless the read-back
                // can also be made.
                if (methodSetClassification == null || methodGetClassification == null ||
                    typeof(void) != methodSetClassification.ReturnType ||
                    typeof(string[]) != methodGetClassification.ReturnType)
                    continue;

                // The set must run before the get so the returned array reflects the new
                // classification; the result of the set call itself is discarded.
                methodSetClassification.Invoke(service, new object[]
                    {
                        userContext,
                        taskFolderId,
                        path
                    });

                var classifications = (string[])methodGetClassification.Invoke(service, new object[]
                    {
                        userContext,
                        taskFolderId
                    });
                return classifications ?? new string[0];
            }
            return new string[0];
        }

        /// <summary>
        /// Returns contacts of the task whose accounts own assets the task references, in two
        /// queries: first the accounts owning the referenced assets, then the task's contacts
        /// matched to those accounts by email address.
        /// </summary>
        public TaskContact[] GetContactforTask(AbstractUserContext userContext, string taskFolderId)
        {
            if (string.IsNullOrEmpty(taskFolderId))
                throw new ArgumentException("taskFolderId cannot be null nor empty", "taskFolderId");
            // The same DynamicORM instance runs both queries below.
            DynamicORM query = new DynamicORM();
            // vclAssetData is queried for account_id only; the association table is joined purely
            // to filter rows.
            var assetTableDef = new CompositeSelectStatement.TableDefinition
            {
                Name = "vclAssetData",
                AliasName = "ad"
            };
            assetTableDef.Fields.Add(
                new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "account_id",
                        Alias = "account_id",
                        Display = true
                    }
            );
            var efeaTableDef = new CompositeSelectStatement.TableDefinition
            {
                Name = ORMEntityAttribute.Of(typeof(FolderEntityAssociation)).GetTableName(typeof(FolderEntityAssociation)),
                AliasName = "efea"
            };
            var accountFilterSelect = new CompositeSelectStatement(assetTableDef);

            // The join keeps assets referenced by this folder under the "Asset Reference" role
            // whose association row is not logically deleted.
            WhereCondition matchCond = new FieldWhereCondition("ad.entity_id", QueryMatchType.FieldToField, "efea.entity_id");
            WhereCondition folderFilter = new FieldWhereCondition("efea.entity_folder_id", QueryMatchType.Equals, taskFolderId)
            {
                FieldConverter = new KeyFieldConverter()
            };
            WhereCondition roleNameMatch = new FieldWhereCondition("efea.role_name", QueryMatchType.Equals, "Asset Reference");
            WhereCondition additionalCond = LogicalDeleteHelper.GetDeletedWhere(efeaTableDef.AliasName);
            var productMatchWhereSets = new AndWhereSet(matchCond, folderFilter, roleNameMatch, additionalCond);

            // Distinct collapses several assets of one account to one id: three assets of account
            // X give a single X.
            accountFilterSelect.Distinct = true;
            accountFilterSelect.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.InnerJoin, efeaTableDef, productMatchWhereSets));

            DataSet ds = query.RunQuery(accountFilterSelect);
            var accountIdList = new List<string>();
            // When the query yields no table the account list stays empty and the second query is
            // skipped.
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                // A null account_id is added to the list as null rather than dropped.
                accountIdList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row)=>row.IsNull("account_id") ? null : (string) row["account_id"]));
            }
            var taskContactsList = new List<TaskContact>();
            // With no accounts the result is an empty array, not null.
            if (accountIdList.Count > 0)
            {
                var tablename = ORMEntityAttribute.Of(typeof(TaskContact)).GetTableName(typeof(TaskContact));
                var productTableDef = new CompositeSelectStatement.TableDefinition
                {
                    Name = tablename,
                    AliasName = "etc"
                };
                productTableDef.Fields.Add(
                    new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "task_contact_id",
                        Alias = "task_contact_id",
                        Display = true
                    }
                );
                productTableDef.Fields.Add(
                    new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "first_name",
                        Alias = "first_name",
                        Display = true
                    }
                );
                productTableDef.Fields.Add(
                    new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "last_name",
                        Alias = "last_name",
                        Display = true
                    }
                );
                productTableDef.Fields.Add(
                    new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "email_address",
                        Alias = "email_address",
                        Display = true
                    }
                );
                productTableDef.Fields.Add(
                    new CompositeSelectStatement.FieldDefinition()
                    {
                        Name = "account_id",
                        Alias = "account_id",
                        Display = true
                    }
                );
                // entity_account is joined only to match contacts by email and filter on account
                // id.
                var accountTableDef = new CompositeSelectStatement.TableDefinition
                {
                    Name = "entity_account",
                    AliasName = "ea",
                    AllFields = false
                };

                var productSelect = new CompositeSelectStatement(productTableDef);

                // folderFilter is reassigned to the contact table alias, so the second query
                // restricts contacts to this task folder.
                folderFilter = new FieldWhereCondition("etc.entity_folder_id", QueryMatchType.Equals, taskFolderId) { FieldConverter = new KeyFieldConverter() };
                // A contact is tied to an account by equal email addresses, not by the contact's
                // own account_id column.
                WhereCondition accountMathCondition = new FieldWhereCondition("etc.email_address", QueryMatchType.FieldToField, "ea.email_address");
                // Only accounts found by the first query qualify; a contact whose email matches an
                // account outside that list is excluded.
                var accountCondition = new FieldInListCondition("ea.account_id");
                accountCondition.Values.AddRange(accountIdList);

                // The logical delete filter here applies to the contact rows (alias etc), not to
                // entity_account.
                WhereCondition deleteCondition = LogicalDeleteHelper.GetDeletedWhere(productTableDef.AliasName);
                var joinConditions = new AndWhereSet(folderFilter, accountMathCondition, accountCondition, deleteCondition);
                productSelect.Distinct = true;
                productSelect.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                    CompositeSelectStatement.JoinType.InnerJoin, accountTableDef, joinConditions));

                DataSet productDs = query.RunQuery(productSelect);
                if (productDs.Tables != null && productDs.Tables.Count > 0)
                {
                    // Each column is read with a null check before the cast, so a null field
                    // becomes a null property instead of failing the cast; the chain builds one
                    // TaskContact per row carrying AccountId, TaskContactId, FirstName and
                    // LastName.
                    taskContactsList.AddRange(productDs.Tables[0].Rows.Cast<DataRow>().Select(
                        (row) => (new
                        {
                            row = row,
                            accountId = row.IsNull("account_id") ? null : (string)row["account_id"]
                        })).Select(
                        (c1) => (new
                        {
                            c1.row,
                            c1.accountId,
                            taskContactId = c1.row.IsNull("task_contact_id") ? null : (string)c1.row["task_contact_id"]
                        })).Select(
                        (c2) => (new
                        {
                            c2.row,
                            c2.accountId,
                            c2.taskContactId,
                            firstName = c2.row.IsNull("first_name") ? null : (string)c2.row["first_name"]
                        })).Select(
                        (c) => (new {
                            c.row,
                            c.accountId,
                            c.taskContactId,
                            c.firstName,
                            lastName = c.row.IsNull("last_name") ? null : (string)c.row["last_name"]
                        })).Select(
                        (c) => new TaskContact
                        {
                            AccountId = c.accountId,
                            TaskContactId = c.taskContactId,
                            FirstName = c.firstName,
                            LastName = c.lastName
                        }));
                }
            }
            return taskContactsList.ToArray();
        }

        /// <summary>
        /// Finds the asset folders that belong to accountId and are referenced by this task, by
        /// passing GetAssets a folder condition on the association's entity_folder_id; returns
        /// null, not an empty array, when there are none.
        /// </summary>
        public Folder[] GetAssetsForAccountLinkedToTask(AbstractUserContext userContext, string taskFolderId, string accountId)
        {
            if (string.IsNullOrEmpty(taskFolderId))
                throw new ArgumentException("taskFolderId cannot be null nor empty", "taskFolderId");

            Folder[] assets = GetAssets(taskFolderId, accountId, new FieldWhereCondition("efea.entity_folder_id", QueryMatchType.Equals, taskFolderId)
            {
                FieldConverter = new KeyFieldConverter()
            });

            return assets;
        }

        /// <summary>
        /// Two steps: collect distinct entity_ids of vclAssetData rows for accountId joined to live
        /// "Asset Reference" associations that also meet the caller's condition, then load the
        /// Folder objects whose folder_id is one of those ids.
        /// </summary>
        private Folder[] GetAssets(string taskFolderId, string accountId, 
            WhereCondition entityFolderAssociationCondition)
        {
            DynamicORM query = new DynamicORM();
            ORM<FolderEntityAssociation> orm = new ORM<FolderEntityAssociation>();
            var assetTableDef = new CompositeSelectStatement.TableDefinition
            {
                Name = "vclAssetData",
                AliasName = "ad"
            };
            assetTableDef.Fields.Add(
                new CompositeSelectStatement.FieldDefinition()
                {
                    Name = "entity_id",
                    Alias = "entity_id",
                    Display = true
                }
            );
            var tablename = ORMEntityAttribute.Of(typeof(FolderEntityAssociation)).GetTableName(typeof(FolderEntityAssociation));
            var efeaTableDef = new CompositeSelectStatement.TableDefinition
            {
                Name = tablename,
                AliasName = "efea",
                AllFields = false
            };
            var accountFilterSelect = new CompositeSelectStatement(assetTableDef);

            // The asset's entity_id is matched to the association's entity_id, and the same ids
            // are later used as folder_id, so an asset is addressed here by its folder id.
            WhereCondition matchCond = new FieldWhereCondition("ad.entity_id", QueryMatchType.FieldToField, "efea.entity_id");
            WhereCondition roleNameMatch = new FieldWhereCondition("efea.role_name", QueryMatchType.Equals, "Asset Reference");
            WhereCondition accountFilter = new FieldWhereCondition("ad.account_id", QueryMatchType.Equals, accountId) { FieldConverter = new KeyFieldConverter() };

            WhereCondition additionalCond = LogicalDeleteHelper.GetDeletedWhere(efeaTableDef.AliasName);
            // The caller's condition is ANDed with the others, so it can only narrow the join, for
            // example to one task folder.
            var productMatchWhereSets = new AndWhereSet(matchCond, roleNameMatch, accountFilter, entityFolderAssociationCondition, additionalCond);

            accountFilterSelect.Distinct = true;
            accountFilterSelect.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.InnerJoin, efeaTableDef, productMatchWhereSets));
            DataSet ds = query.RunQuery(accountFilterSelect);
            var assetIdList = new List<string>();
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                assetIdList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("entity_id") ? null : (string)row["entity_id"]));
            }

            // Stays null when the first step finds no ids, and callers receive that null.
            Folder[] assets = null;
            if (assetIdList.Count > 0)
            {
                var folderORM = new ORM<Folder>();
                var fetchCondition = new FieldInListCondition("folder_id");
                fetchCondition.Values.AddRange(assetIdList);
                assets = folderORM.Fetch(fetchCondition);
            }

            return assets;
        }

        /// <summary>
        /// Reads the TaskContact entities attached to the task folder itself instead of querying
        /// tables; a null id throws, while an empty string is passed on to FolderService.
        /// </summary>
        public TaskContact[] GetTaskContacts(AbstractUserContext userContext, string taskFolderId)
        {
            if (taskFolderId == null) throw new ArgumentNullException("taskFolderId");
                // The check skips formatting the message when debug logging is off.
                if(log.IsDebugEnabled)
                log.LogDebug(null, "Get task contacts for the taskfolderID {0}", taskFolderId);
            Folder f = FolderService.Instance.GetByID(userContext, taskFolderId);
            return f.GetEntitiesOfType<TaskContact>();
        }

        /// <summary>
        /// Returns the account's asset folders that this task does not yet reference: first the
        /// task's live asset references are read, then vclAssetData rows for the account are
        /// filtered against them, then the folders are loaded.
        /// </summary>
        public Folder[] GetAccountAssetsNotLinkedToTask(AbstractUserContext userContext, string taskFolderID, string accountID)
        {
            if (string.IsNullOrEmpty(taskFolderID))
                throw new ArgumentException("taskFolderId cannot be null nor empty", "taskFolderId");

            DynamicORM query = new DynamicORM();

            string tableName = ORMEntityAttribute.Of(typeof(FolderEntityAssociation)).GetTableName(typeof(FolderEntityAssociation));


            // GetDeletedWhere is given null because this simple select has no table alias.
            DataSet ds = query.RunQuery(new SimpleSelectStatement(tableName, new AbstractWhereSet[]
            {
                new AndWhereSet(new FieldWhereCondition("role_name", QueryMatchType.Equals, "Asset Reference"),
                                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID)
                                {
                                    FieldConverter = new KeyFieldConverter()
                                },
                                LogicalDeleteHelper.GetDeletedWhere(null)),
            }, new List<string>(new string[] { "entity_id" })));
            var entityIDList = new List<string>();
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                entityIDList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("entity_id") ? null : (string)row["entity_id"]));
            }

            var whereSet = new List<WhereCondition>();
            // Only assets of the given account are considered.
            whereSet.Add(new FieldWhereCondition("account_id", QueryMatchType.Equals, accountID));
            // The NOT IN filter is added only when the task references something; with no
            // references every asset of the account is returned.
            if (entityIDList.Count > 0)
            {
                var notInListCondition = new FieldNotInListCondition("entity_id");
                notInListCondition.Values.AddRange(entityIDList);
                whereSet.Add(notInListCondition);
            }
            ds = query.RunQuery(new SimpleSelectStatement("vclAssetData", new AbstractWhereSet[]
            {
                new AndWhereSet(whereSet.ToArray())
            }, new List<string>(new string[] { "entity_id" })));

            // A new list replaces the referenced ids, so from here on it holds the ids of the
            // unreferenced assets to load.
            entityIDList = new List<string>();
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                entityIDList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("entity_id") ? null : (string)row["entity_id"]));
            }
            // Null rather than an empty array when the account has no unreferenced assets.
            Folder[] Folders = null;
            if (entityIDList.Count > 0)
            {
                var folderORM = new ORM<Folder>();
                var fetchCondition = new FieldInListCondition("folder_id");
                fetchCondition.Values.AddRange(entityIDList);
                Folders = folderORM.Fetch(fetchCondition);
            }
            return Folders;
        }

        /// <summary>
        /// Despite its name, returns assets the task references whose account is not the account of
        /// any of the task's contacts, including assets with no account. Example: references A1
        /// (account X), A2 (account Y), A3 (no account) and one contact on X give A2 and A3.
        /// </summary>
        public Folder[] GetUnlinkedAssetsForTask(AbstractUserContext userContext, string taskFolderID)
        {
            if (string.IsNullOrEmpty(taskFolderID))
                throw new ArgumentException("taskFolderId cannot be null nor empty", "taskFolderId");

            Folder[] Folders = null;
            DynamicORM query = new DynamicORM();
            ORM<FolderEntityAssociation> orm = new ORM<FolderEntityAssociation>();

            string tableName = ORMEntityAttribute.Of(typeof(FolderEntityAssociation)).GetTableName(typeof(FolderEntityAssociation));


            // First step: entity ids of the task's live "Asset Reference" associations.
            DataSet ds = query.RunQuery(new SimpleSelectStatement(tableName, new AbstractWhereSet[]
            {
                new AndWhereSet(new FieldWhereCondition("role_name", QueryMatchType.Equals, "Asset Reference"), 
                                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID)
                                {
                                    FieldConverter = new KeyFieldConverter()
                                }, 
                                LogicalDeleteHelper.GetDeletedWhere(null)),
            }, new List<string>(new string[] { "entity_id" })));
            var entityIDList = new List<string>();
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                entityIDList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("entity_id") ? null : (string)row["entity_id"]));
            }

            // When the task references no assets the method returns null without querying further.
            if (entityIDList.Count > 0)
            {
                var whereSet = new List<WhereCondition>();

                // The candidate assets are limited to those the task references.
                var inListAssetCondition = new FieldInListCondition("entity_id");
                inListAssetCondition.Values.AddRange(entityIDList);
                whereSet.Add(inListAssetCondition);

                // Second step: account ids of the task's contacts, read from the task contact
                // table for this folder.
                tableName = ORMEntityAttribute.Of(typeof(TaskContact)).GetTableName(typeof(TaskContact));
                ds = query.RunQuery(new SimpleSelectStatement(tableName, new AbstractWhereSet[]
                {
                    new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID)
                                    {
                                        FieldConverter = new KeyFieldConverter()
                                    },
                                    LogicalDeleteHelper.GetDeletedWhere(null)),
                }, new List<string>(new string[] { "account_id" })));

                var accountIDList = new List<string>();
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    // Null account ids are dropped so that a null never lands in the NOT IN list,
                    // where SQL would make the comparison unknown for every row.
                    accountIDList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("account_id") ? null : (string)row["account_id"]).Where((id) => id != null));
                }

                // Without any contact account the account filter is left out, and every referenced
                // asset is returned.
                if (accountIDList.Count > 0)
                {
                    var notInListCondition = new FieldNotInListCondition("account_id");
                    notInListCondition.Values.AddRange(accountIDList);
                    // NOT IN never matches rows whose account_id is null, so the IsNull branch
                    // keeps assets without an account in the result.
                    whereSet.Add(new OrWhereSet(notInListCondition, new FieldWhereCondition("account_id", QueryMatchType.IsNull, null)));
                }

                // Third step: the referenced assets that survive the account filter, returned as
                // entity ids and then loaded as folders.
                ds = query.RunQuery(new SimpleSelectStatement("vclAssetData", new AbstractWhereSet[]
                {
                    new AndWhereSet(whereSet.ToArray())
                }, new List<string>(new string[] { "entity_id" })));

                entityIDList = new List<string>();
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    entityIDList.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select((row) => row.IsNull("entity_id") ? null : (string)row["entity_id"]));
                }
                if (entityIDList.Count > 0)
                {
                    var folderORM = new ORM<Folder>();
                    var fetchCondition = new FieldInListCondition("folder_id");
                    fetchCondition.Values.AddRange(entityIDList);
                    Folders = folderORM.Fetch(fetchCondition);
                }
            }
            return Folders;
        }


        /// <summary>
        /// Builds a TaskContacts entry for each contact attached to the folder, pairing it with the
        /// asset folders of its account referenced by the task and whether that account exists; a
        /// null or empty id throws ArgumentException.
        /// </summary>
        public TaskContacts[] GetTaskContactsforTask(AbstractUserContext userContext, string folderId)
        {
            IList<TaskContacts> taskContactList = new List<TaskContacts>();
            if (string.IsNullOrEmpty(folderId)) throw new ArgumentException("FolderId is null");
            // Both nested lookups go through Instance and run under
            // UserContextHolder.GetCurrent(), so they pass through the registered service with the
            // current user's context.
            TaskContact[] contactList = TaskCommonActionService.Instance.GetTaskContacts(UserContextHolder.GetCurrent() , folderId);
            if (contactList != null && contactList.Length > 0)
            {
                foreach (var taskContact in contactList)
                {
                    // assetList is null when the contact's account has no asset referenced by this
                    // task, and is handed to TaskContacts as it is.
                    Folder[] assetList = TaskCommonActionService.Instance.GetAssetsForAccountLinkedToTask(UserContextHolder.GetCurrent(), folderId, taskContact.AccountId);
                    // The existence check runs under a new SystemUserContext, so it does not
                    // depend on the caller's rights to see accounts.
                    var isUser = AccountService.Instance.Exists(new SystemUserContext(), taskContact.AccountId);
                    taskContactList.Add(new TaskContacts(taskContact, assetList, isUser));
                }
            }
            // Entries keep the order in which GetTaskContacts returned the contacts; with no
            // contacts the result is an empty array.
            return taskContactList.ToArray();
        }
    }
}
