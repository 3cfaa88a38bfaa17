using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Adorners;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.Layers;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.Providers;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;

namespace Decisions.Tasks.UI.Designers
{
	/// <summary>
	/// Designer part for designing the states that make up a task type.
	/// </summary>
	public class TaskDefinitionStatesPart : SilverPart, ITaskDefinitionStateDesigner, IAdornerLayerProvider, IProvider<TempLinkLayer>
	{
		internal const string TempLinkLayerId = "temp.link.layer";
		internal const string AdornerLayerId = "adorners.layer";

		#region Ugly-ass partial class crap

		internal System.Windows.Controls.ScrollViewer LayoutRoot;
		internal LinkLayer linkLayer;
		internal Decisions.Silverlight.UI.Controls.StretchCanvas panel;
		internal Decisions.Silverlight.UI.Adorners.AdornerLayer adornerLayer;
		internal TempLinkLayer tempLinkLayer;

		private bool _contentLoaded;

		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
				return;
			_contentLoaded = true;
			Application.LoadComponent(this, new Uri("/Decisions.ServiceManagement.UI.SL;component/Designers/TaskDefinitionStatesPart.xaml", UriKind.Relative));
			LayoutRoot = (System.Windows.Controls.ScrollViewer)FindName("LayoutRoot");
			linkLayer = (LinkLayer)FindName("linkLayer");
			panel = (Decisions.Silverlight.UI.Controls.StretchCanvas)FindName("panel");
			adornerLayer = (Decisions.Silverlight.UI.Adorners.AdornerLayer)FindName("adornerLayer");
			tempLinkLayer = (TempLinkLayer)FindName("tempLinkLayer");
		}

		#endregion

		private string folderId = String.Empty;

		private string serverNotificationBusId = null;
		private string serverNotificationListenerId = null;
		private ISelectableEntity currentEntity = null;

		string ITaskDefinitionStateDesigner.FolderId { get { return folderId; } }

