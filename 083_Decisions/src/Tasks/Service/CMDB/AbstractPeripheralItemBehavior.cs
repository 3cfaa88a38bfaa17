/*
 * Common base for PrinterBehavior, RackBehavior and ScannerBehavior; it adds nothing to
 * AbstractHardwareItemBehavior.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Tasks.Service.CMDB
{
    public abstract class AbstractPeripheralItemBehavior : AbstractHardwareItemBehavior
    {
        /// <summary>
        /// Protected, so only subclasses build it.
        /// </summary>
        protected AbstractPeripheralItemBehavior()
        {
        }
    }
}
