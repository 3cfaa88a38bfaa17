/*
 * Supplies the combo-box choices for a TaskType property: the full names of the public types that
 * FindAllPublicTypes returns for TaskData, or null when it returns null. CreateTaskStep validation
 * accepts exactly these names.
 */
using System;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Contracts;
using System.Linq;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.FlowSteps
{
    public sealed class TaskTypePropertyEditorAttribute : SelectStringEditorAttribute
    {
        public TaskTypePropertyEditorAttribute()
            : base(SelectStringEditorType.Combo)
        {
        }

        protected override string[] GetValues(object target, MemberInformation member)
        {
            System.Type[] allTaskTypes = TypeUtilities.FindAllPublicTypes(typeof(TaskTracking.Service.TaskData), true);
            if (allTaskTypes != null)
                return allTaskTypes.Select(t => t.FullName).ToArray();
            return null;
        }

    }
}
