/*
 * Hosts the interceptor rule editor in a maximized child window, started in automate mode for one
 * data id. On the editor's exit, it closes the interceptor context through the service and sets
 * the dialog result, both true only when the exit path is "Save".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Actions.Interfaces;
using Decisions.Silverlight.UI.Controls;
using TorveNor;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.SL;
using TorveNor.Design.Flow.Service;

namespace Welnotec.Designers.InterceptorRules.ActionHandlers
{
	public partial class CreateInterceptorRuleActionUI : SilverChildWindow, IPersistPopupSize
	{
		public CreateInterceptorRuleActionUI(string dataId)
		{
			this.InitializeComponent();
			
			this.DefaultWindowSize = new Size(800, 600);
			Decisions.Silverlight.UI.Controls.Layers.SilverWindow.MaximizeWindow(this);
			
			editor.StartInAutomateMode(dataId);
			editor.ExitButtonClick += this.OnEditorExitButtonClick;
		}

		private void OnEditorExitButtonClick(InterceptorRuleEditor editor, string path)
		{
			// The service call must run off the UI thread, so on the UI thread the handler
			// re-queues itself through StartSafeThread and returns; the result then goes back
			// through SilverDispatcher.Send.
			if (SilverDispatcher.IsOnUIThread)
			{
				SilverDispatcher.StartSafeThread(this.OnEditorExitButtonClick, editor, path);
				return;
			}

			InterceptorRuleServiceClient proxy = new InterceptorRuleServiceClient();
			proxy.CloseInterceptorContextFromData(SilverServices.Context, editor.InterceptorContextId, path == "Save", true);

			SilverDispatcher.Send<bool>(x => this.DialogResult = x, path == "Save");
		}

		public string WindowId
		{
			get { return "CreateInterceptorRuleFromData_Window"; }
		}
	}
}
