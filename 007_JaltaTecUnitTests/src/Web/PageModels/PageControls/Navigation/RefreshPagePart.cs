/*
 * Page model for a refresh-page action control. Besides the shared button selectors and label
 * reading, it locates the refresh element by an id containing RefreshPagePart_ and checks its
 * horizontal and vertical alignment within the part's layout element, throwing a
 * FrameworkAssertion that names the expected alignment on a mismatch.
 */
using OpenQA.Selenium;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {

    public class RefreshPagePart : BasePageActionControl {
        public RefreshPagePart(BasePage page, String componentId) : base(page, componentId) { }

        protected override string PrimaryActionTypeCssSelector {
            get { return ".ActionsPrimary .dp-primary-action-button"; }
        }

        protected override string SecondaryActionTypeCssSelector {
            get { return ".ActionsSecondary .dp-secondary-action-button"; }
        }

        private IWebElement refreshControl = null;
        /// <summary>
        /// The cached element is searched for again when missing, stale or hidden; IsStale is
        /// tested before Displayed so Displayed is never read from a detached element.
        /// </summary>
        private IWebElement RefreshControl {
            get {
                if (refreshControl == null || refreshControl.IsStale() || !refreshControl.Displayed)
                    refreshControl = SilverPartLayoutElement.FindElement(By.CssSelector("[id*='RefreshPagePart_']"));
                return refreshControl;
            }
        }

        public override String Text {
            get {
                // Button types read the value attribute; other types read the visible text,
                // trimmed.
                return ButtonType == ButtonType.Button ?
                         ActionControl().GetAttribute("value") :
                         ActionControl().Text.Trim();
            }
        }

        /// <summary>
        /// The refresh element's position is judged relative to the part's layout element, so the
        /// expected alignment refers to the part.
        /// </summary>
        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool horizontallyAligned = WebTestsHelper.IsHorizontallyAligned(SilverPartLayoutElement, RefreshControl,alignment);
            if (!horizontallyAligned)
                 throw new FrameworkAssertion(" RefreshControl is not horizontally alligned in given alingment. Expected horizontal alignment as '"+ alignment.ToString() +"'");
        }

          public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool verticallyAligned = WebTestsHelper.IsVerticallyAligned(SilverPartLayoutElement,RefreshControl,alignment);
            if (!verticallyAligned)
                 throw new FrameworkAssertion(" RefreshControl is not Verticallly alligned in given alingment. Expected vertical alignment as'" + alignment.ToString() +"'");
        }
    }
}
