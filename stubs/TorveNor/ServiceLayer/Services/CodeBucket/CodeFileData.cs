// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeFileData.
namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>One C# source file of a code bucket, and the data type it was generated for, if any.</summary>
    public class CodeFileData
    {
        public CodeFileData(string fileName, byte[] contents, string dataTypeName, string dataTypeFullName)
        {
            FileName = fileName;
            Contents = contents;
            DataTypeName = dataTypeName;
            DataTypeFullName = dataTypeFullName;
        }

        public string FileName { get; private set; }

        public byte[] Contents { get; private set; }

        public string DataTypeName { get; private set; }

        public string DataTypeFullName { get; private set; }
    }
}
