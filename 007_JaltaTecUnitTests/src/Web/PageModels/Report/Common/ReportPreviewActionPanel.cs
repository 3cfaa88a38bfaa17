/*
 * Models the preview actions bar of a report viewer. The constructor finds the
 * reportPreviewActions container once. Each action name is then URL-path-encoded and matched
 * inside that container against the data-action-name attribute. IsLoaded and IsActionPresent wait
 * for visibility, and RunAction clicks the matched action.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Web;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Common
{
    public class ReportPreviewActionPanel : BaseSubPage
    {
        IWebElement previewPanelContainer;        
        public ReportPreviewActionPanel(ReportViewer reportViewer) : base(reportViewer)
        {
            previewPanelContainer = reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("reportPreviewActions"));
        }

        /// <summary>
        /// A container missing at construction keeps this false for the whole wait, since the field
        /// is never looked up again.
        /// </summary>
        public bool IsLoaded()
        {
            var isLoaded = false;
            WaitUntil(() =>
            {
                return isLoaded = previewPanelContainer != null && previewPanelContainer.Displayed;
            }, TimeSpan.FromSeconds(5));

            return isLoaded;
        }
        
        /// <summary>
        /// UrlPathEncode turns Send Report into Send%20Report, and the result is matched as a
        /// substring of data-action-name, so the first attribute containing it wins.
        /// </summary>
        public bool IsActionPresent(string action)
        {
            var actionElement = GetActionFromPreviewPanelWithWait(HttpUtility.UrlPathEncode(action));
            return (actionElement != null && actionElement.Displayed);
        }

        /// <summary>
        /// Polls for up to timeout seconds for a displayed match and returns the last element
        /// found, which may be null or present but hidden.
        /// </summary>
        private IWebElement GetActionFromPreviewPanelWithWait(string action, int timeout = 10)
        {
            IWebElement element = null;
            WaitUntil(() => 
            {
                element = previewPanelContainer.FindElementSafe(By.CssSelector("span[data-action-name*='" + action + "']"));
                return element != null && element.Displayed;
            }, TimeSpan.FromSeconds(timeout));

            return element;
        }

        public void RunAction(string action)
        {
            DoSafeFromStaling(() =>
            {
                GetActionFromPreviewPanelWithWait(HttpUtility.UrlPathEncode(action)).Click();
            });
        }
    }
}
