// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportExportSteps.
using System;
using System.IO;
using System.Linq;
using DecisionsServiceHost;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>
    /// The import/export steps' session folders (one folder a session, under the temporary folder,
    /// holding the files to import) and the link of an entity to a project.
    /// </summary>
    public static class ImportExportSteps
    {
        /// <summary>The folder of an import session, made when asked for.</summary>
        public static string GetImportDirectory(string importSessionId)
        {
            if (string.IsNullOrEmpty(importSessionId) || importSessionId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Invalid import session id '" + importSessionId + "'.");
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "torvenor-import", importSessionId)).FullName;
        }

        /// <summary>Adds a file to import to the session (as &lt;name&gt;.decobj).</summary>
        public static void AddFileDataToCurrentImportSession(string importSessionId, FileData fileData)
        {
            string name = Path.GetFileNameWithoutExtension(fileData.FileName ?? Guid.NewGuid().ToString());
            File.WriteAllBytes(Path.Combine(GetImportDirectory(importSessionId), name + ".decobj"), fileData.Contents);
        }

        /// <summary>The files of an import session.</summary>
        public static FileData[] GetImportSessionFiles(string importSessionId)
        {
            return Directory.GetFiles(GetImportDirectory(importSessionId), "*.decobj").OrderBy(f => f).Select(FileData.ReadFileData).ToArray();
        }

        /// <summary>Ends an import session: its folder goes.</summary>
        public static void EndImportSession(string importSessionId)
        {
            string directory = GetImportDirectory(importSessionId);
            Directory.Delete(directory, true);
        }

        /// <summary>Makes the entity a resource of the project (it stays in one project: a link to another one moves).</summary>
        public static ModuleResource AttachToModule(ExportModuleData data, string moduleName)
        {
            ModuleResource resource = ModuleResource.GetModuleResources(data.EntityId, data.TypeName) ?? new ModuleResource { Id = Guid.NewGuid().ToString(), EntityId = data.EntityId, TypeName = data.TypeName };
            resource.EntityName = data.EntityName;
            resource.ModuleName = moduleName;
            new ORM<ModuleResource>().Store(resource);
            return resource;
        }
    }
}
