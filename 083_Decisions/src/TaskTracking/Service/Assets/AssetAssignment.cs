/*
 * Stores an asset assignment as a folder entity in the asset_assignment table, with OldName
 * pointing to entity_asset_assignment.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Assets
{
    [Writable]
    [ORMEntity("asset_assignment", OldName = "entity_asset_assignment")]
    public class AssetAssignment : AbstractFolderEntity
    {
        /// <summary>
        /// Each new instance gets a fresh sequential GUID string as its primary key.
        /// </summary>
        [WritableValue]
        [ORMPrimaryKeyField]
        private string AssetAssignmentID = SequentialGuid.NewGuid().ToString();
    }
}
