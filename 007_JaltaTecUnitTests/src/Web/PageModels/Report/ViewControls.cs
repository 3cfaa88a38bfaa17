/*
 * Declares grid paging moves and the first and last page targets.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    public enum GridNavigation
    {
	    Next,
	    Previous,
	    FirstPage,
	    LastPage
    }
    /// <summary>
    /// Here FirstPage is 0 and LastPage is 1, while in GridNavigation they are 2 and 3, so a cast
    /// between the two changes meaning.
    /// </summary>
    public enum GridPage
    {
	    FirstPage,
	    LastPage
    }
}
