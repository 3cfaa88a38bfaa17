/*
 * Drives a browser through Selenium to check how canvas layout containers render and behave in a
 * running flow form. Each test method logs in through WebTestRunner.LoginUserAndRunTest, opens the
 * Layouts folder, runs the SimpleCanvasFlow designer element and finds form elements by CSS
 * selectors built from fixed section ids. Each check goes through the Execute method of one
 * ExceptionHolder, and that holder's Assert is the last step of every run. The checks cover
 * visibility driven by typed text, an overlay on a dependent canvas, computed CSS styles, size
 * sums standing for scroll bars, image backgrounds, and grids, stacks and tabs nested in canvases.
 */
using System.Collections.ObjectModel;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// NUnit fixture with no fields. Each test body builds its own wait object, folder tree handler
    /// and ExceptionHolder inside the lambda it passes to WebTestRunner, so nothing carries over
    /// between tests.
    /// </summary>
    [TestFixture]
    public class CanvasContainerWebTest
    {
        /// <summary>
        /// NUnit runs a [OneTimeSetUp] method once, before any test of the fixture.
        /// WebTestsHelper.CheckIfSelenimumIsConfigured is therefore called a single time per
        /// fixture run, not before each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Simple Canvas Container Testcases
        /// <summary>
        /// Checks three things. A first canvas appears and disappears as the text in a visibility
        /// textbox changes. A second canvas has no control overlay while the first is shown and
        /// exactly one while it is hidden. The first canvas' border and background styles match
        /// fixed computed values. The typed text goes admin, then admi after one Backspace, then
        /// admin again after Clear, so the style and child checks run with the first canvas shown.
        /// </summary>
        [Test]
        public void SimpleCanvasTest()
        {
            // The lambda is the test body and receives the driver that every lookup and script
            // call below uses. The user name and password go in as named arguments alongside it.
            WebTestRunner.LoginUserAndRunTest
                (
                    (driver) =>
                    {
                        // Selenium WebDriverWait with a 60-second timeout. The same object is
                        // handed to every lookup helper below, so any limit on how long those
                        // lookups wait comes from it.
                        var waitAMoment = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        FolderTreeCommandHandler navigateComposite = new FolderTreeCommandHandler(driver);
                        // The chained calls name the path Unit Tests, then UI Testing, then
                        // Layouts in the folder tree, and Execute is called on the end of the
                        // chain. The designer search that follows looks for its element after this
                        // path has been opened.
                        navigateComposite.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                        // SimpleCanvasFlow is searched for and clicked in the designer. Its Run
                        // Flow action is then fetched by name and clicked, which starts the form
                        // that every later selector looks in.
                        WebElementHelper.SearchAndClickDesignerElement(driver, waitAMoment, "SimpleCanvasFlow");
                        var click = WebElementHelper.GetBaseFlowActionElementByActionName(waitAMoment, "Run Flow");
                        click.Click();

                        // One holder for all checks of this run. Nothing is settled until
                        // exceptionHolder.Assert at the end of the lambda, so any new check
                        // belongs inside an Execute call and before that Assert.
                        var exceptionHolder = new ExceptionHolder();

                        // The rendered form is the div whose showing attribute equals form. It is
                        // looked up right after Run Flow is clicked and before any field inside it
                        // is touched.
                        IWebElement formElement = waitAMoment.GetElementByCssSelector("div[showing=form]");
                        exceptionHolder.Execute(() =>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                        });

                        // string.Format with no arguments and no braces returns its text
                        // unchanged, so this is a fixed selector for the text input inside the
                        // section with that id.
                        IWebElement visibilityTextbox = waitAMoment.GetElementByCssSelector(string.Format("section#a4d14678-db83-47f0-8314-f5a8b5100e94 input[type='text']"));
                        exceptionHolder.Execute(() =>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox, string.Format("Fail : Visibility textbox element not found on the form."));
                        });
                        //Type admin so that canvas container will become visible
                        visibilityTextbox.SendKeys("admin");
                        // SendKeys returns once the keys are typed, and the visibility read
                        // through ExecuteScript below does not wait. This one-second pause gives
                        // the form time to react to the text before its state is read.
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        var firstCanvasId = "b926ad8a-26d2-4b06-a98a-e3de2e34da82";
                        // The canvas is the descendant div whose data-layout-element-name
                        // attribute is Canvas, inside the section with firstCanvasId. This element
                        // is kept and reused for the CSS style checks at the end of the test.
                        IWebElement firstCanvasContainer = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", firstCanvasId));
                        exceptionHolder.Execute(() =>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstCanvasContainer, 
                                                                string.Format("Fail : First Canvas container not found on form.", firstCanvasId));
                        });

                        // Runs jQuery in the page and returns the section's computed visibility as
                        // an object. The visibility rule is checked on the section, not on the
                        // canvas div inside it.
                        object sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", firstCanvasId));
                        exceptionHolder.Execute(()=> 
                        {
                            // Convert.ToString turns a null script result into an empty string. A
                            // missing section, or a script that returns nothing, therefore fails
                            // this comparison instead of throwing.
                            FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible", 
                                                              string.Format("Fail : 'First Canvas' expected to be visible but it is hide."));
                        });

                        // The element found by this id is searched for overlays twice: once here
                        // and again after the Backspace below. Both overlay counts therefore come
                        // from the same element reference.
                        var secondCanvasId = "3579cc4f-5313-4d34-a935-54708e835208";
                        // Find second canvas before visibility change event execution (Before Canvas overlay deactivation )
                        IWebElement secondCanvas = driver.FindElement(By.Id(secondCanvasId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondCanvas,  string.Format("Fail : Second Canvas not found on the form."));
                        });
                        // FindElements returns an empty collection instead of throwing when
                        // nothing matches, so a count of zero is a normal result. Overlays are
                        // looked for only among descendants of the second canvas.
                        ReadOnlyCollection<IWebElement> canvasOverlay = waitAMoment.UntilWithoutTimeout((d) => { return secondCanvas.FindElements(By.CssSelector("div.ControlOverlay")); });
                        exceptionHolder.Execute(()=> 
                        {
                            // While the first canvas is visible, the second canvas must carry no
                            // div.ControlOverlay. Finding even one overlay fails this check.
                            FrameworkUnitTestAssertion.Assert(canvasOverlay.Count == 0
                                                                                  ,string.Format("Fail : 'Second Canvas' is expected to be enabled, but it is disabled."));
                        });
                        // Now deactivate first canvas and verify
                        visibilityTextbox.SendKeys(Keys.Backspace);
                        // One Backspace turns admin into admi. After the pause, the first canvas
                        // section is expected to collapse and the second canvas to gain an
                        // overlay.
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        // Same script as before. The expected value is collapse, not hidden, so a
                        // section hidden with any other visibility value fails the check.
                        sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", firstCanvasId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse"
                                                                                          , string.Format("Fail : 'First Canvas' expected to be hide but it is visible."));
                        });                       
                        // Re-queries descendants of the element captured before the text changed,
                        // so the overlay has to appear inside that same element. If the page had
                        // replaced that element, Selenium would raise a stale element error here
                        // instead of returning a count.
                        canvasOverlay = waitAMoment.UntilWithoutTimeout((d) => { return secondCanvas.FindElements(By.CssSelector("div.ControlOverlay")); });
                        exceptionHolder.Execute(()=> 
                        {
                            // Exactly one overlay is required. A count of zero fails, and so does
                            // a count of two or more.
                            FrameworkUnitTestAssertion.Assert(canvasOverlay.Count == 1
                                                                                  , string.Format("Fail : 'Second Canvas' is expected to be disable, but it is enabled."));
                        });
                        // Re-Activate first canvas
                        visibilityTextbox.Clear();
                        // Clear empties the field first, so the text becomes admin again rather
                        // than admiadmin. This shows the first canvas again, so its child controls
                        // can be found and its styles read.
                        visibilityTextbox.SendKeys("admin");
                        // Same one-second pause as before, so the first canvas is shown again
                        // before its children are looked up.
                        Thread.Sleep(TimeSpan.FromSeconds(1));


                        // Each of the three child controls of the first canvas is found by its own
                        // section id plus a class or input type. Only their presence is checked in
                        // this test.
                        var locationIdOfTextbox = "8ae43023-1686-47c2-8b65-616e08493f83";
                        IWebElement textboxElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} input[type='text']", locationIdOfTextbox));
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(textboxElementInsideFirstCanvas, string.Format("Fail : 'Textbox element inside first canvas not found.'"));
                        });

                        var locationIdOfDatePicker = "80204fed-ea2d-4e10-baab-120ef9b03ced";
                        IWebElement datePickerElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.DatepickContainermain", locationIdOfDatePicker));
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(datePickerElementInsideFirstCanvas, string.Format("Fail : 'Datepicker inside first canvas not found.'"));
                        });


                        var locationIdOfCheckbox = "43596e6a-1e9e-413a-ae54-6b1b0634a95c";
                        IWebElement checkboxElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.SilverCheckBox", locationIdOfCheckbox));
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxElementInsideFirstCanvas, string.Format("Fail : 'Checkbox inside first canvas not found.'"));
                        });
                        // Verify that all canvas style related properties are applied properly 
                        var borderTopStyle = firstCanvasContainer.GetCssValue("border-top-style");

                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.Assert(borderTopStyle == "solid"
                                                                        , string.Format("Border-Top-Style is not applied correctly. Expected:'{0}', but getting:{1}", "solid", borderTopStyle));
                        });                        
                        // GetCssValue returns the computed value as a string, and the check is
                        // exact string equality. The expected color therefore has to be written in
                        // rgba form, with its spaces, exactly as the browser reports it.
                        var borderTopColor = firstCanvasContainer.GetCssValue("border-top-color");
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.Assert(borderTopColor == "rgba(128, 0, 0, 1)"
                                                                        , string.Format("Border-Top-Color is not applied correctly. Expected:'{0}', but getting:{1}", "rgba(128, 0, 0, 1)", borderTopColor));
                        });

                        // Compared as text with the px suffix, so a value in any other form, such
                        // as 5.0px, does not match.
                        var borderTopWidth = firstCanvasContainer.GetCssValue("border-top-width");

                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.Assert(borderTopWidth == "5px"
                                                                        , string.Format("Border-Top-Width is not applied correctly. Expected:'{0}', but getting:{1}", "5px", borderTopWidth));
                        });
                        
                        // Read from the same firstCanvasContainer element that was found before
                        // the text changes. The element is not fetched again after the first
                        // canvas is hidden and shown.
                        var backgroundColor = firstCanvasContainer.GetCssValue("background-color");
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.Assert(backgroundColor
                                                                   == "rgba(227, 209, 241, 1)"
                                                                        , string.Format("BackGround-color is not applied correctly. Expected:'{0}', but getting:{1}",
                                                                                                             "rgba(227, 209, 241, 1)", backgroundColor));
                        });

                        // Last step of the test body. It comes after every Execute call, so every
                        // check above is attempted before the holder is asked to assert.
                        exceptionHolder.Assert();
                    },
                    userName: "admin@company.example",
                    password: "PASSWORD_PLACEHOLDER"
                    );
        }
        #endregion

        #region Canvas With Height,Width and Overflow Styling Testcases
        /// <summary>
        /// Checks that the first canvas is larger than its three children in both height and width.
        /// It also checks that the second canvas is shorter, and the third narrower, than their
        /// children laid end to end. The failure messages read these results as no scroll bar, a
        /// vertical scroll bar and a horizontal one. Setup matches SimpleCanvasTest up to typing
        /// admin, so the first canvas is shown before it is measured.
        /// </summary>
        public void CanvasOverflowTest()
        {
            WebTestRunner.LoginUserAndRunTest
                (
                    (driver) =>
                    {
                        // Same wait, navigation and Run Flow steps as in SimpleCanvasTest.
                        var waitAMoment = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        FolderTreeCommandHandler navigateComposite = new FolderTreeCommandHandler(driver);
                        navigateComposite.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                        WebElementHelper.SearchAndClickDesignerElement(driver, waitAMoment, "SimpleCanvasFlow");
                        var click = WebElementHelper.GetBaseFlowActionElementByActionName(waitAMoment, "Run Flow");
                        click.Click();

                        var exceptionHolder = new ExceptionHolder();

                        IWebElement formElement = waitAMoment.GetElementByCssSelector("div[showing=form]");
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
                        });
                        
                        IWebElement visibilityTextbox = waitAMoment.GetElementByCssSelector(string.Format("section#a4d14678-db83-47f0-8314-f5a8b5100e94 input[type='text']"));
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox, string.Format("Fail : Visibility textbox element not found on the form."));
                        });
                        
                        visibilityTextbox.SendKeys("admin");
                        // The pause follows typing admin. Sizes are read once and kept, so the
                        // first canvas has to be shown before it is measured.
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        var firstCanvasId = "b926ad8a-26d2-4b06-a98a-e3de2e34da82";
                        IWebElement firstCanvasContainer = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", firstCanvasId));
                        // Size is read once and its int values are stored, so later layout changes
                        // do not affect the comparisons. This height and width are the limits the
                        // child sums below are tested against.
                        var heightOfFirstCanvas = firstCanvasContainer.Size.Height;
                        var widthOfFirstCanvas = firstCanvasContainer.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstCanvasContainer, string.Format("Fail : First Canvas container not found on form.", firstCanvasId));
                        });

                        var locationIdOfTextbox = "8ae43023-1686-47c2-8b65-616e08493f83";
                        // The first canvas' children are measured on the inner elements these
                        // selectors match (the text input, div.DatepickContainermain and
                        // div.SilverCheckBox), not on their sections.
                        IWebElement textboxElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} input[type='text']", locationIdOfTextbox));
                        var heightTextbox = textboxElementInsideFirstCanvas.Size.Height;
                        var widthTextbox = textboxElementInsideFirstCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(textboxElementInsideFirstCanvas, string.Format("Fail : 'Textbox element inside first canvas not found.'"));
                        });

                        var locationIdOfDatePicker = "80204fed-ea2d-4e10-baab-120ef9b03ced";
                        IWebElement datePickerElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.DatepickContainermain", locationIdOfDatePicker));
                        var heightDatePicker = datePickerElementInsideFirstCanvas.Size.Height;
                        var widthDatePicker = datePickerElementInsideFirstCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(datePickerElementInsideFirstCanvas, string.Format("Fail : 'Datepicker inside first canvas not found.'"));
                        });

                        var locationIdOfCheckbox = "43596e6a-1e9e-413a-ae54-6b1b0634a95c";
                        IWebElement checkboxElementInsideFirstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.SilverCheckBox", locationIdOfCheckbox));
                        var heightCheckbox = checkboxElementInsideFirstCanvas.Size.Height;
                        var widthCheckbox = checkboxElementInsideFirstCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxElementInsideFirstCanvas, string.Format("Fail : 'Checkbox inside first canvas not found.'"));
                        });
                        // Heights and widths of the same three children are both summed, as if the
                        // children were laid end to end in each direction. For example, heights of
                        // 30, 34 and 20 give 84, which passes against a canvas 200 pixels high. A
                        // sum equal to the canvas height fails, because the check uses strict
                        // less-than.
                        var totalHeightOfElementsInsideFirstCanvas = heightTextbox + heightDatePicker + heightCheckbox;
                        var totalWidthOfElementsInsideFirstCanvas = widthTextbox + widthDatePicker + widthCheckbox;

                        // For the first canvas, "no scroll bar" is represented by the summed child
                        // height being strictly below the canvas height read earlier.
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.Assert(totalHeightOfElementsInsideFirstCanvas< heightOfFirstCanvas, 
                                string.Format("Fail : There should be no scroll bar to present. Canvas height is '{0}' and total height of elements inside canvas is '{1}'. ", 
                                heightOfFirstCanvas, 
                                totalHeightOfElementsInsideFirstCanvas));
                        });
                        exceptionHolder.Execute(()=>
                        {
                            // The width sum is compared with "<" here, like the height
                            // comparison above.
                            FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInsideFirstCanvas < widthOfFirstCanvas, 
                                string.Format("Fail : There should be no scroll bar to present. Canvas width is '{0}' and total width of elements inside canvas is '{1}'.", 
                                widthOfFirstCanvas, 
                                totalWidthOfElementsInsideFirstCanvas));

                        });


                        // Only the second canvas' height is kept, because vertical overflow is the
                        // only thing checked for it.
                        var secondCanvasId = "3579cc4f-5313-4d34-a935-54708e835208";
                        // SimpleCanvasTest found the second canvas by element id. Here it is the
                        // canvas div inside the section with that id, and that div is what gets
                        // measured.
                        IWebElement secondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", secondCanvasId));
                        var heightOfSecondCanvas = secondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondCanvas, string.Format("Fail : Second Canvas not found on the form."));
                        });


                        // For the second and third canvases, each child is measured on its whole
                        // section element, because the selector is the section id with nothing
                        // after it.
                        var locationIdOfSecondcanvasLabel = "c5af0c9d-dec4-45b7-99bd-cb6dd45a872d";
                        IWebElement labelInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", locationIdOfSecondcanvasLabel));
                        var heightLabelInsideSecondCanvas = labelInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(labelInsideSecondCanvas, string.Format("Fail : Label inside second canvas not found."));
                        });

                        var locationIdOfSecondcanvasDateTimePicker = "e61f64b3-13e8-451e-8cbd-150a09ef2f97";
                        IWebElement dateTimePickerInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", locationIdOfSecondcanvasDateTimePicker));
                        var heightDateTimePickerInsideSecondCanvas = dateTimePickerInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(dateTimePickerInsideSecondCanvas, string.Format("Fail : Datetime picker inside second canvas not found."));
                        });

                        var locationIdOfSecondcanvasTextbox = "f95d70c5-80c5-4639-9cc7-fcadd3fc6912";
                        IWebElement textboxInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}",locationIdOfSecondcanvasTextbox));
                        var heightTextboxInsideSecondCanvas = textboxInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(textboxInsideSecondCanvas, string.Format("Fail : Textbox inside second canvas not found."));
                        });
                        var locationIdOfSecondcanvasDropdownList = "3d1b5b74-f614-4703-b087-5ee3d18fcb8b";
                        IWebElement dropDownListInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", locationIdOfSecondcanvasDropdownList));
                        var heightDropDownListInsideSecondCanvas = dropDownListInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(dropDownListInsideSecondCanvas, "Fail : Dropdown list inside second canvas not found.");
                        });

                        var locationIdOfSecondcanvasCheckbox = "6b23eb97-d9f6-4e71-990a-f5fe919d42a9";
                        IWebElement checkboxInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", locationIdOfSecondcanvasCheckbox));
                        var heightCheckboxInsideSecondCanvas = checkboxInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideSecondCanvas, string.Format("Fail : Checkbox inside second canvas not found."));
                        });

                        var locationIdOfSecondcanvasCalendar = "966dd759-b1ce-4efd-839a-68e3e9864331";
                        IWebElement calendarInsideSecondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", locationIdOfSecondcanvasCalendar));
                        var heightCalendarInsideSecondCanvas = calendarInsideSecondCanvas.Size.Height;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(calendarInsideSecondCanvas, string.Format("Fail : Calendar inside second canvas not found."));
                        });

                        // Six section heights are summed. For example, 20, 30, 30, 30, 20 and 200
                        // give 330, which passes against a canvas 250 high. A canvas exactly 330
                        // high fails, because the check below uses strict greater-than.
                        var totalHeightOfControlsInsideSecondCanvas = heightLabelInsideSecondCanvas + heightDateTimePickerInsideSecondCanvas +
                            heightTextboxInsideSecondCanvas + heightDropDownListInsideSecondCanvas + heightCheckboxInsideSecondCanvas + heightCalendarInsideSecondCanvas;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideSecondCanvas > heightOfSecondCanvas, 
                                string.Format("Fail : There should be a vertical scroll bar as total height of controls inside canvas is greater than canvas height. Total height of controls inside canvas is '{0}' and canvas height is '{1}'", 
                                totalHeightOfControlsInsideSecondCanvas, heightOfSecondCanvas));
                        });
                        // Only the third canvas' width is kept, because horizontal overflow is
                        // what gets tested for it.
                        var thirdCanvasId = "f1c081f6-24ad-4fcc-8d39-05178aa97a26";
                        IWebElement thirdCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", thirdCanvasId));
                        var widthOfThirdCanvas = thirdCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(thirdCanvas, string.Format("Fail : Canvas not found on thr form."));
                        });
                        

                        var locationIdDropdownInderThirdCanvas = "661a90e9-3789-4e9c-9a6d-5155daeb3236";
                        IWebElement dropDownListInsideThirdCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}",locationIdDropdownInderThirdCanvas));
                        var widthDropdownListInsideThirdCanvas = dropDownListInsideThirdCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(dropDownListInsideThirdCanvas, string.Format("Fail : Dropdown list inside third canvas not found."));
                        });

                        var locationIdTextboxInsideThirdCanvas = "ad96fbed-faa6-4c35-b495-816d61375141";
                        IWebElement textboxInsideThirdCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}",locationIdTextboxInsideThirdCanvas));
                        var widthTextboxInsideThirdCanvas = textboxInsideThirdCanvas.Size.Width;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(textboxInsideThirdCanvas, string.Format("Fail : Textbox inside third canvas not found."));
                        });
                        var locationIdCheckboxInsideThirdCanvas = "4d0d781f-c613-4677-8701-860638e2e554";
                        IWebElement checkboxInsideThirdCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0}",locationIdCheckboxInsideThirdCanvas));
                        var widthCheckboxInsideThirdCanvas = checkboxInsideThirdCanvas.Size.Width;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideThirdCanvas, string.Format("Fail : Checkbox inside third canvas not found."));
                        });
                        // Three section widths are summed. For example, 150, 150 and 100 give 400,
                        // which must exceed the third canvas' width: a canvas 300 wide passes and
                        // one 400 wide fails.
                        var totalWidthOfControlsInsideThirdCanvas = widthDropdownListInsideThirdCanvas + widthTextboxInsideThirdCanvas + widthCheckboxInsideThirdCanvas;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.Assert(totalWidthOfControlsInsideThirdCanvas > widthOfThirdCanvas, 
                                string.Format("Fail : There should be a horizontal scroll bar as total width of controls inside canvas is greater than canvas width. Total width of controls inside canvas is '{0}' and canvas width is '{1}'", 
                                totalWidthOfControlsInsideThirdCanvas, widthOfThirdCanvas));

                        });

                        // Closes this test body after all six presence checks and three size
                        // comparisons have gone through Execute.
                        exceptionHolder.Assert();

                    },
                    userName: "admin@company.example",
                    password: "PASSWORD_PLACEHOLDER"
                );
        }
        #endregion

        #region Testing Background (Images) type Canvas
        
        /// <summary>
        /// Runs the flow and clicks a button on the first form to reach a second form. On that form
        /// it checks the image background settings of four canvases. One canvas is checked inline
        /// for size cover and no-repeat. The other three go through
        /// WebElementHelper.TestBackgroundTypeAsImageForContainer, each with its own position
        /// string.
        /// </summary>
        public void TestBackgroundTypeAsImageForCanvas()
        {

            WebTestRunner.LoginUserAndRunTest
               (
                   (driver) =>
                   {
                       // Wait, navigation and Run Flow click are the same as in the other tests.
                       var waitAMoment = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                       FolderTreeCommandHandler navigateComposite = new FolderTreeCommandHandler(driver);
                       navigateComposite.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                       WebElementHelper.SearchAndClickDesignerElement(driver, waitAMoment, "SimpleCanvasFlow");
                       var click = WebElementHelper.GetBaseFlowActionElementByActionName(waitAMoment, "Run Flow");
                       click.Click();
                       // WebElementHelper.CheckVisibility is given the spinner selector after each
                       // action that loads a form, and the form lookup comes only after it. The
                       // same pairing follows the button click below.
                       WebElementHelper.CheckVisibility(waitAMoment, "div#spinner");

                       var exceptionHolder = new ExceptionHolder();

                       IWebElement firstCanvasForm = waitAMoment.GetElementByCssSelector("div[showing=form]");
                       exceptionHolder.Execute(()=> 
                       {
                           FrameworkUnitTestAssertion.AssertNotNull(firstCanvasForm, 
                                                              string.Format("Fail : 'First Canvas Form' is not loaded."));

                       });
                       
                       // The button with class buttonControl inside this section moves the run to
                       // the second form. string.Format has no arguments here, so the selector is
                       // used as written.
                       var buttonElement = waitAMoment.GetElementByCssSelector(string.Format("section#896714ad-208f-45ad-85f7-40f993da1dfb button.buttonControl"));

                       buttonElement.Click();
                       WebElementHelper.CheckVisibility(waitAMoment, "div#spinner");

                       // The form is looked up again after the click, because the earlier element
                       // belongs to the first form. Both forms are matched by the same
                       // div[showing=form] selector.
                       IWebElement secondCanvasForm = waitAMoment.GetElementByCssSelector("div[showing=form]");
                       exceptionHolder.Execute(()=>
                       {
                           FrameworkUnitTestAssertion.AssertNotNull(secondCanvasForm, 
                                                              string.Format("Fail : 'Second Canvas Form' is not loaded."));
                       });


                       // Four canvas ids on the second form. The first is checked inline below;
                       // the other three go through the shared helper.
                       var canvasIdWhoseBackGroundSizeIsCover = "00c84c8d-13fe-4c21-8e04-04ad4cbacad1";
                       var canvasIdWhoseBackGroundSizeIsInitialAndPositionedAt50Percent = "a91ff93d-9782-401a-a63b-b2f41c92a304";
                       var canvasIdWhoseBackGroundSizeIsContainAndPositionedAt0Percent = "6cd7a392-bdbc-4fbc-8f94-10cb20fb7c65";
                       var canvasIdWhoseBackGroundSizeIsContainAndPositionedAt100Percent = "066da4d4-40fc-4f8c-9ce7-7f6a62c97ffa";


                       var containerElement = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", canvasIdWhoseBackGroundSizeIsCover));
                       // Computed background-size of the canvas div, not of its section.
                       string backgroundSize = containerElement.GetCssValue("background-size");
                       exceptionHolder.Execute(()=> 
                       {
                          
                           // Equals compares exactly and is case-sensitive, so only the string
                           // cover passes.
                           FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("cover"), 
                               string.Format("Fail : Expected background-size is 'cover' and actual background-size is '{0}'", backgroundSize));
                       });

                       // Read from the same container element as background-size, so both checks
                       // describe one canvas.
                       string backgroundRepeat = containerElement.GetCssValue("background-repeat");

                       exceptionHolder.Execute(()=>
                       {
                           FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"), 
                               string.Format("Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{0}'", backgroundRepeat));
                       });
                       
                       // Each call passes the wait, one canvas id, the shared exceptionHolder, an
                       // expected position string and the attribute selector fragment for canvas
                       // divs. In call order, the position strings are 0% 0%, 50% 50% and 100%
                       // 100%. Because the holder is passed in, whatever the helper does with it
                       // happens before the Assert call below.
                       WebElementHelper.TestBackgroundTypeAsImageForContainer(waitAMoment, canvasIdWhoseBackGroundSizeIsInitialAndPositionedAt50Percent, exceptionHolder, "0% 0%", "data-layout-element-name='Canvas'");
                       WebElementHelper.TestBackgroundTypeAsImageForContainer(waitAMoment, canvasIdWhoseBackGroundSizeIsContainAndPositionedAt0Percent, exceptionHolder, "50% 50%", "data-layout-element-name='Canvas'");
                       WebElementHelper.TestBackgroundTypeAsImageForContainer(waitAMoment, canvasIdWhoseBackGroundSizeIsContainAndPositionedAt100Percent, exceptionHolder, "100% 100%", "data-layout-element-name='Canvas'");
                       
                      
                       // Closes the background test after the two inline checks and the three
                       // helper calls.
                       exceptionHolder.Assert();

                   },
                   userName: "admin@company.example",
                   password: "PASSWORD_PLACEHOLDER"
               );
        }
        #endregion

        #region Testing Other containers inside Canvas container.
        
        /// <summary>
        /// Takes the run through three forms by clicking a button on each of the first two. On the
        /// third form it checks a grid holding labels and a calendar in one canvas, then overflow
        /// of a horizontal stack and of a vertical stack in two more canvases. A fourth canvas
        /// holds a tab container whose tabs are clicked in turn to reach a dropdown on each.
        /// </summary>
        public void TestingOtherContainersInsideCanvasContainer()
        {

            WebTestRunner.LoginUserAndRunTest
                (
                    (driver) =>
                    {
                        var waitAMoment = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        FolderTreeCommandHandler navigateComposite = new FolderTreeCommandHandler(driver);
                        navigateComposite.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                        WebElementHelper.SearchAndClickDesignerElement(driver, waitAMoment, "SimpleCanvasFlow");
                        var click = WebElementHelper.GetBaseFlowActionElementByActionName(waitAMoment, "Run Flow");
                        click.Click();
                        // The spinner check and the form lookup follow Run Flow, as they do in the
                        // background test.
                        WebElementHelper.CheckVisibility(waitAMoment, "div#spinner");

                        var exceptionHolder = new ExceptionHolder();

                        IWebElement firstCanvasForm = waitAMoment.GetElementByCssSelector("div[showing=form]");
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstCanvasForm, 
                                                              string.Format("Fail : 'First Canvas Form' is not loaded."));
                        });
                        
                        // Same button as in the background test, reached the same way. After the
                        // click and the spinner check, the second form is the one shown.
                        var buttonElement = waitAMoment.GetElementByCssSelector("section#896714ad-208f-45ad-85f7-40f993da1dfb button.buttonControl");

                        buttonElement.Click();
                        WebElementHelper.CheckVisibility(waitAMoment, "div#spinner");

                        IWebElement secondCanvasForm = waitAMoment.GetElementByCssSelector("div[showing=form]");
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondCanvasForm,
                                                              string.Format("Fail : 'Second Canvas Form' is not loaded."));
                        });                      
                        // A button in another section takes the run from the second form to the
                        // third. It is looked for only after the second form has been found.
                        var button2ElementFirstCanvas = waitAMoment.GetElementByCssSelector("section#9a22e5b5-9ae3-47b7-bf30-9c8f48d700e2 button.buttonControl");

                        button2ElementFirstCanvas.Click();
                        WebElementHelper.CheckVisibility(waitAMoment, "div#spinner");

                        // Looked up again after the second click. This third form holds every
                        // canvas checked below.
                        IWebElement thirdCanvasForm = waitAMoment.GetElementByCssSelector("div[showing=form]");
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(thirdCanvasForm,
                                                              string.Format("Fail : 'Third Canvas Form' is not loaded."));
                        });
                        
                        var firstCanvasId = "d2f2c29d-65a3-4f84-9acb-72bc8b6c47f4";

                        IWebElement firstCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", firstCanvasId));
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstCanvas, string.Format("First canvas not found on the form", firstCanvasId));
                        });

                        
                        var gridId = "0ed21047-6a88-48f7-baad-eae8595c9093";
                        // The grid is the table with is-container equal to true inside its
                        // section. Its labels and calendar are looked up by their own section ids,
                        // not as descendants of the grid element.
                        IWebElement grid = waitAMoment.GetElementByCssSelector(string.Format("section#{0} table[is-container='true']", gridId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(grid, 
                                string.Format("Fail : Grid inside first canvas not found.", gridId));
                        });
                        var firstLabelInsideGridId = "2bc45957-86d6-4b9f-bd81-8ba2362301e1";
                        IWebElement firstLabelInsideGrid = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.silverLabel", firstLabelInsideGridId));
                        exceptionHolder.Execute(() =>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstLabelInsideGrid,
                                string.Format("Fail : Label inside grid not found.", firstLabelInsideGridId));
                        });


                        var calendarInsideGridId = "b35f9136-2e6f-434c-8fdd-b1b57daba32f";
                        IWebElement calendarInsideGrid = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.calendar", calendarInsideGridId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(calendarInsideGrid,
                                string.Format("Fail : Calendar inside grid not found.", calendarInsideGridId));

                        });
                        var secondLabelInsideGridId = "8171d78e-98f2-4d99-9d50-5bb3df1739a7";
                        IWebElement secondLabelInsideGrid = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.silverLabel", secondLabelInsideGridId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondLabelInsideGrid,
                                    string.Format("Fail : Label inside grid not found.", secondLabelInsideGridId));
                        });
                        var secondCanvasId = "9c24ad52-cd1d-4238-804d-1bb5d0b31b2c";
                        
                        IWebElement secondCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", secondCanvasId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondCanvas, string.Format("Second canvas not found on the form", secondCanvasId));
                        });

                        
                        var horizontalStackId = "04a34fb3-93ab-40bb-a83c-9fa85b03fab3";
                        // The width of the horizontal stack div is kept as the limit that the
                        // three children's widths are compared with.
                        IWebElement horizontalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='HorizontalStack']", horizontalStackId));
                        var widthOfHorizontalStackInsideSecondCanvas = horizontalStack.Size.Width;
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(horizontalStack, string.Format("Fail : Horizontal stack inside second canvas not found."));
                        });


                        var secondLabelInderHorizontalStackId = "c6a13b2c-ead4-46c9-a385-4acc1b9d6eae";
                        // The label, dropdown and checkbox are measured on their section elements,
                        // as in the overflow test.
                        IWebElement secondLabelInsideGridCell = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", secondLabelInderHorizontalStackId));
                        var widthOfSecondLabelInsideGridCell = secondLabelInsideGridCell.Size.Width;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstLabelInsideGrid, string.Format("Fail : Label inside horizontal stack not found."));
                        });


                        var dropdownListIdInsideHorizontalstackId = "42525925-0f3b-4768-b787-736d82eade6c";
                        IWebElement dropdownListInsideHorizontalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", dropdownListIdInsideHorizontalstackId));
                        var widthDropdownListInsideHorizontalStack = dropdownListInsideHorizontalStack.Size.Width;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(dropdownListInsideHorizontalStack, string.Format("Fail : Dropdown list inside horizontal stack not found."));
                        });

                        var checkboxIdInsideHorizontalstackId = "4de98a2c-d62a-431f-b77e-d28ff46575dc";
                        IWebElement checkboxInsideHorizontalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", checkboxIdInsideHorizontalstackId));
                        var widthCheckboxInsideHorizontalStack = checkboxInsideHorizontalStack.Size.Width;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideHorizontalStack, string.Format("Fail : Checkbox inside horizontal stack not found."));
                        });

                        // For example, widths of 120, 150 and 60 give 330. A stack 300 wide passes
                        // the check below and one 330 wide fails, because the comparison is
                        // strict.
                        var totalWidthOfControlsInsideHorizontalstack = widthOfSecondLabelInsideGridCell + widthDropdownListInsideHorizontalStack + widthCheckboxInsideHorizontalStack;

                        exceptionHolder.Execute(() => 
                        {
                            // Here the stack width sits on the left of a strict less-than. The
                            // stack must be narrower than its children laid side by side.
                            FrameworkUnitTestAssertion.Assert(widthOfHorizontalStackInsideSecondCanvas < totalWidthOfControlsInsideHorizontalstack, 
                                string.Format("Fail : Horizontal scroll bar should be present. Total width of controls inside horizontal stack is '{0}' and width of horizontal stack is '{1}'", 
                                totalWidthOfControlsInsideHorizontalstack, widthOfHorizontalStackInsideSecondCanvas));
                        });


                        var thirdCanvasId = "aad46b17-df88-4fbf-b354-80b8b81b8e12";
                        IWebElement thirdCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", thirdCanvasId));
                        exceptionHolder.Execute(() =>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(thirdCanvas, string.Format("Second canvas not found on the form", thirdCanvasId));
                        });

                        var verticalStackId = "3c588dbc-dfe3-4de4-86b1-da1b5e4a491a";
                        // Only the vertical stack's height is kept, because vertical overflow is
                        // what gets tested for it.
                        IWebElement verticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='VerticalStack']", verticalStackId));
                        var heightOfVerticalStackInsideThirdCanvas = verticalStack.Size.Height;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(verticalStack, string.Format("Fail : Vertical stack inside third canvas not found."));
                        });

                        var dropdownInsideVerticalStackId = "00b44295-89be-4b15-a507-f37322bcc454";
                        IWebElement firstDropdownListInsideVerticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", dropdownInsideVerticalStackId));
                        var heightFirstDropdownListInsideVerticalStack = firstDropdownListInsideVerticalStack.Size.Height;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstDropdownListInsideVerticalStack, string.Format("Fail : First drop down list inside vertical stack not found."));
                        });

                        var labelInsideVerticalStackId = "ec8e322c-0a3e-4f47-bb47-3523841922a1";
                        IWebElement labelInsideVerticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", labelInsideVerticalStackId));
                        var heightLabelInsideVerticalStack = labelInsideVerticalStack.Size.Height;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(labelInsideVerticalStack, string.Format("Fail : Label inside vertical stack not found."));
                        });

                        var datepickerInsideVerticalStackId = "e53389df-abba-4655-a193-55f691e3dbed";
                        IWebElement datePickerInsideVerticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", datepickerInsideVerticalStackId));
                        var heightDatePickerInsideVerticalStack = datePickerInsideVerticalStack.Size.Height;
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(datePickerInsideVerticalStack, string.Format("Fail : Date picker inside vertical stack not found."));
                        });

                        var checkboxInsideVerticalStackId = "2fa4f5e1-9b5d-44f2-9d8e-eb83823ba160";
                        IWebElement checkboxInsideVerticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", checkboxInsideVerticalStackId));
                        var heightCheckboxInsideVerticalStack = checkboxInsideVerticalStack.Size.Height;
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideVerticalStack, string.Format("Fail : Checkbox inside vertical stack not found."));
                        });

                        var dropdownInsideVerticalStackId2 = "94118c14-bcf4-498b-882c-9fe349d283a8";
                        IWebElement dropdownListInsideVerticalStack = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", dropdownInsideVerticalStackId2));
                        var heightDropdownListInsideVerticalStack = dropdownListInsideVerticalStack.Size.Height;
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(dropdownListInsideVerticalStack, string.Format("Fail : Dropdown list inside vertical stack not found."));
                        });

                        // Five section heights are summed. For example, 30, 20, 30, 20 and 30 give
                        // 130, so a stack 100 high passes the check below and one 130 high fails.
                        var totalHeightOfControlsInsideVerticalstack = heightFirstDropdownListInsideVerticalStack + heightLabelInsideVerticalStack + heightDatePickerInsideVerticalStack +
                                                          heightCheckboxInsideVerticalStack + heightDropdownListInsideVerticalStack;
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.Assert(heightOfVerticalStackInsideThirdCanvas < totalHeightOfControlsInsideVerticalstack,
                                                                             string.Format("Fail : Vertical scroll bar should be present. Total height of controls inside vertical stack is '{0}' and height of vertical stack is '{1}'", 
                                                                              totalHeightOfControlsInsideVerticalstack, heightOfVerticalStackInsideThirdCanvas));
                        });


                        var fourthCanvasId = "3df1b18e-645b-49d5-838b-8754074ca8dc";
                        // The fourth canvas holds the tab container, and its presence is checked
                        // before the tabs inside it are used.
                        IWebElement fourthCanvas = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Canvas']", fourthCanvasId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(fourthCanvas, string.Format("Fourth canvas not found on the form", fourthCanvasId));
                        });

                       
                        var tabContainerId = "32d82bf8-d7ac-493c-8414-e6463f667cdc";
                        IWebElement tabContainer = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='TabContainer']", tabContainerId));
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(tabContainer, string.Format("Fail : Tab container not found on form."));
                        });

                        var dropDownFiredOnFirstTabId = "564d3cc8-0d1a-41fe-a678-1a36b5ff5436";
                        // The dropdown on the first tab is looked up without any click, so the
                        // first tab is expected to be the one shown when the form opens.
                        IWebElement firstDropdownList = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.silver-combo", dropDownFiredOnFirstTabId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(firstDropdownList, string.Format("Fail : 'First dropdown list' element not found on the first tab of tab container."));
                        });
                        
                        // The id string carries a selector tail: formatting gives section#, the
                        // tab container id, a space and a:eq(1). In jQuery selector syntax :eq is
                        // zero-based, so a:eq(1) names the second anchor under that section, which
                        // is clicked as the second tab.
                        var secondTabId = "32d82bf8-d7ac-493c-8414-e6463f667cdc a:eq(1)";
                        IWebElement secondTabOnTabContainer = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", secondTabId));
                        exceptionHolder.Execute(() =>
                       {
                           FrameworkUnitTestAssertion.AssertNotNull(secondTabOnTabContainer, string.Format("Fail : Tab on tab container not found."));
                       });
                        // The second tab is clicked before the second dropdown is looked up, so
                        // that dropdown is sought only after its tab has been selected.
                        secondTabOnTabContainer.Click();

                        var dropdownFiredOnSecondTabId = "dcc776c7-ff83-4508-b9ea-de061a4eba34";
                        IWebElement secondDropdownList = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.silver-combo", dropdownFiredOnSecondTabId));
                        exceptionHolder.Execute(()=> 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(secondDropdownList, string.Format("Fail :'Second dropdown list' not found on second tab of tab container."));
                        });

                        // Same pattern with a:eq(2), which is the third anchor under the tab
                        // container's section.
                        var thirdTabId = "32d82bf8-d7ac-493c-8414-e6463f667cdc a:eq(2)";
                        IWebElement thirdTabOnTabContainer = waitAMoment.GetElementByCssSelector(string.Format("section#{0}", thirdTabId));
                        exceptionHolder.Execute(() => 
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(thirdTabOnTabContainer, string.Format("Fail : Tab on tab container not found."));
                        });
                        // The third tab is clicked before the third dropdown's lookup, in the same
                        // order as for the second tab.
                        thirdTabOnTabContainer.Click();

                        var dropdownFiredOnThirdTabId = "b080fd7a-6a42-411e-b18c-3540a6150958";
                        IWebElement thirdDropdownList = waitAMoment.GetElementByCssSelector(string.Format("section#{0} div.silver-combo", dropdownFiredOnThirdTabId));
                        exceptionHolder.Execute(()=>
                        {
                            FrameworkUnitTestAssertion.AssertNotNull(thirdDropdownList, string.Format("Fail : 'Third dropdown list' not found on the third tab of tab container."));
                        });

                       
                        // Closes the three-form test. Every check above, including the tab
                        // lookups, has gone through Execute before this call.
                        exceptionHolder.Assert();
                    },

                    userName: "admin@company.example",
                    password: "PASSWORD_PLACEHOLDER"
                );
        }
        #endregion
    }
}
