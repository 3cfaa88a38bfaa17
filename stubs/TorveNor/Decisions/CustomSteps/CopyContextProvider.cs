// Stand-in for the platform's type Decisions.CustomSteps.CopyContextProvider.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;

namespace Decisions.CustomSteps
{
    /// <summary>
    /// The copy dialog of a folder: when its edit ends with OK, the folder, its sub-folders and the
    /// entities in them are copied into the target folder (as new entities, unless the ids are kept).
    /// </summary>
    public class CopyContextProvider : BaseContextProvider
    {
        public CopyContextProvider(Folder source, string targetFolderId, bool keepEntityIds, bool includeHistoryFolders)
        {
            Source = source;
            TargetFolderId = targetFolderId;
            KeepEntityIds = keepEntityIds;
            IncludeHistoryFolders = includeHistoryFolders;
            AfterEditComplete += DoDeepCopy;
        }

        public Folder Source { get; private set; }

        public string TargetFolderId { get; set; }

        public bool KeepEntityIds { get; private set; }

        public bool IncludeHistoryFolders { get; private set; }

        /// <summary>The id the copy of the source folder got, once copied.</summary>
        public string CopiedFolderId { get; private set; }

        public override string[] GetPropertyNames()
        {
            return new[] { "TargetFolderId" };
        }

        public override Type GetPropertyType(string propertyName)
        {
            return typeof(string);
        }

        public override object GetValue(string propertyName)
        {
            return propertyName == "TargetFolderId" ? TargetFolderId : null;
        }

        public override void SetValue(string propertyName, object value)
        {
            if (propertyName == "TargetFolderId")
                TargetFolderId = value as string;
        }

        /// <summary>Copies the folder's tree into the target folder when the edit ended with OK (once).</summary>
        public void DoDeepCopy(IContextProvider sender, ContextProviderEditCompleteEventArgs args)
        {
            if (CopiedFolderId != null || args == null || (args.Result != EditCompleteType.OK && args.Result != EditCompleteType.OKButton))
                return;
            List<object> entities = new List<object> { DynamicORM.FetchById(typeof(Folder), Source.FolderID) };
            HashSet<string> skipped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (EntityHeaderData header in ImportExportService.Contents(Source.FolderID))
            {
                if (skipped.Contains(header.FolderID ?? "") || (!IncludeHistoryFolders && header.EntityId.EndsWith(".history")))
                {
                    skipped.Add(header.EntityId);
                    continue;
                }
                Type type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(header.EntityTypeName, true);
                object entity = type == null ? null : DynamicORM.FetchById(type, header.EntityId);
                if (entity != null)
                    entities.Add(entity);
            }
            Dictionary<string, string> ids = entities.ToDictionary(e => ORMEntityKey.Get(e).ToString(), e => KeepEntityIds ? ORMEntityKey.Get(e).ToString() : Guid.NewGuid().ToString(), StringComparer.OrdinalIgnoreCase);
            foreach (object entity in entities)
            {
                ORMColumnInfo key = ORMTypeInfo.Get(entity.GetType()).Key;
                key.SetValue(entity, ids[key.GetValue(entity).ToString()]);
                AbstractFolderEntity folderEntity = entity as AbstractFolderEntity;
                if (folderEntity == null)
                    continue;
                string newFolderId;
                folderEntity.EntityFolderID = entity == entities[0] ? TargetFolderId
                    : (folderEntity.EntityFolderID != null && ids.TryGetValue(folderEntity.EntityFolderID, out newFolderId) ? newFolderId : folderEntity.EntityFolderID);
            }
            foreach (object entity in entities)
                DynamicORM.StoreEntity(entity);
            CopiedFolderId = ids[Source.FolderID];
        }
    }
}
