// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.Folder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>
    /// A folder of the platform's tree (table entity_folder): its id (folder_id), its parent
    /// (entity_folder_id), name, behaviour type, path and state. Its extension data is the stored
    /// <see cref="AbstractEntityExtensionData"/> whose EntityId is the folder's id.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Folder")]
    [ORMEntity("entity_folder")]
    public class Folder : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string folderID;

        [ORMField]
        private string folderBehaviorType;

        [ORMField(typeof(TextFieldConverter))]
        private string fullPath;

        [ORMField]
        private bool permissionInheritanceDisabled;

        [ORMField]
        private int folderOrder;

        public Folder()
        {
        }

        /// <summary>A folder with its own id.</summary>
        public Folder(string folderId, string name, string parentFolderID)
            : this(name, parentFolderID)
        {
            folderID = folderId;
        }

        public Folder(string name, string parentFolderID)
        {
            EntityName = name;
            EntityFolderID = parentFolderID;
        }

        [DataMember]
        public string FolderID
        {
            get { return folderID; }
            set { folderID = value; }
        }

        /// <summary>The full name of the folder behaviour's type.</summary>
        [DataMember]
        public string FolderBehaviorType
        {
            get { return folderBehaviorType; }
            set { folderBehaviorType = value; }
        }

        /// <summary>The short type name its behaviour gives.</summary>
        public string FolderTypeName
        {
            get
            {
                IFolderBehavior behavior = GetFolderBehavior();
                return behavior == null ? null : behavior.GetFolderShortTypeName(this);
            }
        }

        /// <summary>Whether the folder takes its permissions from its parent.</summary>
        public bool InheritPermissions
        {
            get { return !new TorveNor.Data.ORMapper.ORM<FolderPermissionEntry>().Fetch(new TorveNor.Data.ORMapper.FieldWhereCondition("folder_id", TorveNor.Data.ORMapper.QueryMatchType.Equals, FolderID)).Any(); }
        }

        /// <summary>The names of the folder and its parents, from the root, joined by '/'.</summary>
        [DataMember]
        public string FullPath
        {
            get { return fullPath; }
            set { fullPath = value; }
        }

        /// <summary>Whether the folder does not take the permissions of the folders above it.</summary>
        public bool PermissionInheritanceDisabled
        {
            get { return permissionInheritanceDisabled; }
            set { permissionInheritanceDisabled = value; }
        }

        /// <summary>The folder's place among its sibling folders.</summary>
        [DataMember]
        public int FolderOrder
        {
            get { return folderOrder; }
            set { folderOrder = value; }
        }

        public string FolderDisplayName
        {
            get { return EntityName; }
        }

        /// <summary>Whether the folder's state was changed since it was last stored.</summary>
        private bool stateChanged;

        /// <summary>
        /// Setting another state tells the folder's behaviour (OnStateChange; the first state too,
        /// with no old state), which may refuse the change by throwing: the state then stays as it
        /// was. Once the folder is stored in its new state the behaviour hears it
        /// (OnStateChangeCompleted).
        /// </summary>
        public override string State
        {
            get { return base.State; }
            set
            {
                string oldState = base.State;
                if (oldState != value)
                {
                    DefaultFolderBehavior behavior = GetFolderBehavior() as DefaultFolderBehavior;
                    if (behavior != null)
                    {
                        behavior.OnStateChange(this, oldState, value);
                        stateChanged = true;
                    }
                }
                base.State = value;
            }
        }

        /// <summary>An instance of the folder's behaviour type, if it is loaded.</summary>
        /// <summary>Whether the folder keeps the history of an element (ConfigurationStorageService.GetHistoryFolder: id "&lt;element id&gt;.history").</summary>
        public bool IsHistoryFolder()
        {
            return FolderID != null && FolderID.EndsWith(".history");
        }

        public IFolderBehavior GetFolderBehavior()
        {
            Type type = FindType(folderBehaviorType);
            if (type == null || type.IsAbstract)
                return null;
            return Activator.CreateInstance(type, true) as IFolderBehavior;
        }

        /// <summary>The stored entities of type T that are in the folder with this id.</summary>
        public static T[] GetEntitiesInFolder<T>(string folderId)
        {
            return new DynamicORM().Fetch(typeof(T), new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId)).OfType<T>().ToArray();
        }

        /// <summary>The stored entities of type T that are in this folder.</summary>
        public T[] GetEntitiesOfType<T>()
        {
            return GetFolderEntities(typeof(T)).OfType<T>().ToArray();
        }

        /// <summary>The stored entities of type T in this folder whose extension data is an X.</summary>
        public T[] GetEntitiesOfTypeWithExtension<T, X>() where T : AbstractEntity where X : class
        {
            return GetEntitiesOfType<T>().Where(e => e.ExtensionData is X).ToArray();
        }

        /// <summary>The stored entities of a type that are in this folder (an array of that type).</summary>
        public object[] GetEntitiesOfType(Type type)
        {
            return GetFolderEntities(type);
        }

        /// <summary>The stored entities of type T in this folder (and, if asked, in its sub-folders).</summary>
        public T[] GetFolderObjects<T>(bool includeSubFolders, bool useCache)
        {
            System.Collections.Generic.IEnumerable<T> objects = GetEntitiesOfType<T>();
            if (includeSubFolders)
                objects = objects.Concat(GetSubFolders().SelectMany(f => f.GetFolderObjects<T>(true, useCache)));
            return objects.ToArray();
        }

        public T[] GetFolderEntities<T>()
        {
            return GetEntitiesOfType<T>();
        }

        /// <summary>The stored entities of a type that are in this folder (an array of that type).</summary>
        public object[] GetFolderEntities(Type type)
        {
            return new DynamicORM().Fetch(type, new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderID));
        }

        /// <summary>The folder's sub-folders.</summary>
        public Folder[] GetSubFolder()
        {
            return GetSubFolders();
        }

        /// <summary>The folder's sub-folders.</summary>
        public Folder[] GetSubFolders()
        {
            return new ORM<Folder>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderID));
        }

        internal override void OnStoring()
        {
            bool isNew = string.IsNullOrEmpty(folderID) || new ORM<Folder>().Fetch(folderID) == null;
            if (string.IsNullOrEmpty(folderID))
                folderID = Guid.NewGuid().ToString();
            Folder parent = string.IsNullOrEmpty(EntityFolderID) ? null : new ORM<Folder>().Fetch(EntityFolderID);
            fullPath = parent != null && !string.IsNullOrEmpty(parent.FullPath) ? parent.FullPath + "/" + EntityName : EntityName;
            // A folder first stored with a behaviour has been given it: the behaviour sets it up
            // (a task folder gets its number and first state) before it is written.
            if (isNew && !string.IsNullOrEmpty(folderBehaviorType))
            {
                DefaultFolderBehavior behavior = GetFolderBehavior() as DefaultFolderBehavior;
                if (behavior != null)
                    behavior.AfterBehaviorAssigned(this);
            }
            base.OnStoring();
        }

        /// <summary>
        /// Storing a folder stores the extension data set on it too, keyed by the folder's id, as
        /// the platform's ORM does (083's TaskHelper stores task folders with ORM&lt;Folder&gt;).
        /// </summary>
        internal override void OnStored()
        {
            base.OnStored();
            AbstractEntityExtensionData data = ExtensionDataIfKnown;
            if (data != null && !string.IsNullOrEmpty(folderID))
            {
                data.EntityId = folderID;
                new DynamicORM().Store(data);
            }
            if (stateChanged)
            {
                stateChanged = false;
                DefaultFolderBehavior behavior = GetFolderBehavior() as DefaultFolderBehavior;
                if (behavior != null)
                    behavior.OnStateChangeCompleted(this, State);
            }
        }

        internal static Type FindType(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
                return null;
            Type type = Type.GetType(fullName, false);
            if (type != null)
                return type;
            foreach (Assembly assembly in TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.LoadedAssembliesNewestBucketsFirst())
            {
                try
                {
                    type = assembly.GetType(fullName, false);
                }
                catch (Exception)
                {
                    type = null;
                }
                if (type != null)
                    return type;
            }
            return null;
        }

        public override string ToString()
        {
            return EntityName ?? folderID;
        }
    }
}