		public TaskDefinitionStatesPart()
		{
			InitializeComponent();
		}
		/// <summary>
		/// With no context, the designer stays empty and ignores input, because loading data needs
		/// the folder id.
		/// </summary>
		public override void InitializePart(PageContext context)
		{
			base.InitializePart(context);

			if (context != null)
				SilverDispatcher.StartSafeThread(BackgroundInitialize, context);
			else
				LayoutRoot.IsHitTestVisible = false;
		}
		private void BackgroundInitialize(PageContext context)
		{
			folderId = context.FolderId;
			TaskTypeServiceClient te = new TaskTypeServiceClient();
			//Get the states
			var states = te.GetTaskStates(SilverServices.Context, folderId);
			//Get the transitions
			var transitions = te.GetTaskStateTransitions(SilverServices.Context, folderId);
			// Both service calls run on the background thread; only the canvas rebuild and
			// listener wiring are marshalled back, because they touch UI elements. The old
			// registration for this folder is dropped before a new one is made, so re-initializing
			// never leaves two registrations for one folder.
			SilverDispatcher.Send(() =>
			{
				//Unregister from any messages first.
				ClientEventsHandler.UnRegister(folderId);
				//Set the states.
				SetStates(states, transitions);
				//Update the listeners
				serverNotificationBusId = String.Format("TaskDefinitionStatesDesigner.{0}.{1}", folderId, Guid.NewGuid());
				// The bus id includes a fresh Guid, so each initialization listens on its own
				// channel and notifications meant for an earlier instance of this designer are not
				// delivered here.
				serverNotificationListenerId = NotificationBusUtils.AddListener<TaskTypeServiceNotification>(this, serverNotificationBusId, OnServerNotificationReceived, MessageThreadOption.UIThread);

				//Update events
				ClientEventsHandler.Register(folderId, serverNotificationBusId);
			});
		}
		private void OnServerNotificationReceived(TaskTypeServiceNotification notification)
		{
			//Looking for states.
			if (notification is TaskTypeServiceTaskStateNotification)
			{
				//Get the notification itself
				TaskTypeServiceTaskStateNotification stateNotification = (TaskTypeServiceTaskStateNotification)notification;

				//Get the state for this notification.
				TaskStateView existingStateView = panel.Children
					.OfType<TaskStateView>()
					.FirstOrDefault(v => v.TaskStateDisplayData.Id == stateNotification.TaskStateId);

				//Figure out what this is.
				if (stateNotification.NotificationType == TaskTypeServiceNotificationType.Update)
				{
					//Handle depending on whether or not the view exists already.
					if (existingStateView != null)
					{
						//Existing view - just update it.
						existingStateView.TaskStateDisplayData = stateNotification.DisplayData;
					}
					else
					{
						//Create a new view instance.
						existingStateView = new TaskStateView(stateNotification.DisplayData);
						//Listen for display area updates.
						existingStateView.DisplayAreaUpdated += OnDisplayAreaUpdated;
						//Add the new state.
						panel.Children.Add(existingStateView);
					}
				}
				else if (stateNotification.NotificationType == TaskTypeServiceNotificationType.Delete)
				{
					//Handle depending on whether or not the view exists already.
					if (existingStateView != null)
					{
						//Turn off the event handler.
						existingStateView.DisplayAreaUpdated -= OnDisplayAreaUpdated;

						//Remove the view instance.
						panel.Children.Remove(existingStateView);
					}
				}
			}
			//Looking for transitions.
			else if (notification is TaskTypeServiceTaskStateTransitionNotification)
			{
				//Get the notification itself.
				TaskTypeServiceTaskStateTransitionNotification transitionNotification = (TaskTypeServiceTaskStateTransitionNotification)notification;

				//Get the transition for this notification.
				TaskStateTransitionView existingTransitionView = linkLayer.Children
					.OfType<TaskStateTransitionView>()
					.FirstOrDefault(v => v.TaskStateTransition.TransitionId == transitionNotification.TaskStateTransitionId);

				//Figure out what this is.
				if (transitionNotification.NotificationType == TaskTypeServiceNotificationType.Update)
				{
					//Handle depending on whether or not the view exists already.
					if (existingTransitionView != null)
					{
						// We don't handle actions like state moved overwrites here.
						// Those are handled in the initiating gesture. If we handle
						// it here, we'll get a response in the middle of the user's
						// dragging the state around and it will constantly be overwriting
						// their work. So for now we won't handle it.
					}
					else
					{
						// Existing transitions are left alone on AddedOrChanged, so only unseen
						// transition ids create a view. This keeps a duplicate notification from
						// adding a second line for the same transition.
						AddNewStateTransition(transitionNotification.DisplayData);
					}
				}
				else if (transitionNotification.NotificationType == TaskTypeServiceNotificationType.Delete)
				{
					//Handle depending on whether or not the view exists already.
					if (existingTransitionView != null)
					{
						//Turn off event handler.
						existingTransitionView.DisplayInfoUpdated -= OnTransitionDisplayInfoUpdated;

						//Remove the view instance.
						linkLayer.Children.Remove(existingTransitionView);
					}
				}
			}
		}

		/// <summary>
		/// Use this to set the states to display and update the designer.
		/// </summary>
		/// <param name="states"></param>
		/// <param name="transitions"></param>
		private void SetStates(TaskStateDisplayData[] states, TaskStateTransitionDisplayData[] transitions)
		{
			//Remove what's in there now.
			panel.Children.Clear();
			foreach (TaskStateTransitionView oldTransition in linkLayer.Children.OfType<TaskStateTransitionView>().ToArray())
			{
				oldTransition.DisplayInfoUpdated -= OnTransitionDisplayInfoUpdated;
				linkLayer.Children.Remove(oldTransition);
			}

			//If the state list is null or empty, there are no instances to deal with.
			if (states == null || states.Length == 0)
				return;

			//Add the states.
			foreach (TaskStateDisplayData displayData in states)
			{
				//Create a new state view.
				TaskStateView newView = new TaskStateView(displayData);
				//Subscribe to the update event.
				newView.DisplayAreaUpdated += OnDisplayAreaUpdated;
				//Add the child.
				panel.Children.Add(newView);
			}

			//Add the transitions.
			foreach (TaskStateTransitionDisplayData transition in transitions)
			{
				//Use the add transition method.
				AddNewStateTransition(transition);
			}
		}

		/// <summary>
		/// Saves the moved or resized state together with every transition touching it, since the
		/// endpoints of those transitions move with the state.
		/// </summary>
		private void OnDisplayAreaUpdated(TaskStateView view)
		{
			//Grab the state.
			TaskStateDisplayData[] states = new TaskStateDisplayData[] { view.UpdatedTaskState };
			//Find the connectors attached to the given state.
			var connectors = linkLayer.Children.OfType<TaskStateTransitionView>().Where(t => t.ConnectedTo(states[0]));
			//Grab the transitions.
			TaskStateTransitionDisplayData[] transitions = connectors.Select(t => t.UpdatedDisplayData).ToArray();
			// This may be called on the UI thread; UpdateEntities itself moves the server call to
			// a background thread.
			UpdateEntities(states, transitions);
		}

