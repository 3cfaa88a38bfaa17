/*
 * Extra stored data attached to Folder entities, holding an owner account id; IsUserSettable
 * returning false keeps users from setting it.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Repository.Service.Data
{
    [ExtensionForType(typeof(Folder))]
    public class UserAreaFolderData : AbstractEntityExtensionData
    {
        public override bool IsUserSettable { get { return false; } }

        [ORMField(typeof(KeyFieldConverter))]
        public string OwnerAccountId { get; set; }
    }
}
