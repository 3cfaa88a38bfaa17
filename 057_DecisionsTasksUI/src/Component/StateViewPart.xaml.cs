/*
 * Shows the current task state of a folder as coloured text. The folder data "CurrentState" holds
 * a state name, and "AllStates" holds a TaskState array. SelectCurrentStateFromFolder finds the
 * state whose EntityName matches. UpdateControls then applies its colours and name through
 * SilverDispatcher.Send. This runs once at runtime start-up and again on each folder-changed
 * message for the part's own folder.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.Silverlight.UI.LocalServices;
using System.Resources;
using TorveNor.Utilities.Messaging;
using TorveNor.ServiceLayer.Services.Folder;
using System.ComponentModel;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Controls;
using TorveNor;
using TorveNor.SL;
using Decisions.TaskTracking.Service.Task;
using Decisions.Silverlight.UI.Utilities;

namespace Decisions.Tasks.UI.Component
{
	public partial class StateViewPart : SilverPart
	{
		private static Log log = new Log("State View SilverPart");
		TaskState currentStateView;
		
		public StateViewPart()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Outside the two runtime states nothing is loaded and the layout does not take mouse
		/// input.
		/// </summary>
		public override void InitializePart(PageContext context)
		{
            
			base.InitializePart(context);
			switch (base.EnvironmentState)
			{
				case SilverEnvironmentState.Runtime:
				case SilverEnvironmentState.DebugRuntime:
					InitializeStateViewPart();
					SubscribeToNotificationBusEvents();
					break;

				case SilverEnvironmentState.Preview:
				default:
					this.LayoutRoot.IsHitTestVisible = false;
					break;
			}
		}


		private void InitializeStateViewPart()
		{

			// Stops when no PageContext is provided or it has no folder id.
			PageContext pageContext = Extenders.GetProvidedStuff<PageContext>(this);
			if (pageContext == null || String.IsNullOrEmpty(pageContext.FolderId))
				return;

            SelectCurrentStateFromFolder(pageContext.FolderId);

		}

		protected override void SubscribeToNotificationBusEvents()
		{
			NotificationBusUtils.AddListener<FolderChangedMessage>(this, KnownNotificationBuses.FolderNotificationBus, OnFolderChanged, TorveNor.Utilities.Messaging.MessageThreadOption.CurrentThread);
		}

		/// <summary>
		/// Messages for other folders, or any message when the part has no folder, leave the
		/// display unchanged.
		/// </summary>
		private void OnFolderChanged(FolderChangedMessage message)
		{
            if (message.FolderId == Context.FolderId && !string.IsNullOrEmpty(Context.FolderId))
			{

                SelectCurrentStateFromFolder(Context.FolderId);
			}
		}

        /// <summary>
        /// Any missing element or an unmatched name returns early and keeps the state shown before.
        /// </summary>
        private void SelectCurrentStateFromFolder(string folderId)
        {
            if (String.IsNullOrEmpty(folderId))
                return;

			DataPair currentStateData = FolderDataHelper.GetDataElement(folderId, "CurrentState");
			if (currentStateData == null)
				return;

			DataPair allStates = FolderDataHelper.GetDataElement(folderId, "AllStates");
			if (allStates == null)
				return;

			// The first state whose EntityName equals the current-state string is chosen; matching
			// is case-sensitive string equality.
			currentStateView = ((TaskState[])allStates.OutputValue).FirstOrDefault(v => v.EntityName == (string)currentStateData.OutputValue);
			if (currentStateView == null)
				return;
			SilverDispatcher.Send(new System.Action(() =>
			{
				UpdateControls();
			}));
		}

		/// <summary>
		/// A colour string that fails to parse leaves the existing brush, and the name text is
		/// always replaced.
		/// </summary>
		private void UpdateControls()
		{
			bool success = false;

			Color backgroundColor = ColorUtilities.GetColorFromString(currentStateView.BackgroundColor, out success);
			if (success)
				txtState.Background = new SolidColorBrush(backgroundColor);

			Color foregroundColor = ColorUtilities.GetColorFromString(currentStateView.ForegroundColor, out success);
			if (success)
				txtStatevalue.Foreground = new SolidColorBrush(foregroundColor);

			txtStatevalue.Text = currentStateView.EntityName;
		}
	}
}
