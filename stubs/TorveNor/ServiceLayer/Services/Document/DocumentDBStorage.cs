// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.DocumentDBStorage.
using TorveNor.Data.DataTypes;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>A document's file kept in the database: its name and its bytes.</summary>
    public class DocumentDBStorage
    {
        public string FileName { get; set; }

        public byte[] DocumentData { get; set; }

        public FileData GetFileData()
        {
            return new FileData(FileName, DocumentData);
        }
    }
}
