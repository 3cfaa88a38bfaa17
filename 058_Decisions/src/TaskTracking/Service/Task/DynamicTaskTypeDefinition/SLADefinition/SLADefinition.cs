/*
 * A data contract for an SLA definition as a folder entity. The only member it adds is its own id
 * string, which is null until set.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folders;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition")]
	public class SLADefinition : TorveNor.ServiceLayer.AbstractFolderEntity
	{
		private string SlaDefinitionIdField;

		[DataMember()]
		public string SlaDefinitionId
		{
			get
			{
				return this.SlaDefinitionIdField;
			}
			set
			{
				this.SlaDefinitionIdField = value;
			}
		}
	}
}
