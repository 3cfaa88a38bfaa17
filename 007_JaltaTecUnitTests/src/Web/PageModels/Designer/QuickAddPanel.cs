/*
 * Page model for a designer's quick-add panel, made up of a text box and Enter and Shift+Enter
 * actions. The dialog, its info area and the text box are each cached in a field and found again
 * when null or stale, so later reads work after the DOM re-renders. Setting Text retries clearing
 * and typing until the box reports the requested value.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Designer {
	public class QuickAddPanel : BaseSubPage {

		private IWebElement quickAddPanelDialog = null;
		private IWebElement quickAddPanelInfo = null;
		private IWebElement textbox = null;

		public QuickAddPanel(BasePage page) : base(page) {
			
		}

		private IWebElement QuickAddPanelDialog {
			get { 
				if (quickAddPanelDialog == null || quickAddPanelDialog.IsStale()) 
					quickAddPanelDialog = FindElementByCss("#quickAddPanel", false, 5);
				return quickAddPanelDialog; 
			}
		}
		
		private IWebElement QuickAddPanelInfo {
			get { 
				if (quickAddPanelInfo == null || quickAddPanelInfo.IsStale()) 
					quickAddPanelInfo = FindElementByCss("#quickAddPanel_info", false, 5);
				return quickAddPanelInfo; 
			}
		}
		
		private IWebElement TextBox {
			get {
				// The text box is searched only inside the quick-add dialog, not across the page.
				if (textbox == null || textbox.IsStale())
					textbox = FindElementByCss(QuickAddPanelDialog, "input[type=text]", false);
				return textbox;
			}
		}
		
		public string Text {
			// Reads the live "value" attribute, so it shows what is typed and not the cached
			// setter input.
			get { return TextBox.GetAttribute("value"); }
			set { SetValue(value); }
		}

		private void SetValue(string value) {
			DoSafeFromStaling(() =>
			{
				WaitUntil(() =>
				{
					var textbox = FindElementByCss(QuickAddPanelDialog, "input[type=text]", true);
					TextBox.Clear();
					TextBox.SendKeys(value);
					// Each attempt compares through Text, which re-reads the attribute, so typing
					// that is lost or partial causes another clear-and-type.
					return Text == value;
				});
			});
		}

		public bool IsLoaded()
		{
			// Loaded means the dialog lookup returned an element.
			return QuickAddPanelDialog != null;
		}

		public void DoEnter() {
			// When the info area or the button is absent, the click is skipped.
			QuickAddPanelInfo?.FindElementSafe(By.Id("quickAddPanel_enter"))?.Click();
		}

		public void DoShiftEnter() {
			QuickAddPanelInfo?.FindElementSafe(By.Id("quickAddPanel_shift_enter"))?.Click();
		}
	}
}
