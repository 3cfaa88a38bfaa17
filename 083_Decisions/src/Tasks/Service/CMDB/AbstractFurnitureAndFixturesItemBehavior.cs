/*
 * Abstract behavior base shared by furniture and fixture folders. It adds nothing to the hardware
 * item behavior it extends.
 */
#region

using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

#endregion
namespace Decisions.Tasks.Service.CMDB
{
    public abstract class AbstractFurnitureAndFixturesItemBehavior : AbstractHardwareItemBehavior
    {
        protected AbstractFurnitureAndFixturesItemBehavior()
        {


        }

    }

}
