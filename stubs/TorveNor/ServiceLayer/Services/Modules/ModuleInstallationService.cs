// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Modules.ModuleInstallationService.
using System.IO;
using System.IO.Compression;

namespace TorveNor.ServiceLayer.Services.Modules
{
    /// <summary>Installs modules: a module is a zip in the platform's Modules folder.</summary>
    public static class ModuleInstallationService
    {
        /// <summary>The platform's Modules folder, as the modules name it.</summary>
        public const string ModulesFolder = @".\Modules";

        /// <summary>Unpacks the module's zip (Modules/&lt;name&gt;.zip) into Modules/&lt;name&gt;, replacing what was there.</summary>
        public static void UnpackModule(string moduleName)
        {
            string zip = Path.Combine(ModulesFolder, moduleName + ".zip");
            string folder = Path.Combine(ModulesFolder, moduleName);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            ZipFile.ExtractToDirectory(zip, folder);
        }
    }
}
