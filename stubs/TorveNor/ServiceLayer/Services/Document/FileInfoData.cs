// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.FileInfoData.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>The facts of a document's file: its name, size and when it last changed.</summary>
    [DataContract]
    public class FileInfoData
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public DateTime LastWriteTime { get; set; }
    }
}
