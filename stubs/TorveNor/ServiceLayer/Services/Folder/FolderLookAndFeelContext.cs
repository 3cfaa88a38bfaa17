// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Data the platform's folder services exchange; the built parts name it only in
    /// service signatures.</summary>
    [DataContract]
    public class FolderLookAndFeelContext
    {
    }
}
