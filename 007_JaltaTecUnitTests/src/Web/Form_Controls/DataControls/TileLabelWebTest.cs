/*
 * Checks that a tile label control on a running flow form renders with the expected size,
 * visibility, disabled overlay, text, font styling and position. The test logs in, opens a flow
 * through the folder tree and the designer, runs it and waits for the form. It then finds elements
 * by fixed ids and compares their computed CSS values and jQuery offsets with expected literals.
 * Form loading and the presence of the tile label are hard assertions; the later checks are
 * wrapped in exceptionHolder.Execute, and exceptionHolder.Assert is called once at the end.
 */
using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    [FrameworkUnitTestCategory("Form Controls")]
    public class TileLabelWebTest
    {
        /// <summary>
        /// Runs once before the tests in this class, so the Selenium setup is checked before any
        /// browser work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TileLabelTest()
        {
            // The lambda receives the driver; the user name and password are passed as named
            // arguments after it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One 60-second wait is shared by every lookup below.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommand = new FolderTreeCommandHandler(driver);

                // Opens the SimpleFlowTest entry under Unit Tests and UI Testing before the
                // TileLabelFlow designer element is searched.
                folderTreeCommand.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "TileLabelFlow");

                IWebElement runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

                runFlowButton.Click();
                IWebElement formViewContainer = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible", false);

                FrameworkUnitTestAssertion.AssertNotNull(formViewContainer, "Form is not loaded.");
                // Assertions made before this point end the test on failure; the checks after it
                // go through exceptionHolder.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

               IWebElement tilelabel = waitableDriver.GetElementByCssSelector(".SilverTileLabel-1:visible", false);

                FrameworkUnitTestAssertion.AssertNotNull(tilelabel, "Fail : 'Tilelabel' not found on the form");

                // The tile label, the hidden control and the disabled control are each found by a
                // fixed element id on the flow's form.
                IWebElement tilelabelrender = waitableDriver.GetElementByCssSelector("#241ee171-95d1-4b92-8b09-f428d394d21f", false);

                string tilelabelheight = tilelabelrender.GetCssValue("height");

                // Computed sizes come back as pixel strings, and the test compares the exact text,
                // so a value such as '200.5px' fails.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(tilelabelheight == "200px", "Fail :  'Tilelabel' height is not correct. Expected ='200px' but Getting = '{0}' ", tilelabelheight));

                string tilelabelwidth = tilelabelrender.GetCssValue("width");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(tilelabelwidth == "420px", "Fail : 'Tilelabel' width is not correct. Expected ='420px' but Getting = '{0}' ", tilelabelwidth));

                IWebElement visibilityattrvalue = waitableDriver.GetElementByCssSelector("#925b5547-59d0-4c17-8334-a7939c98909e", false);
                
                // Only 'collapse' passes; 'hidden' or 'visible' both fail.
                string Notvisible = visibilityattrvalue.GetCssValue("visibility");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(Notvisible == "collapse", "Fail : 'Tilelabel' expected to be hidden but it is visible. Expected visibility : collapse, but getting: visibility : {0}", Notvisible));

                // The disabled state is checked only through the presence of a .ControlOverlay
                // element inside the control.
                IWebElement enabledattrvalue = waitableDriver.GetElementByCssSelector("#bbb6748c-9dad-4322-bcef-737f306f5e0d .ControlOverlay", false);
                
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(enabledattrvalue, "Fail : 'Tilelabel' is expected to be disable, but it is enabled."));

                // jQuery's :contains matches the text anywhere inside the span, so a span with
                // more text around the address also matches.
                IWebElement displayedText = waitableDriver.GetElementByCssSelector("span.labelSpan:contains('admin@tests.example')", false);

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(displayedText, "Fail : 'admin@tests.example' value as TileData>Text on tile source file not render on the Data>Tilelabel on form "));

                string fontcolor = displayedText.GetCssValue("color");

                // The color must match the exact rgba string, including the spacing and the alpha
                // of 1.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(fontcolor == "rgba(255, 0, 0, 1)", "Fail :Text font color is not applied correctly.Expected:'rgba(255, 0, 0, 1)' but getting:'{0}'", fontcolor));

                string fontfamily = displayedText.GetCssValue("font-family");

                // Only a case-insensitive substring is required, so a computed font stack such as
                // "Comic Sans MS", cursive passes.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(fontfamily.IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1, "Fail :Text font is not applied correctly.Expected:'Comic Sans MS' but getting:'{0}'", fontfamily));

                string fontsize = displayedText.GetCssValue("font-size");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(fontsize == "30px", "Fail :Text font size is not applied correctly.Expected:'30px' but getting:'{0}'", fontsize));

                // offset() gives coordinates relative to the document. Each left edge is passed
                // through Convert.ToInt32, which rounds, so values of 120.4 and 119.6 both become
                // 120 and pass.
                object tileLabelposition = driver.ExecuteScript("return $(\"#241ee171-95d1-4b92-8b09-f428d394d21f\").offset().left");

                object textLabelPosition = driver.ExecuteScript("return $(\"span.labelSpan:contains('admin@tests.example')\").offset().left");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToInt32(tileLabelposition) == Convert.ToInt32(textLabelPosition), "Fail : Expected: Same Horizontal align of text and tilelabel but getting postion of text {0} and tilelabel {1}", textLabelPosition, tileLabelposition));

                // The same rounding comparison on the top edges; together the two checks expect
                // the text to start at the tile label's top-left corner.
                object tileLabelposition1 = driver.ExecuteScript("return $(\"#241ee171-95d1-4b92-8b09-f428d394d21f\").offset().top");

                object textPosition = driver.ExecuteScript("return $(\"span.labelSpan:contains('admin@tests.example')\").offset().top");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToInt32(tileLabelposition1) == Convert.ToInt32(textPosition), "Fail : Expected: Same Vertical align of text and tilelabel but getting position of text {0} and tilelabel {1}", textPosition, tileLabelposition1));

                // Called after every wrapped check, so that all of them have run before the result
                // is reported.
                exceptionHolder.Assert();
            }, userName: "admin@tests.example", password: "admin");
        }
    }
}
