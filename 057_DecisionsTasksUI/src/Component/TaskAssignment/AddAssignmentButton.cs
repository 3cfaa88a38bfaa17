/*
 * A button that works on a StateAssignmentItem set as its DataContext. On click it fetches that
 * item's AssignTask action headers on a background thread and keeps only those in the "Change
 * Assignment" category. It then shows them on the UI thread as a context menu above the button.
 * When no action remains, the menu holds a single message item instead.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Actions;
using Decisions.Silverlight.UI.Controls;
using Decisions.TaskTracking.Service.Task;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;

	namespace Decisions.Tasks.UI.Component.TaskAssignment
	{
		public class AddAssignmentButton : Button
		{
			protected override void OnClick()
			{
				base.OnClick();
				// The cast throws if DataContext holds any other type; a null DataContext makes
				// the click do nothing beyond the base behaviour.
				StateAssignmentItem stateItem = (StateAssignmentItem) DataContext;
				if (stateItem != null)
				{
					SilverDispatcher.StartThread(() =>
					                             	{
					                             		CommonActionServiceClient actionService = SilverServices.CommonActionService;
					                             		AbstractUserContext context = SilverServices.Context;
					                             		ActionHeader[] actions = actionService.GetActionHeadersForAnyEntity(context,
					                             		                                                                    new EntityActionType[]
					                             		                                                                    	{EntityActionType.AssignTask},
					                             		                                                                    typeof(Assignment).FullName,
					                             		                                                                    stateItem.AssignmentID);
					                             		if (actions != null)
					                             		{
					                             			// A null result from the service stays null;
					                             			// InvokeAction treats it the same as an empty
					                             			// filtered list.
					                             			actions = actions.Where(action => action.Category == "Change Assignment").ToArray();
					                             		}
					                             		// Menu building is sent back to the UI thread, since
					                             		// it creates and shows controls.
					                             		SilverDispatcher.Send(InvokeAction, actions, stateItem, this);
					                             	});
				}
			}

			private void InvokeAction(ActionHeader[] assignActions, StateAssignmentItem item, Button addButton)
			{
				// Create and show the menu:
				ContextMenuItem[] menuItems;
				if (assignActions != null && assignActions.Length > 0)
				{
					menuItems = ContextMenuItemsBuilder.BuildActions(assignActions, typeof (Assignment).Name, item.AssignmentID,
					                                                 item.TaskID);
				}
				else
				{
					menuItems = new[] {new ContextMenuItem("Either you dont have permission or no action found.")};
				}
				// The menu closes and hides itself on its own and opens at the top of the clicked
				// button.
				ContextMenuView menu = new ContextMenuView(menuItems)
				                       	{Highlighted = true, AutoCloseMenu = true, AutoHideMenu = true};
				menu.ShowAtTop(addButton);
			}
		}
	}
