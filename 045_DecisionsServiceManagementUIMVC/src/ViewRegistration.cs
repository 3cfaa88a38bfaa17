/*
 * Supplies a lookup from component types to the folder that holds their MVC views. Every listed
 * type maps to the same Components folder of this area.
 */
using System;
using System.Collections.Generic;
using TorveNor.ComponentData.Overrides;
using Decisions.Tasks.UI.Designers;
using Decisions.TaskTracking.Service;

namespace Decisions.ServiceManagement.UI.MVC {
    public class ViewRegistration : IViewRegistration {
        /// <summary>
        /// A new dictionary is built on each call, so a caller can change the result without
        /// affecting later calls. Add throws ArgumentException if the same type is listed twice.
        /// </summary>
        public Dictionary<Type, string> GetViewsAreaRegistration() {
            Dictionary<Type, string> views = new Dictionary<Type, string>();
            // This single value is shared by every entry, so changing it moves the view lookup for
            // all fourteen types at once.
            string areaName = "Decisions.ServiceManagement.UI.MVC/Views/Components";
            views.Add(typeof(Decisions.Tasks.UI.TaskPriorityPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.DropDownSLA), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.FolderDataDatetimePickerForTask), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.StateViewPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.TaskAssignment.TaskAssignmentsPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.TaskContactPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.TaskLinkPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.TaskNumberPart), areaName);
            views.Add(typeof(TaskDefinitionStatesPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Designers.TaskStateView), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Parts.TaskCategorySelectPart), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.Asset.GenericAssetPicker), areaName);
            views.Add(typeof(Decisions.Tasks.UI.Component.TaskNumberTooltip), areaName);
			views.Add(typeof(Decisions.Tasks.UI.Designers.TempResources), areaName);
            
            return views;
        }
    }
}
