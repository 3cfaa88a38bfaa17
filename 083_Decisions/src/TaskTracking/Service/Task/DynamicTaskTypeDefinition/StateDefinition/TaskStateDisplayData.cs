using System;
using System.Runtime.Serialization;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition
{
    /// <summary>
    /// A task state as the task type designer shows it: its id, label and box on the canvas.
    /// Members as in the clients' copy (053); built from and written back to a TaskState, as
    /// TaskStateTransitionDisplayData is for transitions.
    /// </summary>
    [DataContract]
    public sealed class TaskStateDisplayData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        public TaskStateDisplayData()
        {
        }

        public TaskStateDisplayData(TaskState taskState)
        {
            if (taskState == null)
                throw new ArgumentNullException("taskState");

            Id = taskState.TaskStateId;
            Label = taskState.EntityName;
            X = taskState.DisplayX;
            Y = taskState.DisplayY;
            Width = taskState.DisplayWidth;
            Height = taskState.DisplayHeight;
        }

        /// <summary>Writes the designer's values to the state.</summary>
        public void UpdateTaskState(TaskState taskState)
        {
            if (taskState == null)
                throw new ArgumentNullException("taskState");

            taskState.EntityName = Label;
            taskState.DisplayX = X;
            taskState.DisplayY = Y;
            taskState.DisplayWidth = Width;
            taskState.DisplayHeight = Height;
        }
    }
}
