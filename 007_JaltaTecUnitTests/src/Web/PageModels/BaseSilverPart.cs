/*
 * Adds to the component wrapper the part's inner SilverPartSection element, a Header created on
 * demand, and a check of the data-container-type attribute.
 */
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels;

public abstract class BaseSilverPart : BasePageControl
{
    protected IWebElement? silverPartSection;
    private Header? header = null;

    protected BaseSilverPart(BasePage page, string componentId)
        : base(page, componentId)
    {
        // The ?. operator leaves the section null when there is no layout element, instead of
        // throwing.
        silverPartSection = SilverPartLayoutElement?.FindElementSafe(By.ClassName("SilverPartSection"));
    }
    
    public Header Header
    {
        get
        {
            // The Header is built on first access from the driver and the layout element, then
            // reused.
            if (header == null)
            {
                header = new Header(_driver!, SilverPartLayoutElement!);
            }
            return header;
        }
    }

    public bool IsPartTypeMatching(string partType)
    {
        return SilverPartLayoutElement!.GetAttribute("data-container-type").Equals(partType); 
    }
}
