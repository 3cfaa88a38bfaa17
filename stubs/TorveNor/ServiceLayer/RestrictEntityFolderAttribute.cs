// Stand-in for the platform's type TorveNor.ServiceLayer.RestrictEntityFolderAttribute.
using System;

namespace TorveNor.ServiceLayer
{
    /// <summary>Keeps an entity type (or a picker of it) to the folder with the given id.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class RestrictEntityFolderAttribute : Attribute
    {
        public RestrictEntityFolderAttribute(string folderId)
        {
            FolderId = folderId;
        }

        public string FolderId { get; private set; }
    }
}
