/*
 * Gives tests access to a folder's compact tags. It provides the container found by class in the
 * part's layout, a tag control created on first use and reused afterward, the container's
 * label-width attribute, and CSS checks on the container.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    public class CompactTagsPart: BasePageControl
    {
        #region Fields
        IWebElement tagParentContainer = null;
        CompactTagControl compactTag = null;
        #endregion

        #region Constructor
        public CompactTagsPart(BasePage page, string componentId) : base(page, componentId)
        {
            tagParentContainer = SilverPartLayoutElement.FindElementSafe(By.ClassName("SilverCompactTagContainer"));
        }
        #endregion

        #region Methods

        #region Public methods
        public CompactTagControl CompactTag { 
            get {
                // Created once and cached; it uses the driver and the container found in the
                // constructor.
                if(compactTag == null)
                compactTag = new CompactTagControl(_driver, tagParentContainer);
                return compactTag;
            } 
        }

        public string TagContainerWidth
        {
            // Returns the raw attribute string without parsing it into a number.
            get => tagParentContainer.GetAttribute("label-width");
        }

        public void AssertControlStyle(string css, string cssValue, string message)
        {
            AssertCssValue(tagParentContainer, css, cssValue, message);
        }
        #endregion

        #endregion
    }
}
