/*
 * Page model for a collapsible header panel found by the ".dp-header-panel" selector inside the
 * layout's root element. The container is located once in the constructor. The header, title, body
 * and collapse button are looked up again from it on every access, so each call reads the current
 * page. Assertions compare size, title text and CSS values, and throw Exception on a mismatch.
 * IsCollapsed and AssertHeaderTitle poll through WaitUntil for up to the given number of seconds.
 * Dropping onto this layout is not supported.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverHeaderPartContainer : BaseLayout
    {
        IWebElement headerContainer;
        public SilverHeaderPartContainer(BasePage page, String componentId) : base(page, componentId)
        {
            headerContainer = FindElementByCss(ControlLayoutElement, ".dp-header-panel", true);
           
        }

        private IWebElement GetHeader()
        {
            return headerContainer.FindElementSafe(By.ClassName("dp-header-panel__header"));
        }
        private IWebElement HeaderTitle => GetHeader().FindElementSafe(By.ClassName("dp-header-panel__title"));
        private IWebElement GetBody()
        {
            return FindElementByCss(headerContainer, ".dp-header-panel__body", true);
        }
        private IWebElement GetCollapseButton()
        {
            return headerContainer.FindElementSafe(By.ClassName("dp-header-panel__collapse"));
        }

        public void ClickOnCollapseButton()
        {
            GetCollapseButton().Click();
        }

        public Boolean IsCollapsed(int timeout = 5)
        {
            var result = false;
            // The panel counts as collapsed only when the body has the "hidden" class and is also
            // not displayed. The lambda stores its last evaluation in result, and that value is
            // what the method returns.
            WaitUntil(() => result = GetBody().HasClass("hidden") && !GetBody().Displayed,
                TimeSpan.FromSeconds(timeout));
            return result;
        }


        public void AssertControlSize(Size controlSize)
        {
            // Exact pixel equality on both axes, with no tolerance, unlike the ±2 px checks used
            // by the stack and split layouts.
            if (GetBody().Size.Height != controlSize.Height || GetBody().Size.Width != controlSize.Width)
            {
                throw new Exception(String.Format("Control is not loaded in correct size,"
                    + " TabPanel's Size = 'Height - {0} and width - {1}, Control's Size = 'Height - {2} and width {3}",
                    GetBody().Size.Height, GetBody().Size.Width, controlSize.Height, controlSize.Width));
            }
        }
        /// <summary>
        /// Any drop onto this layout throws.
        /// </summary>
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }

        public void AssertHeaderTitle(String title, int timeout = 5)
        {
            var result = false;
            // string.Equals is an exact, case-sensitive match, so "Title" and "title " both fail
            // against "Title ".
            WaitUntil(() => result = HeaderTitle.Text.Equals(title),
                TimeSpan.FromSeconds(timeout));
            // result holds the outcome of the final poll. The message reads the title text again
            // at throw time, so it shows the current text.
            if (!result)
            {
                throw new Exception(" Header title is not matching, expected '" + title + "' but getting '" +
                                     HeaderTitle.Text + "'.");
            }
        }

        public void AssertContentStyle(String css, String cssValue, String message)
        {
            AssertCssValue(GetBody(), css, cssValue, message);
        }

        public void AssertHeaderStyle(String css, String cssValue, String message)
        {
            AssertCssValue(GetHeader(), css, cssValue, message);
        }

        /// <summary>
        /// Reports the result as a bool instead of throwing, so the caller decides how to fail.
        /// </summary>
        public bool HeaderTitleHasFontFamily(string fontFamily)
        {
            return HasFontFamily(HeaderTitle, fontFamily);
        }

        public void AssertHeaderTitleStyle(String css, String cssValue, String message)
        {
            AssertCssValue(HeaderTitle, css, cssValue, message);
        }

    }
}
