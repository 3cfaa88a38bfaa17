/*
 * A data contract type that adds no members to AbstractModuleSettings.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.ServiceManagement
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement")]
	public class TaskManagerSettings : TorveNor.ServiceLayer.AbstractModuleSettings
	{
	}
}