		/// <summary>
		/// Use this to update the data entities attached to the designer. Updates the destination system of record, as well as the local tracking object.
		/// </summary>
		/// <param name="states"></param>
		/// <param name="transitions"></param>
		private void UpdateEntities(TaskStateDisplayData[] states, TaskStateTransitionDisplayData[] transitions)
		{
			//If on the UI, we need to move off for the server call.
			if (SilverDispatcher.IsOnUIThread)
				SilverDispatcher.StartSafeThread<TaskStateDisplayData[], TaskStateTransitionDisplayData[]>(UpdateEntities, states, transitions);
			else
			{
				//Call away.
				TaskTypeServiceClient client = new TaskTypeServiceClient();
				// Reached only off the UI thread, because this blocking service call would
				// otherwise freeze the designer. GetNow afterwards pulls the resulting
				// notifications, so the canvas updates through OnServerNotificationReceived rather
				// than locally.
				client.AddOrUpdateTaskDefinition(SilverServices.Context, folderId, states, transitions);
				//Tell the client events handler to fire events now.
				ClientEventsHandler.GetNow();
			}
		}

		/// <summary>
		/// Only the two layers declared in the XAML are provided; new layers can't be created.
		/// </summary>
		public T CreateAdornerLayer<T>(string id) where T : FrameworkElement, Decisions.Silverlight.UI.Adorners.IAdornerLayer, new()
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// Unknown ids return null instead of throwing.
		/// </summary>
		public IAdornerLayer GetAdornerLayer(string id)
		{
			if (id == TempLinkLayerId)
				return tempLinkLayer;
			else if (id == AdornerLayerId)
				return adornerLayer;
			else return null;
		}
		public TempLinkLayer GetProvidedStuff() { return tempLinkLayer; }

		/// <summary>
		/// Gets all of the state view elements that are present in the designer.
		/// </summary>
		public IEnumerable<TaskStateView> StateViews
		{
			get { return panel.Children.OfType<TaskStateView>(); }
		}

		/// <summary>
		/// Opens the add-state dialog instead of saving directly. The state is created on the
		/// server from the values passed to the builder, and it then arrives as a notification.
		/// Throws if folderId is still empty, because the builder rejects a blank task type id.
		/// </summary>
		public void AddNewState(TaskStateDisplayData start, int startPort, int endPort, TaskStateDisplayData end, GlobalRectangle targetLocation)
		{
			//Make sure the new state has an id.
			if (String.IsNullOrWhiteSpace(end.Id))
				end.Id = Guid.NewGuid().ToString();

			//Fill dimensions.
			Rect targetRect = targetLocation.GetRect(panel);
			// The rectangle is converted into panel coordinates and truncated to whole pixels. For
			// example, X 120.7 is stored as 120.
			end.Width = (int)targetRect.Width;
			end.Height = (int)targetRect.Height;
			end.X = (int)targetRect.X;
			end.Y = (int)targetRect.Y;

			//Create a context builder for the view.
			TaskStateAddContextBuilder builder = new TaskStateAddContextBuilder(folderId, end.X, end.Y, end.Width, end.Height, start.Id, startPort, endPort);
			//Create the editor
			ContextEditor editor = new ContextEditor()
			{
				ShowOkCancelButtons = true,
			};
			editor.SetContextBuilder(builder);

			//Create a window above this.
			var win = new SilverWindow(editor)
			{
				Title = "Add New Task State",
				CanResize = true,
			};
			// The window is modeless. Anything the dialog creates reaches the canvas only through
			// server notifications.
			win.Show();
		}
		internal TaskStateView GetStateViewByName(string stateName)
		{
			// Matches by display label. If labels repeat, the first view in panel order wins.
			return (StateViews ?? new TaskStateView[0]).FirstOrDefault(v => v != null && v.TaskStateDisplayData != null && v.TaskStateDisplayData.Label == stateName);
		}
		public TaskStateView GetStateViewById(string stateId)
		{
			return (StateViews ?? new TaskStateView[0]).FirstOrDefault(v => v != null && v.TaskStateDisplayData != null && v.TaskStateDisplayData.Id == stateId);

		}
		internal IEnumerable<TaskStateTransitionView> GetStateTransitionViewsFrom(TaskStateDisplayData state)
		{
			return linkLayer.Children.OfType<TaskStateTransitionView>().Where(t => t.StartingFrom(state));
		}
		public void AddNewStateTransition(TaskStateDisplayData start, int startPort, int endPort, TaskStateDisplayData end)
		{
			System.Action action = () =>
			{
				//Call the server.
				TaskTypeServiceClient client = new TaskTypeServiceClient();
				// Nothing is added to the canvas here. The view appears only when the server's
				// AddedOrChanged notification arrives, which the GetNow call below asks for
				// immediately. An empty states array means only the transition is written.
				client.AddOrUpdateTaskDefinition(SilverServices.Context, folderId, 
					new TaskStateDisplayData[0], 
					new TaskStateTransitionDisplayData[] 
					{
						new TaskStateTransitionDisplayData()
						{
							// A new transition always gets a fresh id, so the id check in
							// OnServerNotificationReceived treats it as new.
							TransitionId = Guid.NewGuid().ToString(),
							FromStateId = start.Id,
							FromStatePort = startPort,
							ToStateId = end.Id,
							ToStatePort = endPort,
						}
					});
				//Tell the client events handler to fire events now.
				ClientEventsHandler.GetNow();
			};

			//Thread the call.
			if (SilverDispatcher.IsOnUIThread)
				SilverDispatcher.StartThread(action);
			else action();
		}
		private void AddNewStateTransition(TaskStateTransitionDisplayData transition)
		{
			//Create a new transition visual view for this.
			TaskStateTransitionView transitionView = new TaskStateTransitionView(transition);
			//Listen for the update event.
			transitionView.DisplayInfoUpdated += OnTransitionDisplayInfoUpdated;
			//Add the new view.
			linkLayer.AddTransition(transitionView);
		}
		/// <summary>
		/// Saves only this one transition. The empty states array leaves all states untouched.
		/// </summary>
		private void OnTransitionDisplayInfoUpdated(TaskStateTransitionView transition)
		{
			UpdateEntities(new TaskStateDisplayData[0], new TaskStateTransitionDisplayData[] { transition.UpdatedDisplayData });
		}

