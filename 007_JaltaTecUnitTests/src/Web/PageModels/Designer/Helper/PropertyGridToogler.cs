/*
 * Property grid toggles, of which Properties is the only member.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Designer.Helper
{
    public enum PropertyGridToogler
    {
        Properties
    }
}
