/*
 * Page model for a mobile report run page: the title is read from the visible header, Close clicks
 * the header's cancel button, and ReportViewer lazily wraps the visible .mobileReportViewer panel
 * once and reuses it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    public class MobileRunReportPage : BasePage
    {
        MobileReportViewer reportViewer;
        public MobileRunReportPage(BasePage page) : base(page)
        {
        }

        private IWebElement Header
        {
            get
            {
                // The header is looked up again on every access, so Title and Close act on the
                // header shown at that moment.
                return GetElementByCss("[id='dec-header']:visible");
            }
        }

        public string Title
        {
            get
            {
                return Header.FindElementSafe(By.ClassName("ui-title")).Text;
            }
        }

        public void Close()
        {
            var cancelButton = Header.FindElementSafe(By.Id("dec-cancel-button"));
            cancelButton.Click();
        }

        public MobileReportViewer ReportViewer
        {
            get
            {
                // The panel is looked up on every access, but only the element found on the first
                // access is handed to the cached viewer.
                var mainPanel = GetElementByCss(".mobileReportViewer:visible");

                if (reportViewer == null)
                    reportViewer = new MobileReportViewer(this, mainPanel);

                return reportViewer;
            }
        }
    }
}
