/*
 * Shows a received HL7 envelope in an ER7ViewControl inside a resizable dialog, together with any
 * parser errors. When the dialog closes with OK, the edited text is compared with the original. If
 * it changed, the new text is saved for the received message id through the interface service on a
 * background thread.
 */
using System;
using Decisions.Silverlight.UI.Actions;
using Decisions.Silverlight.UI.Dialogs;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using WelriFen.Actions;
using Welnotec.Host;
using Welnotec.Host.Actions.Handlers;

namespace WelriFen.SL
{
	public class ViewHL7EnvelopeActionHandler : BaseActionHandler
	{
		private OKCancelDialog dialog;
		private ER7ViewControl er7View;
		private string receivedMessageDataId;
		private string hl7Envelope;

		public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID,
		                             string entityTypeName, string folderID)
		{
			if (entityTypeName == null) throw new ArgumentNullException("entityTypeName");
			if (string.IsNullOrEmpty(entityID)) throw new ArgumentNullException("entityID");
			if (!(action is ViewHL7EnvelopeAction)) throw new ArgumentException("action must be a ViewHL7EnvelopeAction");

			var viewHL7EnvelopeAction = action as ViewHL7EnvelopeAction;
			receivedMessageDataId = viewHL7EnvelopeAction.ReceivedMessageDataId;
			hl7Envelope = viewHL7EnvelopeAction.Envelope;
			// The parser error flag and list are passed through so the control can show its error
			// summary.
			er7View = new ER7ViewControl(hl7Envelope, viewHL7EnvelopeAction.HadParserErrors, viewHL7EnvelopeAction.ParserErrors);

			// create a dialog to show the envelope
			dialog = new OKCancelDialog
						 {
							 CanResize = true,
							 CanMaximize = true
						 };

			var titleToUse = (string.IsNullOrEmpty(viewHL7EnvelopeAction.Title)) ? "HL7 Envelope View" : viewHL7EnvelopeAction.Title;

			dialog.SetupDialog(titleToUse, string.Empty, er7View);

			dialog.Show();
			dialog.Closed += ER7ViewDialogClosed;
		}

		private void ER7ViewDialogClosed(object sender, EventArgs eventArgs)
		{
			if (dialog == null || er7View == null) return;

			if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
			{
				// The returned text is trimmed by the control.
				var newHL7Envelope = er7View.GetHL7Envelope();
				// Only a text that differs by plain string comparison triggers an update. An
				// identical envelope sends nothing.
				if (newHL7Envelope != hl7Envelope)
					SilverDispatcher.StartSafeThread(() =>
						HL7Services.HL7InterfaceService.UpdateReceivedMessageData(Decisions.Silverlight.UI.SilverServices.Context, receivedMessageDataId, newHL7Envelope));
			}
		}
	}
}
