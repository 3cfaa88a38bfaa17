/*
 * Models the mobile top bar. The constructor locates the header and its title, folder and actions
 * controls once, then exposes the title text, a waiting title assertion, and clicks on the two
 * controls.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileTopBar : BasePage
    {
        private IWebElement header;
        private IWebElement title;
        private IWebElement folderDec;
        private IWebElement actionDec;

        public MobileTopBar(BasePage page) : base(page)
        {
            // The child elements below are searched within this header, so they are tied to the
            // header found at construction.
            header = FindElementByCss(".ui-header", true);
            title = header.FindElementSafe(By.ClassName("ui-title"));
            folderDec = header.FindElementSafe(By.Id("dec-folder-button"));
            actionDec = header.FindElementSafe(By.Id("dec-actions"));
        }

        public string HeaderTitle => title.Text;

        public void AssertHeaderTitle(string expectedTitle, string failMessage, int timeout = 5)
        {
            bool result = false;
            // Equals is exact and case-sensitive; HeaderTitle re-reads the title text on each
            // poll.
            WaitUntil(() => result = HeaderTitle.Equals(expectedTitle), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($@"{failMessage}. Expected title as - {expectedTitle}, but getting- {HeaderTitle}");
        }

        public void ClickOnFolderDec()
        {
            // Waits up to 5 seconds for the folder control to be displayed before clicking, unlike
            // ClickOnActionDec, which clicks at once.
            WaitUntil(() => folderDec.Displayed, TimeSpan.FromSeconds(5));
            folderDec.Click();
        }

        public void ClickOnActionDec()
        {
            actionDec.Click();

        }
    }
}
