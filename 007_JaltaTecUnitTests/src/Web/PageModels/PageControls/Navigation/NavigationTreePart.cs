/*
 * Wraps the navigation tree part of a page. The constructor finds the tree container div inside
 * the part's layout element once, then builds the folder tree view and the navigation tree over
 * that same div, so every member here works against the element found at construction.
 */
using System;
using System.Drawing;
using OpenQA.Selenium;

using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {
    public class NavigationTreePart : BaseSilverPart {
        public TreeView FolderTree = null;
        public NavigationTree NavigationTree = null;

        private IWebElement navigationTreeDiv;

        public NavigationTreePart(BasePage page, string componentId) : base(page, componentId) {
            navigationTreeDiv = FindElementByCss(SilverPartLayoutElement, ".NavigationTreeContainerDiv", true);
            FolderTree = new TreeView(_driver, navigationTreeDiv);
            NavigationTree = new NavigationTree(_driver, FolderTree, navigationTreeDiv);
        }

        /// <summary>
        /// Reports the container div's size, not that of the whole layout element.
        /// </summary>
        public override System.Drawing.Size Size {
            get { return navigationTreeDiv.Size; }
        }

        /// <summary>
        /// Looked up again on each access, so display checks and clicks use the current button.
        /// </summary>
        private IWebElement NavigationButton { get { return navigationTreeDiv.FindElementSafe(By.ClassName("btnNavigate")); } }
        public bool IsNavigationButtonDisplayed { get { return NavigationButton.Displayed; } }
        public void ClickOnNavigationButton() { NavigationButton.Click(); }

        /// <summary>
        /// The style is checked on the inner jstree-foldertree element, not the container div, so
        /// expected values must be the tree's own.
        /// </summary>
        public override void AssertCssStyle(string css, string cssValue, String message) {
            IWebElement treeViewDiv = navigationTreeDiv.FindElementSafe(By.ClassName("jstree-foldertree"));
            AssertCssValue(treeViewDiv, css, cssValue, message);
        }
    }
}
