/*
 * Base class for office-equipment records such as CellPhone and IPPhone; it adds no members to
 * AbstractHardwareItem.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
	public abstract class AbstractOfficeEquipmentItem : AbstractHardwareItem
	{
		
	}
}
