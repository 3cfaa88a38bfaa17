/*
 * A data contract for a task priority as a folder entity, carrying display colours, a default
 * flag, a sort order and its own id.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folders;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority")]
	public class TaskPriority : TorveNor.ServiceLayer.AbstractFolderEntity
	{
		/// <summary>
		/// Both colours are plain strings with no format check here.
		/// </summary>
		private string BackgroundColorField;

		private string ForegroundColorField;

		/// <summary>
		/// Nothing here stops more than one priority from being marked as the default.
		/// </summary>
		private bool IsDefaultField;

		/// <summary>
		/// An int that defaults to 0. How priorities are ranked by it is not decided in this class.
		/// </summary>
		private int OrderField;

		private string TaskPriorityIdField;

		[DataMember()]
		public string BackgroundColor
		{
			get
			{
				return this.BackgroundColorField;
			}
			set
			{
				this.BackgroundColorField = value;
			}
		}

		[DataMember()]
		public string ForegroundColor
		{
			get
			{
				return this.ForegroundColorField;
			}
			set
			{
				this.ForegroundColorField = value;
			}
		}

		[DataMember()]
		public bool IsDefault
		{
			get
			{
				return this.IsDefaultField;
			}
			set
			{
				this.IsDefaultField = value;
			}
		}

		[DataMember()]
		public int Order
		{
			get
			{
				return this.OrderField;
			}
			set
			{
				this.OrderField = value;
			}
		}

		[DataMember()]
		public string TaskPriorityId
		{
			get
			{
				return this.TaskPriorityIdField;
			}
			set
			{
				this.TaskPriorityIdField = value;
			}
		}
	}
}
