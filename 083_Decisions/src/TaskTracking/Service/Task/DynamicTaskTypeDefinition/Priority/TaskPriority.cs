using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority
{
    /// <summary>
    /// A priority of a task type, kept in the type's priorities folder (its EntityFolderID), named
    /// by its EntityName, shown in its colours and ordered by Order. Members as in the clients' copy
    /// of the class (053).
    /// </summary>
    [ORMEntity("task_priority")]
    [DataContract]
    public class TaskPriority : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string taskPriorityId;

        [ORMField]
        private string backgroundColor;

        [ORMField]
        private string foregroundColor;

        [ORMField]
        private bool isDefault;

        [ORMField]
        private int order;

        public TaskPriority()
        {
        }

        public TaskPriority(string name, string backgroundColor, string foregroundColor)
        {
            EntityName = name;
            this.backgroundColor = backgroundColor;
            this.foregroundColor = foregroundColor;
        }

        [DataMember]
        public string TaskPriorityId
        {
            get { return taskPriorityId; }
            set { taskPriorityId = value; }
        }

        [DataMember]
        public string BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        [DataMember]
        public string ForegroundColor
        {
            get { return foregroundColor; }
            set { foregroundColor = value; }
        }

        [DataMember]
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        [DataMember]
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>Stores the priority after the others of its folder (the first one is the default), unless the folder holds its name already.</summary>
        public void InsertPriority()
        {
            TaskPriority[] existing = new ORM<TaskPriority>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, EntityFolderID));
            if (existing.Any(p => p.EntityName == EntityName))
                return;
            order = existing.Length == 0 ? 0 : existing.Max(p => p.Order) + 1;
            isDefault = existing.Length == 0;
            new ORM<TaskPriority>().Store(this);
        }

        public override string ToString()
        {
            return EntityName;
        }
    }
}