		/// <summary>
		/// Use this to update some or all of the transitions housed by the designer. This is a LOCAL update.
		/// </summary>
		/// <param name="taskState"></param>
		/// <param name="resetWaypoints"></param>
		public void UpdateTransitions(TaskStateDisplayData taskState, bool resetWaypoints)
		{
			// A null taskState selects every transition. The list is copied to an array before
			// looping, so RefreshPoints can change the layer's children without breaking the
			// enumeration.
			var tsWrappers = linkLayer.Children.OfType<TaskStateTransitionView>().Where(t => taskState == null || t.ConnectedTo(taskState)).ToArray();
			foreach (TaskStateTransitionView transition in tsWrappers)
			{
				//Reset the waypoints if we were asked to.
				if (resetWaypoints)
				{
					transition.ResetWaypoints();
				}
				//Update the points by telling it to refresh automatically.
				transition.RefreshPoints();
			}
		}

		/// <summary>
		/// Use this to clear the dirty flags of the connectors in this designer.
		/// </summary>
		public void UpdateDirtyEntities()
		{
			// Copied to an array so that clearing flags can't disturb the child enumeration.
			var connectors = linkLayer.Children.OfType<TaskStateTransitionView>().ToArray();
			foreach(TaskStateTransitionView v in connectors)
				v.ClearDirtyFlag();
		}

		/// <summary>
		/// Unregisters only when initialization reached the point of setting folderId. Clearing
		/// folderId afterwards makes a second dispose a no-op.
		/// </summary>
		protected override void UIDispose(bool disposing)
		{
			base.UIDispose(disposing);

			//Unregister from the client events handler.
			if (!String.IsNullOrWhiteSpace(folderId))
			{
				ClientEventsHandler.UnRegister(folderId);
				folderId = String.Empty;
			}
		}

		public ISelectableEntity SelectedEntity
		{
			get { return currentEntity; }
			set
			{
				SelectEntity(value, null);
			}
		}

