using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Providers;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;

namespace Decisions.Tasks.UI.Designers
{
    /// <summary>
    /// A transition between two task states in the state designer: an arrow from a port of the
    /// state it starts from to a port of the state it goes to (RefreshPoints follows them when
    /// they move). Double-clicking it opens the transition's editor.
    /// </summary>
    public class TaskStateTransitionView : Arrow, ISelectableEntity
    {
        private TaskStateTransitionDisplayData transition;
        private bool dirty;
        private bool isSelected;

        public TaskStateTransitionView(TaskStateTransitionDisplayData transition)
        {
            this.transition = transition;
            Loaded += (s, e) => RefreshPoints();
        }

        /// <summary>The transition's display data.</summary>
        public TaskStateTransitionDisplayData TaskStateTransition
        {
            get { return transition; }
        }

        /// <summary>The display data as the view shows it now.</summary>
        public TaskStateTransitionDisplayData UpdatedDisplayData
        {
            get { return transition; }
        }

        public event Action<TaskStateTransitionView> DisplayInfoUpdated;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                StrokeThickness = value ? 3 : 2;
            }
        }

        public void Select(Decisions.Silverlight.UI.GlobalPoint point)
        {
        }

        public bool ConnectedTo(TaskStateDisplayData state)
        {
            return state != null && (transition.FromStateId == state.Id || transition.ToStateId == state.Id);
        }

        public bool StartingFrom(TaskStateDisplayData state)
        {
            return state != null && transition.FromStateId == state.Id;
        }

        /// <summary>Drops the points between the ends: the arrow goes straight from port to port.</summary>
        public void ResetWaypoints()
        {
            while (Points.Count > 2)
                Points.RemoveAt(1);
            dirty = true;
            if (DisplayInfoUpdated != null)
                DisplayInfoUpdated(this);
        }

        /// <summary>Puts the ends of the arrow on the ports of the two states.</summary>
        public void RefreshPoints()
        {
            ITaskDefinitionStateDesigner designer = this.GetProvidedStuff<ITaskDefinitionStateDesigner>();
            UIElement layer = Parent as UIElement;
            if (designer == null || layer == null)
                return;
            TaskStateView from = designer.GetStateViewById(transition.FromStateId);
            TaskStateView to = designer.GetStateViewById(transition.ToStateId);
            if (from == null || to == null)
                return;
            SetPoint(0, from.GetPortPoint(transition.FromStatePort, layer));
            SetPoint(Math.Max(1, Points.Count - 1), to.GetPortPoint(transition.ToStatePort, layer));
        }

        public void ClearDirtyFlag()
        {
            dirty = false;
        }

        public bool IsDirty
        {
            get { return dirty; }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            ITaskDefinitionStateDesigner designer = this.GetProvidedStuff<ITaskDefinitionStateDesigner>();
            if (designer == null)
                return;
            designer.SelectedEntity = this;
            if (e.ClickCount == 2)
            {
                Decisions.Silverlight.UI.Controls.PropertyGrid.ContextEditor editor = new Decisions.Silverlight.UI.Controls.PropertyGrid.ContextEditor { ShowOkCancelButtons = true };
                editor.SetContextBuilder(new TaskStateTransitionEditContextBuilder(designer.FolderId, transition.TransitionId));
                new Decisions.Silverlight.UI.Controls.Layers.SilverWindow(editor) { Title = "Edit Transition", CanResize = true }.Show();
            }
            e.Handled = true;
        }
    }
}
