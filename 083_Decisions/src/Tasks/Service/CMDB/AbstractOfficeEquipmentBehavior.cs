/*
 * Base for office-equipment behaviors such as IPPhoneBehavior; it adds nothing to
 * AbstractHardwareItemBehavior.
 */
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
	public abstract class AbstractOfficeEquipmentBehavior : AbstractHardwareItemBehavior
	{
		
	}
}
