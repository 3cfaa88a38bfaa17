/*
 * Date picker page model that extends the common picker with its own input selector, an
 * invalid-date tooltip check and a style assertion on the calendar icon container.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverDatePicker : CommonDatePicker
    {
        public SilverDatePicker( BasePage page ) : base( page )
        {
        }

        public SilverDatePicker( BasePage page, string componentId ) : base( page, componentId ) 
        {
        }

        public override string CssSelector => "input.datepicker-input";

        public override bool ToolTipHasInvalidDateFormatSuggestion()
        {
            // Only the first suggestion line is compared, and it must equal "Invalid Date"
            // exactly.
            return DateControl.SuggestionTooltip.GetSuggestion()[0] == "Invalid Date" ;
        }

        public void AssertCalendarIconStyle(string cssProp, string value, string msg)
        {
           AssertStyle(cssProp, value, msg, ControlLayoutElement.FindElement(By.ClassName("datepicker-icon-container")));
        }
    }
}
