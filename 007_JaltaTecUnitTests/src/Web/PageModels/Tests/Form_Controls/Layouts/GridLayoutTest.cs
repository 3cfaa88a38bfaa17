/*
 * Checks the rendered layout of the grid test flow through GridLayouTestPage. The one-time setup
 * checks the Selenium configuration before any test runs. The test first checks the sub-grid's
 * computed background colour. It then asserts each control's position through the grid that holds
 * it: SubGrid for the two labels, the text box and the drop-down, and Grid for the sub-grid
 * container and the rest.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    [FrameworkUnitTestCategory("Form Controls", "Layouts", "Grid Layout")]
    [TestFixture]
    public class GridLayoutTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ControlSizeTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var testPage = new GridLayouTestPage(driver);

                var subGridDesiredBackgroundColor = @"rgba(214, 227, 255, 1)";
                // GetCssValue returns the computed colour as a string and Equals compares it
                // exactly, so the same colour in another notation would not match; a mismatch
                // throws with both values in the message.
                var subGridBackgroundColor = testPage.SubGrid.GridContainer.GetCssValue("background-color");
                if (!subGridBackgroundColor.Equals(subGridDesiredBackgroundColor))
                    throw new System.Exception("Sub grid background was " + subGridBackgroundColor +
                                               ", expected " + subGridDesiredBackgroundColor);

                testPage.Grid.AssertControlPosition("SubGrid", testPage.SubGrid.GridContainer,
                    20, 15,
                    493, 167);

                // The sub-grid children's numbers chain: each second value is the previous second
                // plus fourth value (0+42=42, 42+41=83, 83+42=125), and 125+42=167 equals the
                // fourth value given for the sub-grid itself.
                testPage.SubGrid.AssertControlPosition("TextBoxLabel", testPage.TextBoxLabel,
                   0, 0,
                   247, 42);

                testPage.SubGrid.AssertControlPosition("TextBox", testPage.TextBox,
                    0, 42,
                    493, 41);

                testPage.SubGrid.AssertControlPosition("DropDownLabel", testPage.DropDownLabel,
                    0, 83,
                    370, 42);

                testPage.SubGrid.AssertControlPosition("DropDown", testPage.DropDown,
                    0, 125,
                    493, 42);

                testPage.Grid.AssertControlPosition("TextArea", testPage.TextArea,
                    20, 242,
                    493, 116);

                testPage.Grid.AssertControlPosition("DatePicker", testPage.DatePicker,
                    528, 368,
                    252, 40);

                // CheckBox shares its second value 368 with DatePicker, and 135+378=513 equals the
                // sub-grid's 20+493; CancelButton and GoButton repeat the first and third values
                // of CheckBox and DatePicker at second value 545.
                testPage.Grid.AssertControlPosition("CheckBox", testPage.CheckBox,
                    135, 368,
                    378, 40);

                testPage.Grid.AssertControlPosition("CancelButton", testPage.CancelButton,
                    135, 545,
                    378, 40);

                testPage.Grid.AssertControlPosition("GoButton", testPage.GoButton,
                    528, 545,
                    252, 40);
            });
        }

    }
}
