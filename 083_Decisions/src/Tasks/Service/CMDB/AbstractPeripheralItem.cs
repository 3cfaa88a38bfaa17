/*
 * Base class for peripheral hardware records such as Monitor; it adds no members of its own.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using System.Runtime.Serialization;

namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Marked DataContract so data-contract types such as Monitor can derive from it.
	/// </summary>
	[DataContract]
	public abstract class AbstractPeripheralItem : AbstractHardwareItem
	{

	}
}
