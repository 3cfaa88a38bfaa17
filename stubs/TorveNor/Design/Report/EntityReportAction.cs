// Stand-in for the platform's type TorveNor.Design.Report.EntityReportAction.
using System;

namespace TorveNor.Design.Report
{
    /// <summary>An entity a report row stands for: its type and id.</summary>
    public class EntityReportAction
    {
        public EntityReportAction()
        {
        }

        public EntityReportAction(Type entityType, string entityId)
        {
            EntityTypeName = entityType == null ? null : entityType.FullName;
            EntityID = entityId;
        }

        public string EntityID { get; set; }

        public string EntityTypeName { get; set; }
    }
}
