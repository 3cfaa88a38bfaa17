// Stand-in for the platform's type TorveNor.Data.DataTypes.FileData.
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A file passed between steps: its name and its bytes.</summary>
    [DataContract]
    public class FileData
    {
        public FileData()
        {
        }

        public FileData(string fileName, byte[] contents)
        {
            FileName = fileName;
            Contents = contents;
        }

        /// <summary>The file at the path: its name and bytes.</summary>
        public static FileData ReadFileData(string path)
        {
            return new FileData(System.IO.Path.GetFileName(path), System.IO.File.ReadAllBytes(path));
        }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] Contents { get; set; }

        /// <summary>The kind of file: its name's extension, without the dot (e.g. "mp3").</summary>
        public string FileType
        {
            get { return string.IsNullOrEmpty(FileName) ? null : System.IO.Path.GetExtension(FileName).TrimStart('.'); }
        }
    }
}
