/*
 * Binds a document viewer component by id, adding nothing beyond the base control.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverDocumentViewer : BaseControl
    {
        public SilverDocumentViewer( BasePage page, string componentId ) : base( page, componentId ) 
        {
        }
    }
}
