// Stand-in for the hosting of the platform's import/export service as "ImportExportService".
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>
    /// The import of an export file into a folder (ImportExportService.Import) over WCF. When every
    /// entity of the file is stored already with the same values (but for those the import sets) the
    /// import is not necessary and stores nothing.
    /// </summary>
    [AutoRegisterService("ImportExportService", typeof(IImportExportService))]
    public class ImportExportServiceEndpoint : IImportExportService
    {
        public ImportResult ImportEntityInFolder(AbstractUserContext userContext, byte[] data, string folderId)
        {
            object[] entities = EntitySerializer.Deserialize(data);
            DynamicORM orm = new DynamicORM();
            bool unchanged = entities.Length > 0 && entities.All(entity =>
            {
                object stored = orm.Fetch(entity.GetType(), System.Convert.ToString(ORMEntityKey.Get(entity)));
                return stored != null && XNode.DeepEquals(Values(stored), Values(entity));
            });
            string entityId = entities.Length == 0 ? null : System.Convert.ToString(ORMEntityKey.Get(entities[0]));
            if (unchanged)
                return new ImportResult { Result = ImportResults.ImportNotNecessary, EntityId = entityId, ImportedEntityIds = new string[0], Errors = new string[0] };
            ImportResult result = ImportExportService.Instance.Import(userContext, new[] { new FileData("import" + EntitySerializer.FILE_EXTENSION, data) }, folderId, ImportOptions.NoOptions);
            result.Result = ImportResults.ImportSuccessfull;
            result.EntityId = entityId;
            result.Errors = new string[0];
            return result;
        }

        /// <summary>The columns that the import itself sets: the folder, the path and the modified ones.</summary>
        private static readonly string[] SetByImport = { "entity_folder_id", "full_path", "modified_date", "modified_by" };

        /// <summary>The entity's exported values but for the columns that the import sets.</summary>
        private static XElement Values(object entity)
        {
            XElement values;
            using (MemoryStream stream = new MemoryStream(EntitySerializer.Serialize(new[] { entity })))
                values = XDocument.Load(stream).Root;
            values.Descendants("Field").Where(field => SetByImport.Contains((string)field.Attribute("name"))).Remove();
            return values;
        }
    }
}
