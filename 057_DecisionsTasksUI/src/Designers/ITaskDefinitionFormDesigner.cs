/*
 * Declares contracts only, with no behavior of its own. One interface is for a task state
 * designer: it exposes state views, creates states and transitions, refreshes entities and holds a
 * single selection for a folder. A second interface marks items that can be selected at a point.
 * Two enums name the drag and link-layer modes.
 */
using System.Collections.Generic;
using Decisions.Silverlight.UI;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using StateDefinition = Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Tasks.UI.Designers
{
	public interface ITaskDefinitionStateDesigner
	{
	    TaskStateView GetStateViewById(string stateId);

        void AddNewState(StateDefinition.TaskStateDisplayData start, int startPort, int endPort, StateDefinition.TaskStateDisplayData end, GlobalRectangle targetLocation);
        void UpdateTransitions(StateDefinition.TaskStateDisplayData taskState, bool resetWaypoints);
        void UpdateDirtyEntities();
        void AddNewStateTransition(StateDefinition.TaskStateDisplayData start, int startPort, int endPort, StateDefinition.TaskStateDisplayData end);

        IEnumerable<TaskStateView> StateViews { get; }
        void SelectEntity(ISelectableEntity entity, GlobalPoint point);
        /// <summary>
        /// Besides this settable property, SelectEntity and ClearSelectedEntity can also change the
        /// one current selection.
        /// </summary>
        ISelectableEntity SelectedEntity { get; set; }
        void ClearSelectedEntity();
        string FolderId { get; }
    }

    public interface ISelectableEntity
    {
        void Select(GlobalPoint point);        
        bool IsSelected { get; set; }
    }
    /// <summary>
    /// None is the enum's zero value, so it is what an uninitialized WaypointDragMode holds.
    /// </summary>
    public enum WaypointDragMode
    {
        None,
        StartPoint,
        EndPoint,
        Point
    }

    enum TempLinkLayerDirection
    {
        Inbound,
        Outbound
    }
}
