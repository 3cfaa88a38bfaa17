/*
 * Opens a report in a maximized window through the H path with Chrome=Off. The user is identified
 * by credentials with an optional extra query pair, by guest mode, or by a session id. The report
 * viewer part is created on first access and shared afterwards.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using System;

namespace JaltaTec.UnitTests.Web.PageModels
{
    class RunReportPage : BasePage
    {
        public RunReportPage(RemoteWebDriver driver, string reportId, Tuple<string, string> parameter = null, string userId = "admin@company.example", string password = "admin") : base(driver)
        {
            driver.Manage().Window.Maximize();

            string url = Helpers.GetBaseUrl() + $"/H?reportId={reportId}" + $"&userid={userId}&password={password}&ForceFormat=true&Chrome=Off";
            if (parameter != null)
                url += $"&{parameter.Item1}={parameter.Item2}";

            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        public RunReportPage(RemoteWebDriver driver, string reportId, bool isGuest) : base(driver)
        {
            driver.Manage().Window.Maximize();

            // isGuest is written through bool.ToString, giving Guest=True or Guest=False.
            var url = $"{Helpers.GetBaseUrl()}/H?reportId={reportId}&Guest={isGuest}&ForceFormat=true&Chrome=Off";
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        public RunReportPage(RemoteWebDriver driver, string reportId, string sessionId) : base(driver)
        {
            driver.Manage().Window.Maximize();

            string url = Helpers.GetBaseUrl() + $"/H?reportId={reportId}" + $"&sessionid={sessionId}&ForceFormat=true&Chrome=Off";
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        private ReportViewerInNewWindow reporViewerPart = null;
        public ReportViewerInNewWindow ReportViewerPart
        {
            get
            {
                // Created once and then reused, so every caller of ReportViewerPart works with the
                // same instance bound to this page.
                if (reporViewerPart == null)
                {
                    reporViewerPart = new ReportViewerInNewWindow(this);
                }

                return reporViewerPart;
            }
        }
    }
}
