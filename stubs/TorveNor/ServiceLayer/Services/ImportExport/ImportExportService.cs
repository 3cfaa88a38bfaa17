// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportExportService.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>Exports stored entities to files and imports them into a folder (see EntitySerializer).</summary>
    public class ImportExportService
    {
        private static readonly ImportExportService instance = new ImportExportService();

        public static ImportExportService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// What exporting the entity takes: the entity itself and, for a folder (unless
        /// <paramref name="excludeContents"/>), the entities and sub-folders in it, each included by its folder.
        /// </summary>
        public ExportObjectInfo[] GetExportEntityObjectInfo(AbstractUserContext userContext, string entityId, bool excludeContents)
        {
            EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(entityId);
            if (header == null)
                throw new InvalidOperationException("Entity '" + entityId + "' was not found.");
            List<ExportObjectInfo> infos = new List<ExportObjectInfo> { Info(header, null) };
            if (!excludeContents)
            {
                Dictionary<string, EntityHeaderData> byId = new Dictionary<string, EntityHeaderData>(StringComparer.OrdinalIgnoreCase) { { header.EntityId, header } };
                foreach (EntityHeaderData content in Contents(entityId))
                {
                    byId[content.EntityId] = content;
                    EntityHeaderData folder;
                    byId.TryGetValue(content.FolderID ?? "", out folder);
                    infos.Add(Info(content, folder));
                }
            }
            return infos.ToArray();
        }

        /// <summary>
        /// Stores the entities of the export files. An entity keeps its id (an existing one is replaced); it goes
        /// into the destination folder unless the folder it was in is imported with it.
        /// </summary>
        public ImportResult Import(AbstractUserContext userContext, FileData[] files, string destinationFolderId, ImportOptions options)
        {
            List<object> entities = new List<object>();
            foreach (FileData file in files ?? new FileData[0])
                entities.AddRange(EntitySerializer.Deserialize(file.Contents));
            HashSet<string> importedIds = new HashSet<string>(entities.Select(e => Convert.ToString(ORMEntityKey.Get(e))), StringComparer.OrdinalIgnoreCase);
            foreach (AbstractFolderEntity entity in entities.OfType<AbstractFolderEntity>())
            {
                if (!string.IsNullOrEmpty(destinationFolderId) && (entity.EntityFolderID == null || !importedIds.Contains(entity.EntityFolderID)))
                    entity.EntityFolderID = destinationFolderId;
            }
            foreach (object entity in entities)
                DynamicORM.StoreEntity(entity);
            return new ImportResult { ImportedEntityIds = entities.Select(e => Convert.ToString(ORMEntityKey.Get(e))).ToArray() };
        }

        /// <summary>The headers of the entities in a folder and in its sub-folders, a folder before its content.</summary>
        internal static List<EntityHeaderData> Contents(string folderId)
        {
            List<EntityHeaderData> result = new List<EntityHeaderData>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { folderId };
            Queue<string> folders = new Queue<string>();
            folders.Enqueue(folderId);
            while (folders.Count > 0)
            {
                string current = folders.Dequeue();
                foreach (EntityHeaderData header in new ORM<EntityHeaderData>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, current)))
                {
                    if (!seen.Add(header.EntityId))
                        continue;
                    result.Add(header);
                    if (header.EntityTypeName == typeof(Folder.Folder).FullName)
                        folders.Enqueue(header.EntityId);
                }
            }
            return result;
        }

        private static ExportObjectInfo Info(EntityHeaderData header, EntityHeaderData includedBy)
        {
            Type type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(header.EntityTypeName, true);
            return new ExportObjectInfo
            {
                EntityID = header.EntityId,
                EntityName = header.EntityName,
                IncludedByEntityID = includedBy != null ? includedBy.EntityId : null,
                IncludedByEntityName = includedBy != null ? includedBy.EntityName : null,
                ModifiedBy = header.ModifiedBy,
                ModifiedOn = header.ModifiedDate,
                ShortTypeName = type != null ? type.Name : null,
                TypeName = header.EntityTypeName
            };
        }
    }
}
