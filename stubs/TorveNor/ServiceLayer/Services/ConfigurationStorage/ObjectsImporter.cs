// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.ObjectsImporter.
using System;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>
    /// Imports exported designer objects. The stand-in has no importer, so no thread is ever in
    /// an import session.
    /// </summary>
    public static class ObjectsImporter
    {
        [ThreadStatic]
        private static bool inImportSession;

        public static bool IsInImportSession
        {
            get { return inImportSession; }
        }
    }
}
