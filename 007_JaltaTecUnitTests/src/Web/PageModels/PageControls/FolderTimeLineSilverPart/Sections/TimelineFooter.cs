/*
 * Drives the comment box in the folder timeline footer through Selenium: typing comments, adding
 * line breaks, clearing it, reading its value and row count, and picking an entry from a
 * suggestion popup. The footer element is found on first use and cached, and is looked up again
 * once it goes stale. Every action finds the comment box again through that footer, so each call
 * acts on the page as it is at that moment.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections
{
    public class TimelineFooter : BaseSubPage
    {
        private FolderTimelineSilverPart folderTimelineSilverPart;
        /// <summary>
        /// Cached footer element; the Footer getter fills it on first use and replaces it once it
        /// has gone stale.
        /// </summary>
        private IWebElement footer;

        public TimelineFooter(FolderTimelineSilverPart folderTimelineSilverPart) : base(folderTimelineSilverPart)
        {
            this.folderTimelineSilverPart = folderTimelineSilverPart;
        }

        public IWebElement Footer
        {
            get
            {
                // The lookup runs only when nothing is cached or the element has gone stale, so
                // repeated calls reuse one reference.
                if (footer == null || footer.IsStale())
                {
                    WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
                    {
                        // Searched inside the timeline part, not the whole page.
                        footer = folderTimelineSilverPart.FolderTimelinePart.FindElementSafe(By.Id("ah_footer"));
                    });
                }
                return footer;
            }
        }

        public bool IsLoaded()
        {
            if (Footer.Displayed)
                return true;
            return false;
        }

        /// <summary>
        /// Looked up again on every call; a null result becomes a FrameworkAssertion that names the
        /// comment box and fails the test.
        /// </summary>
        private IWebElement GetCommentBox()
        {
            var commentBox = Footer.FindElementSafe(By.Id("ah_addcomment"));
            if (commentBox == null)
                throw new FrameworkAssertion("Fail : Comment Box in footer of Folder timeline is not found");
            return commentBox;
        }

        public void AddComment(string comment)
        {
            GetCommentBox().SendKeys(comment);
            GetCommentBox().SendKeys(Keys.Enter);
        }

        /// <summary>
        /// Types the text, waits up to 8 seconds for the suggestion popup, then selects from it
        /// until the popup goes away.
        /// </summary>
        public void AccountSearch(string comment)
        {
            GetCommentBox().SendKeys(comment);
            var suggetionList = SuggestionList();

            WaitUntil(() =>
            {
                // The check uses the list found on the previous pass. When that list is missing or
                // hidden, the box is cleared and the text typed again, and the list is looked up
                // once more, so the next poll sees the result of the retry.
                var displayed = suggetionList != null && suggetionList.Displayed;

                if (!displayed)
                {
                    GetCommentBox().Clear();
                    GetCommentBox().SendKeys(comment);
                    suggetionList = SuggestionList();
                }

                return displayed;
            }, TimeSpan.FromSeconds(8));


            // Second phase: click the suggestion list and press Enter, repeating for up to 8
            // seconds until the popup is stale or hidden.
            WaitUntil(() =>
            {
                WebTestsHelper.DoSafeFromStaling(new WebDriverWait(_driver, TimeSpan.FromSeconds(10)), () =>
                {
                    // The null-conditional calls skip the click when the list or its inner ul is
                    // absent, but Enter is still sent.
                    suggetionList?.FindElementSafe(By.ClassName("atwho-view-ul"))?.Click();
                    GetCommentBox().SendKeys(Keys.Enter);
                });
                return suggetionList.IsStale() || !suggetionList.Displayed;
            }, TimeSpan.FromSeconds(8));
        }

        public void OnlyAddTextInCommentBox(string text)
        {
            GetCommentBox().SendKeys(text);
        }

        public int GetCommentBoxNumberOfLines()
        {
            // Convert.ToInt32 turns "3" into 3 and a null attribute into 0; non-numeric text
            // throws FormatException.
            var commentboxrows = GetCommentBox().GetAttribute("rows");
            return Convert.ToInt32(commentboxrows);
        }

        public void AddLineToCommentBox()
        {
            // Shift+Enter adds a new line in the box, while the plain Enter in AddComment submits
            // it.
            GetCommentBox().SendKeys(Keys.Shift + Keys.Enter);
        }

        public void ResetCommentBox()
        {
            var commentBox = GetCommentBox();
            // Ctrl+A selects all the text, so the Backspace that follows deletes it in one
            // keystroke.
            commentBox.SendKeys(Keys.LeftControl + "a");
            commentBox.SendKeys(Keys.Backspace);
        }

        public String GetCommentBoxValue()
        {
            return GetCommentBox().GetAttribute("value");
        }

        private IWebElement SuggestionList()
        {
            // Searched across the whole page through the driver, not within the footer.
            return _driver.FindElementSafe(By.ClassName("atwho-container"));
        }
    }
}
