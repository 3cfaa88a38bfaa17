// Stand-in for the platform's type TorveNor.Data.DataTypes.FileData.
namespace TorveNor.Data.DataTypes
{
    /// <summary>A file passed between steps: its name and its bytes.</summary>
    public class FileData
    {
        public FileData(string fileName, byte[] contents)
        {
            FileName = fileName;
            Contents = contents;
        }

        public string FileName { get; set; }

        public byte[] Contents { get; set; }
    }
}
