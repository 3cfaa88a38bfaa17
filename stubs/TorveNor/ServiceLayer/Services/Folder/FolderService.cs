// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderService.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>
    /// The platform's folder tree, stored in the platform database (table entity_folder), with
    /// permissions as plain records (table folder_permission) that sub-folders inherit.
    /// A sub-folder made under a parent that does not exist yet (a folder of the platform's own
    /// tree, such as "APPLICATIONS FOLDER") gets that parent as a root folder named by its id.
    /// </summary>
    public class FolderService
    {
        private static readonly FolderService instance = new FolderService();
        private readonly ORM<Folder> orm = new ORM<Folder>();

        /// <summary>Throws unless the caller has the permission on the folder.</summary>
        public static void EnsureUserContextPermissions(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            TorveNor.ServiceLayer.Services.Accounts.Account account = userContext == null ? null : userContext.GetAccount();
            if (account == null || (Instance.GetAccountEffectivePermission(userContext, folderId, account.AccountID) & permission) != permission)
                throw new UnauthorizedAccessException(string.Format("No {0} permission on folder '{1}'.", permission, folderId));
        }

        public static FolderService Instance
        {
            get { return instance; }
        }

        public Folder GetByID(AbstractUserContext userContext, string folderId)
        {
            return string.IsNullOrEmpty(folderId) ? null : orm.Fetch(folderId);
        }

        public bool Exists(AbstractUserContext userContext, string folderId)
        {
            return !string.IsNullOrEmpty(folderId) && orm.Exists(folderId);
        }

        /// <summary>
        /// Makes a folder (a new id when none is given) under a parent and gives its id; a folder
        /// with that id that exists already is kept as it is.
        /// </summary>
        public string CreateSubFolder(AbstractUserContext userContext, string folderId, string folderName, string folderBehaviorType, string parentFolderId)
        {
            return CreateSubFolder(userContext, folderId, folderName, folderBehaviorType, parentFolderId, null);
        }

        /// <summary>
        /// As CreateSubFolder, the folder stored with the extension data given, so that its
        /// behaviour makes no default data of its own (whose BeforeSave may take a number).
        /// </summary>
        internal string CreateSubFolder(AbstractUserContext userContext, string folderId, string folderName, string folderBehaviorType, string parentFolderId, AbstractEntityExtensionData data)
        {
            if (!string.IsNullOrEmpty(folderId) && orm.Exists(folderId))
                return folderId;
            if (!string.IsNullOrEmpty(parentFolderId) && !orm.Exists(parentFolderId))
                CreateRootFolder(userContext, parentFolderId, parentFolderId, null);
            Folder folder = new Folder(folderName, parentFolderId)
            {
                FolderID = string.IsNullOrEmpty(folderId) ? Guid.NewGuid().ToString() : folderId,
                FolderBehaviorType = folderBehaviorType
            };
            if (data != null)
                folder.ExtensionData = data;
            orm.Store(folder);
            AssignBehavior(folder);
            return folder.FolderID;
        }

        /// <summary>
        /// The folder at a path of names ("a/b") under a parent, made where missing (with no
        /// behaviour); gives its id.
        /// </summary>
        public static string CreateSubPath(AbstractUserContext userContext, string parentFolderId, string path)
        {
            string current = parentFolderId;
            foreach (string name in (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Folder existing = Instance.GetFolderByParentIDAndName(userContext, current, name);
                current = existing != null ? existing.FolderID : Instance.CreateSubFolder(userContext, null, name, null, current);
            }
            return current;
        }

        public string CreateRootFolder(AbstractUserContext userContext, string folderId, string folderName, string folderBehaviorType)
        {
            if (!string.IsNullOrEmpty(folderId) && orm.Exists(folderId))
                return folderId;
            Folder folder = new Folder(folderName, null)
            {
                FolderID = string.IsNullOrEmpty(folderId) ? Guid.NewGuid().ToString() : folderId,
                FolderBehaviorType = folderBehaviorType
            };
            orm.Store(folder);
            AssignBehavior(folder);
            return folder.FolderID;
        }

        /// <summary>Stores a folder and its extension data (keyed by the folder's id).</summary>
        public void Save(AbstractUserContext userContext, Folder folder)
        {
            if (folder == null)
                throw new ArgumentNullException("folder");
            orm.Store(folder);
            AbstractEntityExtensionData data = folder.ExtensionData;
            if (data != null)
            {
                data.EntityId = folder.FolderID;
                new DynamicORM().Store(data);
            }
        }

        public Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            return orm.Fetch(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, parentFolderId),
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, folderName)).FirstOrDefault();
        }

        public bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            return GetFolderByParentIDAndName(userContext, parentFolderId, folderName) != null;
        }

        /// <summary>The folder at a path of names from a root folder, joined by '/' (or '\').</summary>
        public Folder GetFolderByPath(AbstractUserContext userContext, string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
                return null;
            string[] names = folderPath.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length == 0)
                return null;
            Folder current = orm.Fetch(
                new OrWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.IsNull, null), new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, "")),
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, names[0])).FirstOrDefault();
            for (int i = 1; i < names.Length && current != null; i++)
                current = GetFolderByParentIDAndName(userContext, current.FolderID, names[i]);
            return current;
        }

        /// <summary>The folder at a path, if the user may read it.</summary>
        public Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath)
        {
            Folder folder = GetFolderByPath(userContext, folderPath);
            if (folder == null)
                return null;
            Account account = AccountService.Instance.GetAccountForContext(userContext);
            if (account == null)
                return null;
            FolderPermission permission = GetAccountEffectivePermission(userContext, folder.FolderID, account.AccountID);
            return (permission & (FolderPermission.Read | FolderPermission.List | FolderPermission.Open)) != FolderPermission.None ? folder : null;
        }

        public Folder[] GetSubFolders(AbstractUserContext userContext, string folderId)
        {
            return orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId));
        }

        /// <summary>The folders directly under a folder, in their order, as a folder tree shows them.</summary>
        public FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string folderId)
        {
            return GetSubFolders(userContext, folderId).OrderBy(f => f.FolderOrder).ThenBy(f => f.EntityName)
                .Select(f => new FolderForTree { Folder = f }).ToArray();
        }

        /// <summary>Deletes a folder, its sub-folders, the entities in them and their extension data.</summary>
        public void Delete(AbstractUserContext userContext, string folderId)
        {
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                return;
            foreach (Folder subFolder in GetSubFolders(userContext, folderId))
                Delete(userContext, subFolder.FolderID);
            DynamicORM dynamicOrm = new DynamicORM();
            foreach (IORMEntity entity in dynamicOrm.Fetch(typeof(AbstractFolderEntity), new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId)))
            {
                if (!(entity is Folder))
                    dynamicOrm.Delete(entity);
            }
            dynamicOrm.Delete(typeof(AbstractEntityExtensionData), folderId);
            new ORM<FolderPermissionEntry>().Delete(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId));
            orm.Delete(folder);
        }

        public void DeleteFolder(AbstractUserContext userContext, string folderId, bool deleteForever)
        {
            Delete(userContext, folderId);
        }

        /// <summary>Sets a folder's state; no id (data not yet tied to a folder) names no folder to change.</summary>
        public void SetFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            if (string.IsNullOrEmpty(folderId))
                return;
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                throw new InvalidOperationException("No folder '" + folderId + "'.");
            folder.State = state;
            orm.Store(folder);
        }

        public void SetFolderBehavior(AbstractUserContext userContext, string folderId, string folderBehaviorType)
        {
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                throw new InvalidOperationException("No folder '" + folderId + "'.");
            folder.FolderBehaviorType = folderBehaviorType;
            orm.Store(folder);
            AssignBehavior(folder);
        }

        /// <summary>
        /// A folder given a behaviour gets the extension data the behaviour declares (made and
        /// stored where it has none), and the behaviour is told.
        /// </summary>
        private static void AssignBehavior(Folder folder)
        {
            DefaultFolderBehavior behavior = folder.GetFolderBehavior() as DefaultFolderBehavior;
            if (behavior == null)
                return;
            Type dataType = behavior.GetFolderExtensionDataType();
            if (dataType != null && !dataType.IsInstanceOfType(folder.ExtensionData))
            {
                AbstractEntityExtensionData data = (AbstractEntityExtensionData)Activator.CreateInstance(dataType, true);
                data.EntityId = folder.FolderID;
                folder.ExtensionData = data;
                new DynamicORM().Store(data);
            }
            behavior.OnBehaviorAssigned(folder);
            // what the behaviour set on the folder (such as its first state) is kept
            new ORM<Folder>().Store(folder);
        }

        /// <summary>The folders above a folder, nearest first.</summary>
        public ParentFolderData[] GetParentFolders(AbstractUserContext userContext, string folderId)
        {
            List<ParentFolderData> parents = new List<ParentFolderData>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Folder folder = GetByID(userContext, folderId);
            while (folder != null && !string.IsNullOrEmpty(folder.EntityFolderID) && seen.Add(folder.FolderID))
            {
                folder = GetByID(userContext, folder.EntityFolderID);
                if (folder != null)
                    parents.Add(new ParentFolderData { FolderID = folder.FolderID, FolderDisplayName = folder.EntityName });
            }
            return parents.ToArray();
        }

        /// <summary>The address of a folder in the portal (beside the services' address, ServiceClientFactory.BaseUrl).</summary>
        public string GetFolderUrl(AbstractUserContext userContext, string folderId)
        {
            string baseUrl = ServiceClientFactory.BaseUrl ?? "";
            if (baseUrl.EndsWith("API/", StringComparison.OrdinalIgnoreCase))
                baseUrl = baseUrl.Substring(0, baseUrl.Length - 4);
            if (!baseUrl.EndsWith("/"))
                baseUrl += "/";
            return baseUrl + "?FolderId=" + Uri.EscapeDataString(folderId ?? "");
        }

        /// <summary>The data a folder's view shows: what its behaviour adds.</summary>
        public FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                throw new FolderNotFoundException { FolderID = folderId };
            DefaultFolderBehavior behavior = folder.GetFolderBehavior() as DefaultFolderBehavior;
            return new FolderViewData { FolderId = folderId, FolderData = behavior == null ? new TorveNor.ServiceLayer.Services.ContextData.DataPair[0] : behavior.GetAdditionalFolderViewData(folder) ?? new TorveNor.ServiceLayer.Services.ContextData.DataPair[0] };
        }

        /// <summary>Hands data that a client sends with the folder's view to the folder's behaviour, which stores what it knows.</summary>
        public void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                throw new FolderNotFoundException { FolderID = folderId };
            DefaultFolderBehavior behavior = folder.GetFolderBehavior() as DefaultFolderBehavior;
            if (behavior != null)
                behavior.CommitAdditionalFolderData(folder, data ?? new TorveNor.ServiceLayer.Services.ContextData.DataPair[0]);
        }

        /// <summary>
        /// The entities of those types in the folder (in any folder, when none is given), at most
        /// desiredCount (none: all). A type with an ExtensionTypeName matches only entities that
        /// have extension data of that type.
        /// </summary>
        public EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderId, EntityTypeInfo[] typeNames, int desiredCount)
        {
            EntityHeaderData[] headers = string.IsNullOrEmpty(folderId)
                ? new ORM<EntityHeaderData>().Fetch()
                : new ORM<EntityHeaderData>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId));
            DynamicORM orm = new DynamicORM();
            Dictionary<string, Type> extensions = (typeNames ?? new EntityTypeInfo[0]).Select(t => t.ExtensionTypeName).Where(n => !string.IsNullOrEmpty(n)).Distinct()
                .ToDictionary(n => n, n => TorveNor.Utilities.TypeUtilities.FindTypeByFullName(n));
            IEnumerable<EntityHeaderData> found = headers.Where(h => typeNames == null || typeNames.Length == 0 || typeNames.Any(t =>
            {
                if (t.EntityTypeName != null && t.EntityTypeName != h.EntityTypeName)
                    return false;
                if (string.IsNullOrEmpty(t.ExtensionTypeName))
                    return true;
                Type extension = extensions[t.ExtensionTypeName];
                return extension != null && orm.Exists(extension, h.EntityId);
            }));
            if (desiredCount > 0)
                found = found.Take(desiredCount);
            return new EntitySearchReturn { EntityIdentifiers = found.Select(h => new EntityIdentifier { Id = h.EntityId, EntityName = h.EntityName, EntityTypeName = h.EntityTypeName }).ToArray() };
        }

        /// <summary>The header of a stored entity (a folder, or an entity in one).</summary>
        public EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityId)
        {
            return string.IsNullOrEmpty(entityId) ? null : new ORM<EntityHeaderData>().Fetch(entityId);
        }

        /// <summary>Moves a folder (or a folder entity of the named type) under another folder.</summary>
        public void MoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string newParentFolderId)
        {
            Type type = Folder.FindType(entityTypeName) ?? typeof(Folder);
            AbstractFolderEntity entity = new DynamicORM().Fetch(type, entityId) as AbstractFolderEntity;
            if (entity == null)
                throw new InvalidOperationException("No entity '" + entityId + "'.");
            entity.EntityFolderID = newParentFolderId;
            new DynamicORM().Store(entity);
            if (entity is Folder)
            {
                foreach (Folder subFolder in GetSubFolders(userContext, entityId))
                    orm.Store(subFolder);
            }
        }

        /// <summary>Makes a folder show as a root node of the portal's tree.</summary>
        public void AddRootNodeFolder(AbstractUserContext userContext, string folderId, bool isEnabled)
        {
            AddRootNodeFolderObject(userContext, new RootNodes.RootNodeFolder { FolderID = folderId, IsEnabled = isEnabled });
        }

        public void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodes.RootNodeFolder node)
        {
            new ORM<RootNodes.RootNodeFolder>().Store(node);
        }

        public RootNodes.RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderId)
        {
            return string.IsNullOrEmpty(folderId) ? null : new ORM<RootNodes.RootNodeFolder>().Fetch(folderId);
        }

        // ---- permissions ----

        /// <summary>Stops a folder from taking the permissions of the folders above it.</summary>
        public void DisablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
            Folder folder = GetByID(userContext, folderId);
            if (folder == null)
                throw new InvalidOperationException("No folder '" + folderId + "'.");
            folder.PermissionInheritanceDisabled = true;
            orm.Store(folder);
        }

        private static ORM<FolderPermissionEntry> Permissions
        {
            get { return new ORM<FolderPermissionEntry>(); }
        }

        private static FolderPermissionEntry GetEntry(string folderId, string holderId, bool isGroup)
        {
            return Permissions.Fetch(
                new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId),
                new FieldWhereCondition("holder_id", QueryMatchType.Equals, holderId),
                new FieldWhereCondition("is_group", QueryMatchType.Equals, isGroup)).FirstOrDefault();
        }

        private static void SetEntry(string folderId, string holderId, bool isGroup, FolderPermission permission, bool add)
        {
            FolderPermissionEntry entry = GetEntry(folderId, holderId, isGroup)
                ?? new FolderPermissionEntry { FolderId = folderId, HolderId = holderId, IsGroup = isGroup };
            entry.Permission = add ? entry.Permission | permission : permission;
            Permissions.Store(entry);
        }

        public void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permission)
        {
            SetEntry(folderId, accountId, false, permission, false);
        }

        public void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permission)
        {
            SetEntry(folderId, accountId, false, permission, true);
        }

        public void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permission)
        {
            SetEntry(folderId, groupId, true, permission, false);
        }

        public void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permission)
        {
            SetEntry(folderId, groupId, true, permission, true);
        }

        /// <summary>The permission given to a group on the folder itself.</summary>
        public FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId)
        {
            FolderPermissionEntry entry = GetEntry(folderId, groupId, true);
            return entry != null ? entry.Permission : FolderPermission.None;
        }

        /// <summary>The permission given to an account on the folder itself.</summary>
        public FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            FolderPermissionEntry entry = GetEntry(folderId, accountId, false);
            return entry != null ? entry.Permission : FolderPermission.None;
        }

        /// <summary>What a group may do in a folder: its permissions on the folder and on the folders above it.</summary>
        public FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId)
        {
            if (string.Equals(groupId, AccountService.AdministratorsGroupId, StringComparison.OrdinalIgnoreCase))
                return FolderPermission.All;
            return EffectivePermission(folderId, new[] { groupId }, null);
        }

        /// <summary>
        /// What an account may do in a folder: everything for administrators, else the permissions
        /// given to it and to its groups on the folder and on the folders above it.
        /// </summary>
        public FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            Account account = AccountService.Instance.GetByID(userContext, accountId);
            if (account == null)
                return FolderPermission.None;
            if (account.IsAdministrator())
                return FolderPermission.All;
            return EffectivePermission(folderId, account.GroupIds, account.AccountID);
        }

        private FolderPermission EffectivePermission(string folderId, IEnumerable<string> groupIds, string accountId)
        {
            HashSet<string> groups = new HashSet<string>(groupIds ?? new string[0], StringComparer.OrdinalIgnoreCase);
            FolderPermission result = FolderPermission.None;
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string current = folderId;
            while (!string.IsNullOrEmpty(current) && seen.Add(current))
            {
                foreach (FolderPermissionEntry entry in Permissions.Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, current)))
                {
                    bool applies = entry.IsGroup ? groups.Contains(entry.HolderId ?? "") : string.Equals(entry.HolderId, accountId, StringComparison.OrdinalIgnoreCase);
                    if (applies)
                        result |= entry.Permission;
                }
                Folder folder = orm.Fetch(current);
                current = folder != null && !folder.PermissionInheritanceDisabled ? folder.EntityFolderID : null;
            }
            return result;
        }
    }
}
