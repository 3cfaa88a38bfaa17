/*
 * Lists each non-final state of the current task folder with its assigned users, groups, folder
 * rights and roles, and lets runtime users act on or remove those assignees. LoadData builds the
 * items on a background thread, either from the cached TaskAssignments element or from per-state
 * assignment service calls. It then binds them on the UI thread. Clicking an assignee opens
 * AssignTask actions plus Remove. RemoveAssignment calls the matching service removal, adds a
 * comment, edits the cached element and sends a FolderChangedMessage, which this part's own
 * listener answers by reloading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Actions;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.TaskTracking.Service.Task;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;

namespace Decisions.Tasks.UI.Component.TaskAssignment
{
    public partial class TaskAssignmentsPart : SilverPart
    {
        /// <summary>
        /// Loads the saved part settings; the stored flag goes into the hidden plain property, and
        /// any exception while reading it sets that property to false rather than failing the whole
        /// read.
        /// </summary>
        public override void Read(TorveNor.Design.ConfigurationStorage.ReadStream stream)
        {
            base.Read(stream);
            try
            {
                this.OnlyCurrentAssignmentValue
                    = stream.GetValue<bool>("OnlyCurrentAssignment");
            }
            catch (Exception)
            {
                this.OnlyCurrentAssignmentValue = false;
            }
        }

        /// <summary>
        /// Hidden from the property grid; holds only the value read from the configuration stream.
        /// </summary>
        [TorveNor.Design.Properties.PropertyHiddenAttribute]
        public bool OnlyCurrentAssignmentValue { get; set; }

        /// <summary>
        /// Writable setting shown under Control Settings; LoadData reads it on the UI thread to
        /// decide whether only the current state is listed.
        /// </summary>
        [WritableValue]
        [TorveNor.Design.Properties.PropertyClassification(2,
            "Only Current Assignment", new[] { "Control Settings" })]
        public bool OnlyCurrentAssignment
        {
            get { return (bool)base.GetValue(OnlyCurrentAssignmentProperty); }
            set { base.SetValue(OnlyCurrentAssignmentProperty, value); }
        }

        /// <summary>
        /// Backing dependency property, false by default, so every state is listed unless the
        /// setting is turned on.
        /// </summary>
        public static readonly DependencyProperty OnlyCurrentAssignmentProperty =
            DependencyProperty.Register("OnlyCurrentAssignment", typeof(bool), typeof(TaskAssignmentsPart), new PropertyMetadata(false));


        public TaskAssignmentsPart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime and DebugRuntime both load data and listen for changes. Preview and any other state
        /// only turn off hit testing, so no service calls are made.
        /// </summary>
        public override void InitializePart(PageContext context)
        {
            base.InitializePart(context);
            switch (EnvironmentState)
            {
                case SilverEnvironmentState.Runtime:
                case SilverEnvironmentState.DebugRuntime:
                    this.InitializeAssignmentPart();
                    // This makes the part reload on any FolderChangedMessage for its folder,
                    // including the one RemoveAssignment sends after a removal.
                    this.SubscribeToNotificationBusEvents();
                    break;
                case SilverEnvironmentState.Preview:
                default:
                    // Turning off hit testing keeps preview clicks from reaching the list; its
                    // click handler is never attached outside the runtime states anyway.
                    LayoutRoot.IsHitTestVisible = false;
                    break;
            }
        }

        private void InitializeAssignmentPart()
        {
            // Assignee buttons raise SubItemClicked; the handler opens the per-assignee action
            // menu.
            this.taskAssignmentsListBox.SubItemClicked += this.OnTaskAssignmentsListBoxSubItemClicked;
            this.LoadData();
        }

        /// <summary>
        /// Rebuilds the list at start-up and on each change to this folder. All service work runs
        /// on a background thread, and only the final binding is sent to the UI thread.
        /// </summary>
        private void LoadData()
        {
            SilverDispatcher.StartSafeThread(() =>
            {
                FolderViewData viewData = LocalServicesHelper.CachingService.GetFolderViewData(base.Context.FolderId);
                // Without folder data or an AllStates entry nothing is loaded and the list keeps
                // what it already shows; AllStates is required even when the cached data would be
                // used.
                if (viewData.FolderData == null || viewData.FolderData.Length == 0) return;
                DataPair statesPair = viewData.FolderData.FirstOrDefault((state) => state.Name == "AllStates");
                if (statesPair == null) return;
                // CurrentState may be missing; then no item is marked current, and with
                // OnlyCurrentAssignment on, the bound list is empty.
                DataPair currentStatePair = viewData.FolderData.FirstOrDefault((currentState) => currentState.Name == "CurrentState");
                List<StateAssignmentItem> stateItems = new List<StateAssignmentItem>();
				// A saved TaskAssignments element takes priority over the services: its array is
				// used as is, with no final-state filtering and no fresh current-state check.
				var dataElement = FolderDataHelper.GetDataElement(base.Context.FolderId, "TaskAssignments");
                if (dataElement != null)
                {
                    // Retrive cashed control data
                    stateItems.AddRange((StateAssignmentItem[])dataElement.OutputValue);
                }
                else
                {
                    // No cached data so we retrive current state data
                    TaskState[] allStates = (TaskState[])statesPair.OutputValue;
                    // For each state, build the item, mark it current when its name exactly equals
                    // the CurrentState value, then gather assignees from four service queries.
                    foreach (TaskState state in allStates)
                    {
                        StateAssignmentItem assignmentItem = new StateAssignmentItem()
                        {
                            StateName = state.EntityName,
                            TaskID = base.Context.FolderId
                        };
                        // Is state is current state
                        if (currentStatePair != null && (string)currentStatePair.OutputValue == state.EntityName)
                        {
                            assignmentItem.IsCurrentState = true;
                        }
                        // States with no assignment are skipped before the final-state check, so
                        // they never appear.
                        Assignment[] assignments = SilverServices.AssignmentService.GetAssignmentsInFolderByFolderState(base.Context.UserContext, base.Context.FolderId, state.EntityName);
                        if (assignments == null || assignments.Length == 0) continue;
                        // Only the first assignment of a state is shown; every assignee query and
                        // later action uses its id.
                        assignmentItem.AssignmentID = assignments[0].AssignmentId;
                        List<AssigneeItem> assigneeList = new List<AssigneeItem>();
                        // Serching users
                        Account[] users = SilverServices.AssignmentService.GetNonEffectiveAccountsWithAssignment(base.Context.UserContext, assignmentItem.AssignmentID);
                        if (users != null && users.Length > 0)
                        {
                            foreach (Account account in users)
                            {
                                // Accounts are listed by email address, which RemoveAssignment
                                // later passes back with UserIdentifierType.EmailAddress.
                                assigneeList.Add(new AssigneeItem(account.EmailAddress, assignmentItem.AssignmentID, base.Context.FolderId, AssignmentItemType.Account));
                            }
                        }
                        // Serching groups
                        TorveNor.ServiceLayer.Services.Accounts.Group[] groups = SilverServices.AssignmentService.GetGroupsWithAssignment(base.Context.UserContext, assignmentItem.AssignmentID);
                        if (groups != null && groups.Length > 0)
                        {
                            foreach (TorveNor.ServiceLayer.Services.Accounts.Group group in groups)
                            {
                                // Groups are listed by name, which RemoveAssignment passes back
                                // with GroupIdentifierType.Name.
                                assigneeList.Add(new AssigneeItem(group.EntityName, assignmentItem.AssignmentID, base.Context.FolderId, AssignmentItemType.Group));
                            }
                        }
                        // Searching rights
                        AssignmentFolderRights[] rights
                            = SilverServices.AssignmentService.GetAssignedFolderRightsForAssignment(
                                base.Context.UserContext, assignmentItem.AssignmentID);

                        if (rights != null && rights.Length > 0)
                        {
                            foreach (AssignmentFolderRights right in rights)
                            {
                                // Rights appear as "Can " followed by the enum's text;
                                // RemoveAssignment strips that four-character prefix to parse the
                                // enum again, so both formats must stay in step.
                                assigneeList.Add(new AssigneeItem(string.Format("Can {0}", right), assignmentItem.AssignmentID, base.Context.FolderId, AssignmentItemType.FolderRight));
                            }
                        }

                        // Searching roles
                        string[] assignmentRoles = SilverServices.AssignmentService.GetAssignmentRolesForAssignment(base.Context.UserContext, assignmentItem.AssignmentID);
                        if (assignmentRoles != null && assignmentRoles.Length > 0)
                        {
                            foreach (string role in assignmentRoles)
                            {
                                // Roles are listed by their plain name.
                                assigneeList.Add(new AssigneeItem(role, assignmentItem.AssignmentID, base.Context.FolderId, AssignmentItemType.Role));
                            }
                        }
                        // Assignees are ordered accounts, groups, rights, roles, each in the order
                        // the service returned them.
                        assignmentItem.Assignees = assigneeList.ToArray();
                        // Final states still cost the service calls above, but they are left out
                        // of the list.
                        if (!state.IsFinalState) // Add to items if not final state 
                            stateItems.Add(assignmentItem);
                    }
                }
                // Finishing
                if (stateItems.Count > 0)
                {
                    // ItemsSource is only set when at least one item exists, so an empty result
                    // leaves the previous list on screen.
                    SilverDispatcher.Send(() =>
                                          {
                                              // The dependency property is read inside Send
                                              // because it belongs to the UI thread; the Where
                                              // filter is lazy and runs when the list box
                                              // enumerates it.
                                              this.taskAssignmentsListBox.ItemsSource = OnlyCurrentAssignment ? stateItems.Where(s => s.IsCurrentState) : stateItems;
                                          }
                                         );
                }
            });
        }

        /// <summary>
        /// Opens a menu for the clicked assignee button: AssignTask actions for its assignment,
        /// with no category filter unlike AddAssignmentButton, followed by a Remove entry.
        /// </summary>
        private void OnTaskAssignmentsListBoxSubItemClicked(object sender, RoutedEventArgs e)
        {
            Button mainButton = (Button) sender;
            // Clicks whose DataContext is not an AssigneeItem are ignored; the sender cast itself
            // assumes a Button.
            AssigneeItem item = mainButton.DataContext as AssigneeItem;
            if (item == null) return;
            // The action lookup is a service call, so it runs off the UI thread.
            SilverDispatcher.StartThread(() =>
                                         {
                                             CommonActionServiceClient actionService = SilverServices.CommonActionService;
                                             AbstractUserContext context = SilverServices.Context;
                                             ActionHeader[] actions = actionService.GetActionHeadersForAnyEntity(context,
                                                                                                                 new[]
                                                                                                                 {
                                                                                                                 	EntityActionType
                                                                                                                 		.AssignTask
                                                                                                                 },
                                                                                                                 typeof (Assignment).
                                                                                                                 	FullName,
                                                                                                                 item.AssignmentID);
                                             // Building and showing the menu creates controls, so
                                             // it goes back to the UI thread with the captured
                                             // actions, item and button.
                                             SilverDispatcher.Send(() =>
                                                                 	{
                                                                 		List<ContextMenuItem> menuItems = new List<ContextMenuItem>();
                                                                 		ContextMenuItem[] items = ContextMenuItemsBuilder.BuildActions(actions,
                                                                 		                                                               typeof (Assignment).Name,
                                                                 		                                                               item.AssignmentID,
                                                                 		                                                               item.TaskID);
                                                                 		menuItems.AddRange(items);
                                                                 		// Remove carries the AssigneeItem in Tag, which is
                                                                 		// how RemoveAssignment learns what to remove.
                                                                 		ContextMenuItem remove = new ContextMenuItem("Remove",
                                                                 		                                             RemoveAssignment) {Tag = item};
                                                                 		menuItems.Add(remove);
                                                                 		ContextMenuView menu = new ContextMenuView(menuItems)
                                                                 		                       	{Highlighted = true, AutoCloseMenu = true, AutoHideMenu = true};
                                                                 		menu.ShowAtTop(mainButton);
                                                                 	});
                                         });
        }

        /// <summary>
        /// Removes one assignee on a background thread. It calls the service removal for the
        /// assignee's type and logs an "Assignment changed" comment on the folder. It then strips
        /// the assignee from the cached TaskAssignments data and announces a folder change so that
        /// listeners reload.
        /// </summary>
        private void RemoveAssignment(ContextMenuItem obj)
        {
            // Tag is set only by the Remove menu item; a null Tag ends the call.
            AssigneeItem removedItem = (AssigneeItem) obj.Tag;
            if (removedItem == null) return;
            SilverDispatcher.StartSafeThread(() =>
                                             {
                                                 // An item has a single ItemType, so at most one of
                                                 // the four branches runs; any other type goes
                                                 // straight to the cache update.
                                                 if (removedItem.ItemType == AssignmentItemType.Account)
                                                 {
                                                     SilverServices.AssignmentService.RemoveAssignmentForUser(base.Context.UserContext, removedItem.AssignmentID, removedItem.AssigneeName, UserIdentifierType.EmailAddress);
                                                     // Joining a one-element array returns that element,
                                                     // so for an assignee named A the description reads
                                                     // "Assignment removed A".
                                                     SilverServices.CommentService.AddComment(base.Context.UserContext, base.Context.FolderId, new TorveNor.ServiceLayer.Services.Comment.Comment()
                                                     {
                                                         EntityFolderID = removedItem.AssignmentID,
                                                         CommentName = "Assignment changed",
                                                         CommentDescription = string.Format("Assignment removed {0}", string.Join(".", new[] { removedItem.AssigneeName }))
                                                     });
                                                 }
                                                 if (removedItem.ItemType == AssignmentItemType.Group)
                                                 {
                                                     SilverServices.AssignmentService.RemoveAssignmentForGroup(base.Context.UserContext, removedItem.AssignmentID, removedItem.AssigneeName, GroupIdentifierType.Name);
                                                     SilverServices.CommentService.AddComment(base.Context.UserContext, base.Context.FolderId, new TorveNor.ServiceLayer.Services.Comment.Comment()
                                                     {
                                                         EntityFolderID = removedItem.AssignmentID,
                                                         CommentName = "Assignment changed",
                                                         CommentDescription = string.Format("Assignment removed {0}", string.Join(".", new[] { removedItem.AssigneeName }))
                                                     });
                                                 }
                                                 if (removedItem.ItemType == AssignmentItemType.FolderRight)
                                                 {
                                                     // The right is rebuilt from its label: "Can X" loses
                                                     // its first four characters and X is parsed
                                                     // case-sensitively, and Enum.Parse throws if the
                                                     // rest is not an enum name.
                                                     SilverServices.AssignmentService.RemoveAssignmentForFolderRights(
                                                         base.Context.UserContext, removedItem.AssignmentID,
                                                         (AssignmentFolderRights)
                                                         Enum.Parse(typeof(AssignmentFolderRights),
                                                                    removedItem.AssigneeName.Substring("Can ".Length),
                                                                    false));
                                                     // For rights the comment names the bare right,
                                                     // without the "Can " prefix.
                                                     SilverServices.CommentService.AddComment(base.Context.UserContext, base.Context.FolderId, new TorveNor.ServiceLayer.Services.Comment.Comment()
                                                     {
                                                         EntityFolderID = removedItem.AssignmentID,
                                                         CommentName = "Assignment changed",
                                                         CommentDescription = string.Format("Assignment removed {0}", string.Join(".", new[] { removedItem.AssigneeName.Substring("Can ".Length) }))
                                                     });
                                                 }
                                                 if (removedItem.ItemType == AssignmentItemType.Role)
                                                 {
                                                     SilverServices.AssignmentService.RemoveAssignmentForRole(base.Context.UserContext, removedItem.AssignmentID, removedItem.AssigneeName);
                                                     SilverServices.CommentService.AddComment(base.Context.UserContext, base.Context.FolderId, new TorveNor.ServiceLayer.Services.Comment.Comment()
                                                     {
                                                         EntityFolderID = removedItem.AssignmentID,
                                                         CommentName = "Assignment changed",
                                                         CommentDescription = string.Format("Assignment removed {0}", string.Join(".", new[] { removedItem.AssigneeName }))
                                                     });
                                                 }


                                                 //Update Comopletll data saved in datamodel
                                                 var dataElement = FolderDataHelper.GetDataElement(base.Context.FolderId, "TaskAssignments");

                                                 // Only a cached element is edited; when the list
                                                 // came from the services there is nothing to edit,
                                                 // and the reload fetches fresh data from them.
                                                 StateAssignmentItem[] control = dataElement != null ? (StateAssignmentItem[])dataElement.OutputValue : null;
                                                 // A missing or empty cached array is neither edited
                                                 // nor saved.
                                                 if (control != null && control.Length > 0)
                                                 {
                                                     var items = new List<StateAssignmentItem>(control);
                                                     // Assignees are matched by AssignmentID, type and
                                                     // exact name (ordinal, case-sensitive).
                                                     // The loop stops after the first state holding a
                                                     // match, so the same name under another state stays
                                                     // in the saved data.
                                                     foreach (StateAssignmentItem i in items)
                                                     {
                                                         if (i.Assignees == null || i.Assignees.Length == 0) continue;

                                                         // The array is copied into a List so one entry can
                                                         // be removed; the new array replaces the old one
                                                         // only when a match is found.
                                                         var ass = new List<AssigneeItem>(i.Assignees);

                                                         var removedAssigneeitem =
                                                             ass.Where(
                                                                 item =>
                                                                 item.AssignmentID == removedItem.AssignmentID &&
                                                                 item.ItemType == removedItem.ItemType &&
                                                                 string.Equals(item.AssigneeName, removedItem.AssigneeName))
                                                                 .FirstOrDefault();
                                                         if (removedAssigneeitem != null)
                                                         {
                                                             // The state objects are shared with the array just
                                                             // read, so replacing Assignees here changes the
                                                             // cached data in place before it is saved.
                                                             ass.Remove(removedAssigneeitem);                                                    
                                                             i.Assignees = ass.ToArray();
                                                             break;
                                                         }
                                                     }
                                                     // The element is written back even when no assignee
                                                     // matched.
                                                     dataElement.OutputValue = items.ToArray();
                                                                                           
                                                     FolderDataHelper.SaveDataElement(base.Context.FolderId, dataElement);
                                                 }

                                                 // Send folder change notification
                                            INotificationBus notificationBus = NotificationBusRepository.GetBus(
                        				KnownNotificationBuses.FolderNotificationBus);
                    // Sent last, after the service calls and the save, so listeners that reload on
                    // this message see the updated data.
                    notificationBus.Send(new FolderChangedMessage {FolderId = base.Context.FolderId});
												 
                                             });
        }

        /// <summary>
        /// The listener runs on the UI thread; LoadData moves the service work off it again.
        /// </summary>
        protected override void SubscribeToNotificationBusEvents()
        {
            NotificationBusUtils.AddListener<FolderChangedMessage>(
                          this,
                          KnownNotificationBuses.FolderNotificationBus,
                          OnFolderChanged,
                          MessageThreadOption.UIThread);
        }
		
		/// <summary>
		/// Messages for other folders are ignored; a match triggers a full reload through LoadData.
		/// </summary>
		private void OnFolderChanged(FolderChangedMessage obj)
        {
            if (obj.FolderId == this.Context.FolderId)
                this.LoadData();
        }
    }
}
