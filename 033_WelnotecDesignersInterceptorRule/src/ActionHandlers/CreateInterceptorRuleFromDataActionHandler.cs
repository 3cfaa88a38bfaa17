/*
 * Handles the create-rule-from-data action by checking the action type and opening
 * CreateInterceptorRuleActionUI for the action's intercepted data id. The completion and resize
 * events are kept in private delegate fields behind explicit add/remove accessors, and the two On
 * methods raise them to whatever subscribers exist.
 */
using System;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Silverlight.UI.Actions.Interfaces;
using TorveNor.ServiceLayer.Actions;

namespace Welnotec.Designers.InterceptorRules.ActionHandlers
{
	public sealed class CreateInterceptorRuleFromDataActionHandler : IActionHandler
	{
		private Action<IActionHandler> ExecutionCompletedEvent;
		private ActionLayoutResizeEvent LayoutResizedEvent;

		public CreateInterceptorRuleFromDataActionHandler()
		{
			
		}

		public void Execute(AbstractUserContext userContext, BaseActionType rawAction, string entityID, string entityTypeName, string folderID)
		{
			// Any other action type, or null, is rejected with an ArgumentException on rawAction;
			// entityID, entityTypeName and folderID are not read.
			CreateRuleFromDataAction action = rawAction as CreateRuleFromDataAction;
			if (action == null)
			{
				throw new ArgumentException("Incorrect action type.", "rawAction");
			}

			string dataId = action.InterceptedDataId;
			var ui = new CreateInterceptorRuleActionUI(dataId);
			ui.Show();
		}

		public event Action<IActionHandler> ExecutionCompleted 
		{ 
			add { this.ExecutionCompletedEvent += value; } 
			remove { this.ExecutionCompletedEvent -= value; }
		}

		public event ActionLayoutResizeEvent LayoutResized 
		{ 
			add { this.LayoutResizedEvent += value; } 
			remove { this.LayoutResizedEvent -= value; } 
		}

		private void OnLayoutResized(int width, int height)
		{
			// With no subscribers the delegate field is null, so this check keeps the raise from
			// throwing.
			if (LayoutResizedEvent != null)
				LayoutResizedEvent(this, width, height);
		}

		private void OnExecutionCompleted()
		{
			if (ExecutionCompletedEvent != null)
				ExecutionCompletedEvent(this);
		}

		public TorveNor.Utilities.Messaging.ActionMessage NotificationMessage { get; set; }
	}
}