		/// <summary>
		/// Selecting the already current entity does not toggle IsSelected again; only the point
		/// selection is reapplied. A null entity clears the selection.
		/// </summary>
		public void SelectEntity(ISelectableEntity entity, GlobalPoint point)
		{
			//Turn off the current selection.
			if (currentEntity != entity)
			{
				if (currentEntity != null)
					currentEntity.IsSelected = false;
				//Switch the current entity.
				currentEntity = entity;
				//Turn on the new one.
				if (currentEntity != null)
					currentEntity.IsSelected = true;
			}
			//Select the point if we have one.
			if (currentEntity != null && point != null)
			{
				currentEntity.Select(point);
			}
		}
		/// <summary>
		/// The menu is hidden first. In that case the selection stays, so it takes a second call to
		/// clear it.
		/// </summary>
		public void ClearSelectedEntity()
		{
			// Usually, we could just clear the selected entity to make the context menu disappear,
			// but in this case, we're using the styled, hidden-corner context menu, which means
			// we actually have to hide it explicitly.
			if (ContextMenuView.IsMenuVisible)
				ContextMenuView.HideMenu();
			else
				SelectedEntity = null;
		}

		/// <summary>
		/// Every arrange pass redraws all transitions, so connector lines follow state positions
		/// after any layout change. Waypoints are kept intact.
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize)
		{
			UpdateTransitions(null, false);
			return base.ArrangeOverride(finalSize);
		}
	}

	public sealed class TaskStateAddContextBuilder : AsyncContextBuilder
	{
		string taskTypeId;
		int displayX, displayY, displayWidth, displayHeight;
		int currentStatePort, nextStatePort;
		string currentStateId;
		/// <summary>
		/// Throws ArgumentNullException for a null, empty or whitespace task type id, so the dialog
		/// can't be opened before the folder is known.
		/// </summary>
		public TaskStateAddContextBuilder(string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort)
			: base(null)
		{
			if (String.IsNullOrWhiteSpace(taskTypeId))
				throw new ArgumentNullException("taskTypeId");
            this.taskTypeId = taskTypeId;
			this.displayX = displayX;
			this.displayY = displayY;
			this.displayWidth = displayWidth;
			this.displayHeight = displayHeight;
			this.currentStateId = currentStateId;
			this.currentStatePort = currentStatePort;
			this.nextStatePort = nextStatePort;
		}
		protected override void CreateContext(bool inBackground)
		{
			// The builder makes blocking service calls, so it refuses to run on the UI thread or
			// outside a background build.
			if (!inBackground || SilverDispatcher.IsOnUIThread)
				throw new InvalidOperationException("This context builder can only be invoked on a background thread.");

			//Get the editor path.
			TaskTypeServiceClient client = new TaskTypeServiceClient();
			// The server returns an editor path for the pending state. Registering it gives the
			// remote form that the dialog shows.
			String editorPath = client.GetTaskStateAddContext(SilverServices.Context, this.taskTypeId, displayX, displayY, displayWidth, displayHeight, currentStateId, currentStatePort, nextStatePort);
			//Create the provider.
			TorveNor.Design.Properties.ContextProviderServiceClient editorClient = new TorveNor.Design.Properties.ContextProviderServiceClient();
			RemoteContextProvider provider = new RemoteContextProvider(editorClient.RegisterEditor(SilverServices.Context, editorPath), false);
			//Call the event
			OnContextCreated(provider);
		}
	}
	public sealed class TaskStateTransitionEditContextBuilder : AsyncContextBuilder
	{
		string taskTypeId;
		string transitionId;
		/// <summary>
		/// Both ids must be non-blank; otherwise this throws ArgumentNullException.
		/// </summary>
		public TaskStateTransitionEditContextBuilder(string taskTypeId, string transitionId)
			: base(null)
		{
			if (String.IsNullOrWhiteSpace(taskTypeId))
				throw new ArgumentNullException("taskTypeId");
			if (String.IsNullOrWhiteSpace(transitionId))
				throw new ArgumentNullException("transitionId");
            this.taskTypeId = taskTypeId;
			this.transitionId = transitionId;
		}
		protected override void CreateContext(bool inBackground)
		{
			// Same rule as the add builder: the blocking service calls are allowed only on a
			// background thread.
			if (!inBackground || SilverDispatcher.IsOnUIThread)
				throw new InvalidOperationException("This context builder can only be invoked on a background thread.");

			//Get the editor path.
			TaskTypeServiceClient client = new TaskTypeServiceClient();
			String editorPath = client.GetTaskStateTransitionEditContext(SilverServices.Context, this.taskTypeId, this.transitionId);
			//Create the provider.
			TorveNor.Design.Properties.ContextProviderServiceClient editorClient = new TorveNor.Design.Properties.ContextProviderServiceClient();
			RemoteContextProvider provider = new RemoteContextProvider(editorClient.RegisterEditor(SilverServices.Context, editorPath), false);
			//Call the event
			OnContextCreated(provider);
		}
	}
}
