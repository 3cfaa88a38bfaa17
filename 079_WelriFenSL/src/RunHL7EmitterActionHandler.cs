/*
 * Prompts for HL7 text in a resizable dialog and sends it to the emitter named by the entity id.
 * Execute validates its arguments, stores the emitter id, builds a wrapping text box in a dock
 * panel, shows the dialog and hooks its Closed event. On close, DialogClosed acts only on an OK
 * result. It reads the text on the UI thread, then calls the service on a background thread.
 * Failures are logged and reported through a message dialog marshalled back to the UI thread.
 * Dialog, text box and emitter id are fields shared between Execute and DialogClosed.
 */
using System;
using Decisions.Silverlight.UI.Actions;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Themes;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using WelriFen.Actions;
using Welnotec.Host;
using Welnotec.Host.Actions.Handlers;

namespace WelriFen.SL
{
	public class RunHL7EmitterActionHandler : BaseActionHandler
	{
		private readonly Log log = new Log(typeof(RunHL7EmitterActionHandler));

		private OKCancelDialog dialog;
		private System.Windows.Controls.TextBox er7TextBox;
		private string emitterId;

		public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID,
		                             string entityTypeName, string folderID)
		{
			// The entity id is required because it becomes the emitter id passed to the service.
			if (entityTypeName == null) throw new ArgumentNullException("entityTypeName");
			if (string.IsNullOrEmpty(entityID)) throw new ArgumentNullException("entityID");
			if (!(action is RunHL7EmitterAction)) throw new ArgumentException("action must be a RunHL7EmitterAction");

			// need to pass in the entity id to the HL7 sublayer to execute
			emitterId = entityID;			
			// The type check above guarantees this cast is not null.
			var emitterAction = action as RunHL7EmitterAction;

			er7TextBox = new System.Windows.Controls.TextBox
							 {
								 TextWrapping = System.Windows.TextWrapping.Wrap
							 };
			
			ThemeManager.SetStyleKey(er7TextBox, "TextBox_OnLongText");
			

			// panel hosting the text box
			var sv = new System.Windows.Controls.DockPanel {LastChildFill = true, HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch, VerticalAlignment = System.Windows.VerticalAlignment.Stretch};
			// LastChildFill lets the single text box take the whole panel, so it grows when the
			// dialog is resized or maximized.
			sv.Children.Add(er7TextBox);

			// create a dialog to confirm if we should execute
			dialog = new OKCancelDialog
						 {
							 MinHeight = 350,
							 MinWidth = 550,
							 HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
							 VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
							 HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch,
							 VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch,
							 CanResize = true,
							 CanMaximize = true
						 };

			var titleToUse = (string.IsNullOrEmpty(emitterAction.Title)) ? "Run HL7 Emitter" : emitterAction.Title;

			// "Send" is the caption of the confirming button, whose true DialogResult triggers
			// sending.
			dialog.SetupDialog(titleToUse, "Put in the HL7:", "Send", sv);

			dialog.Show();
			dialog.Closed += DialogClosed;
		}

		/*
		 * 
		 *	The dialog has closed
		 *	If indicated - sends the HL7 entered.
		 */
		private void DialogClosed(object sender, EventArgs eventArgs)
		{
			// Guards against a close before Execute has created both controls.
			if (dialog == null || er7TextBox == null) return;

			// A false or null DialogResult, as from Cancel, sends nothing.
			if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
			{
				// must copy the HL7 envelope now - not in the thread!
				var hl7Envelope = er7TextBox.Text;
				// The service call runs off the UI thread. The text box is not touched inside it,
				// only the string copied above.
				SilverDispatcher.StartSafeThread(() =>
				{
					try
					{
						HL7Services.HL7InterfaceService.ExecuteEmitter(Decisions.Silverlight.UI.SilverServices.Context, emitterId, hl7Envelope);
					}
					catch (Exception e)
					{
						log.LogError(this, e, "Error running emitter with Id: " + emitterId);
						// The message is captured so the UI-thread lambda does not depend on the
						// exception object.
						var errorMessage = e.Message;
						// MessageDialog is UI, so it is shown through SilverDispatcher.Send rather
						// than from the worker thread.
						SilverDispatcher.Send(() =>
							MessageDialog.Show("Error running emitter", "Error occured on sending HL7. Please, check the emitter settings.\n" + errorMessage, MessageDialogButton.OK, MessageDialogIcon.Error, null));
					}
				});
			}
		}
	}
}
