// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderNotFoundException.
using System;

namespace TorveNor.ServiceLayer.Services.Folder
{
    public class FolderNotFoundException : Exception
    {
        public FolderNotFoundException()
        {
        }

        public FolderNotFoundException(string message) : base(message)
        {
        }

        public override string Message
        {
            get { return FolderID != null ? "Folder " + FolderID + " not found." : base.Message; }
        }

        public string FolderID { get; set; }
    }
}
