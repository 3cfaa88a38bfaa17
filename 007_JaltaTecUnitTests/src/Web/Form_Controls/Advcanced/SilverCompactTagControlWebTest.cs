/*
 * Drives a form with several compact tag controls through a browser and checks them in one long
 * scenario. It opens the flow from the folder tree and runs it, then checks in turn: that typing
 * into a textbox shows one tag control and enables another, the tab focus order, adding and
 * deleting a note, and removing a tag so that validation appears. It then reselects a tag from a
 * dropdown and counts the tags in filtered sections after a refresh. All steps share one driver,
 * one waiter and the same textbox. Each step depends on the form state the one before it leaves
 * behind.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.Advcanced
{
    [TestFixture]
    public class SilverCompactTagControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture, before the test, because the browser scenario below needs
            // Selenium to be configured.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SilverCompactTagControlTest()
        {
            // The whole scenario runs inside one logged-in browser session passed in as driver.
            // The steps are sequential, so reordering them changes the state the later checks
            // read.
            WebTestRunner.LoginUserAndRunTest((driver) =>
                {
                    // This one waiter is shared by all the lookups below. Sixty seconds is the
                    // longest any wait-based lookup may block.
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    // Opens a form which contains the compact tag control
                    FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                    // The folder-tree chain only takes effect when Execute is called. The expand
                    // order follows how the folders are nested.
                    commandHandler.Expand("Unit Tests").
                                    Expand("UI Testing").
                                    Click("Flow With Form Controls").
                                    Execute();
                    // Opens the flow that holds the compact tag form in the designer. Its Run Flow
                    // action is clicked next.
                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Silver Compact Tag Flow");

                    IWebElement element = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    element.Click();

                    // The spinner check and the form container lookup both go through the waiter,
                    // so the section lookups that follow run against a form that has rendered.
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    var formcontainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");

                    const string enableDisableCompactTagSectionId = "9989d589-59bd-4d2e-8272-f30462ed5ecf"; // Id of enable disable compact tag section

                    /*############### Hide Show Compact Tag #################*/

                    // Hide Show Compact Tag
                    string sectionIdOfHideShowCompactTag = "7b283757-9912-4535-8ae7-f880a7604352"; // id of section which contains hide show compact tag
                    // This textbox drives the rules under test. Its text decides whether the
                    // hide/show tag section is visible and whether the enable/disable tag is
                    // enabled.
                    var hideShowInputElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#25d6d67f-d20c-4953-b6ab-9a175eab4ac6 input[type='text']");
                    IWebElement enableDisableCompactTagSection = WebDriverExtender.GetElementById(waitableDriver, enableDisableCompactTagSectionId);

                    //type admin in the text box.
                    hideShowInputElement.SendKeys("admin");
                    // A fixed one-second pause, not a condition wait, gives the form time to
                    // re-evaluate its rules after the keystrokes. On a slower page the checks that
                    // follow can still read the old state.
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    // jQuery in the page reads the computed visibility of the hide/show section.
                    // The result comes back as an object and is converted to a string for an exact
                    // match.
                    var visibilityValue = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", sectionIdOfHideShowCompactTag));
                    FrameworkUnitTestAssertion.Assert(Convert.ToString(visibilityValue) == "visible",
                                                                        String.Format("Fail : 'Hide Show Compact Tag' expected to be visible but it is hide."));

                    // Enable Disable Compact Tag

                    var enableDisableCompactTagList = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                 d => enableDisableCompactTagSection.FindElements(By.ClassName("ControlOverlay")));
                    // An enabled control has no ControlOverlay element in its section, so zero
                    // matches means enabled. The disabled check further down expects exactly one
                    // overlay.
                    FrameworkUnitTestAssertion.Assert(enableDisableCompactTagList.Count == 0,
                                                    "Fail : 'Enable Disable Compact Tag' control is expected to be enabled, but it is disabled.");

                    //clear the text box (remove admin from the text box)
                    hideShowInputElement.SendKeys(Keys.Backspace);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    // check for 'Hide Show Compact Tag'
                    visibilityValue = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", sectionIdOfHideShowCompactTag));
                    // The hidden state is checked as the exact string 'collapse', so a section
                    // hidden in any other way, such as 'hidden', fails this assertion.
                    FrameworkUnitTestAssertion.Assert(Convert.ToString(visibilityValue) == "collapse",
                                                                        String.Format("Fail : 'Hide Show Compact Tag' expected to be invisible but it is visible."));

                    // check for 'Enable Disable Tag'
                    enableDisableCompactTagList = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                                                   d => enableDisableCompactTagSection.
                                                                                   FindElements(By.ClassName("ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(enableDisableCompactTagList.Count == 1,
                                                    "Fail : 'Enable Disable Compact Tag' control is expected to be disable, but it is enable.");

                    /*############### Filter Dependency #################*/

                    hideShowInputElement.Clear();
                    // Clearing and retyping restores 'admin', which brings both dependent controls
                    // back before the focus and tag steps run.
                    hideShowInputElement.SendKeys("admin");
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    //value list
                    string simpleTagsectionId = "5d1f73a0-f079-4265-b8f0-3377e2fc3d33"; // simple tag section id
                    // input.blinktext is the text input of a compact tag. Both inputs are found
                    // before tabbing so that the focused element can be compared with them.
                    var simpleCtagInput = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("section#{0} input.blinktext", simpleTagsectionId)); // section of compact tag

                    string sectionIdOfStaticCompactTag = "9312055d-48bf-4299-a049-811810f9cc0a"; // section of compact tag with value list
                    var staticCompactTagShowInput = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("section#{0} input.blinktext", sectionIdOfStaticCompactTag));

                    //focus
                    driver.Keyboard.PressKey(Keys.Tab);
                    // Focus starts in the textbox just typed into. One Tab should land on the
                    // simple tag input and a second Tab on the static tag input, which relies on
                    // the form's tab order.
                    bool isCompactTagFocus = driver.SwitchTo().ActiveElement().Equals(simpleCtagInput);
                    FrameworkUnitTestAssertion.Assert(isCompactTagFocus, "Fail : 'Simple Compact Tag' does not get focus on tab in.");
                    driver.Keyboard.PressKey(Keys.Tab);
                    isCompactTagFocus = driver.SwitchTo().ActiveElement().Equals(staticCompactTagShowInput);
                    FrameworkUnitTestAssertion.Assert(isCompactTagFocus, "Fail : 'Static Compact Tag' does not get focus on tab in.");

                    //Lost focus
                    isCompactTagFocus = driver.SwitchTo().ActiveElement().Equals(simpleCtagInput);
                    FrameworkUnitTestAssertion.Assert(!isCompactTagFocus, "Fail : 'Simple Compact Tag' does not lost focus on tab out.");

                    /*############### Rendering Notes #################*/

                    OpenQA.Selenium.Interactions.Actions act = new OpenQA.Selenium.Interactions.Actions(driver);

                    // The script returns the first label in the static tag section whose trimmed
                    // HTML is 'Assignment Dashboard'. It comes back as a raw DOM element, which
                    // Selenium hands over as an IWebElement.
                    var compactTagValue = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                    d => (IWebElement)((IJavaScriptExecutor)d).
                                                                        ExecuteScript(String.Format("return $('section#{0} ul li label').filter(function(){{return $.trim($(this).html())=='Assignment Dashboard'}})[0]"
                                                                                                    , sectionIdOfStaticCompactTag)));
                    // Hovers over that tag value before the section's note icon is looked up and
                    // clicked.
                    act.MoveToElement(compactTagValue).Perform();
                    // Takes the first note icon in the section, not one chosen by the hovered
                    // value.
                    var noteIcon = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                                        d => (IWebElement)((IJavaScriptExecutor)d).
                                                                                    ExecuteScript(String.Format("return $('section#{0} ul li span.compactTagItemNote')[0]"
                                                                                                                , sectionIdOfStaticCompactTag)));
                    noteIcon.Click();
                    // Clicking the note icon opens an editor in div#handlerHolder. Its textarea
                    // takes the note text, which is saved with button#btSave after a one-second
                    // pause.
                    var noteTextArea = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder textarea");
                    noteTextArea.SendKeys("Northwind");

                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    var noteSaveButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "button#btSave");
                    noteSaveButton.Click();

                    // move cursor over the note
                    act.MoveToElement(noteIcon).Perform();
                    // :visible is a jQuery filter, so this lookup only matches the tooltip
                    // actually shown while the saved note is hovered.
                    var noteTollTip = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.NoteToolTip:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(noteTollTip, "Note toll tip not visible.");

                    // delete note
                    var noteDeleteButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.NoteToolTip:visible a.NoteToolTipDelete");
                    noteDeleteButton.Click();

                    /*############### Removing compact tag #################*/

                    var decisionsTagValue = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                    d => (IWebElement)((IJavaScriptExecutor)d).
                                                            ExecuteScript(String.Format("return $('section#{0} ul li label').filter(function(){{return $.trim($(this).html())=='Assignment Dashboard'}}).parent().find('span.CTVclose')[0]"
                                                                                        , sectionIdOfStaticCompactTag)));
                    decisionsTagValue.Click();
                    // Takes the first button.buttonControl on the form. Clicking it after removing
                    // the tag is expected to bring up a validation icon for the hide/show tag.
                    var compactTagRefreshButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "button.buttonControl");
                    compactTagRefreshButton.Click();

                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    var validationIcon = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => d.FindElements(By.CssSelector("div.ValidationIcon")));
                    // A validation icon is tied to its control through its onmouseover attribute,
                    // which holds the section id. count is how many icons mention the hide/show
                    // section.
                    var count = validationIcon.Count(v => v.GetAttribute("onmouseover").Contains(sectionIdOfHideShowCompactTag));
                    FrameworkUnitTestAssertion.Assert(count > 0, "Validation for 'Hide Show Compact Tag' not found.");

                    // select from the dropdownlist of 'Hide Show Compact Tag'
                    var dropDowmListIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("section#{0} div.commondropdownArrowBg", sectionIdOfHideShowCompactTag));
                    // The dropdown arrow is clicked through an Actions chain that first moves the
                    // pointer onto it.
                    act.MoveToElement(dropDowmListIcon).Click().Perform();

                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    var dropDownList = WebDriverExtender.GetElementById(waitableDriver, "compactTagDropDownList");
                    FrameworkUnitTestAssertion.AssertNotNull(dropDownList, "Fail : Drop down list not open.");

                    // Each option in the open list carries its tag name in a tagname attribute, so
                    // the option is matched by its exact name.
                    var assignmentTag = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("div#compactTagDropDownList ul li div[tagname='Assignment Dashboard']"));
                    FrameworkUnitTestAssertion.AssertNotNull(assignmentTag, "Fail : Assignment dashboard tag not found.");
                    assignmentTag.Click();

                    // text() joins the text of every label in the section. With one selected tag
                    // it reads 'Assignment Dashboard', but two labels such as 'A' and 'B' would
                    // give 'AB' and fail the match.
                    var currentValue = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                                                                            d => (string)((IJavaScriptExecutor)d).
                                                                            ExecuteScript(String.Format("return $('section#{0} ul li label').text()"
                                                                                                        , sectionIdOfHideShowCompactTag)));
                    FrameworkUnitTestAssertion.Assert(string.Equals(currentValue, "Assignment Dashboard"), string.Format("Fail : Value not matched. Expected value is 'Assignment Dashboard' but getting '{0}'"
                                                                    , currentValue));

                    // The same button is clicked again. The spinner and form container lookups
                    // then hold the test until the form shows again, before the filtered sections
                    // are counted.
                    compactTagRefreshButton.Click();
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    var formcontainer1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");

                    /*total count of tags*/
                    const string sectionIdOfCTagWithFilterDependency = "2b9d577d-ea87-4c9f-85da-58602ada8137";
                    // The jQuery length comes back as a number and is converted with
                    // Convert.ToInt32. Each li is one tag in the section.
                    var cTWList = driver.ExecuteScript(String.Format("return $('section#{0} ul li').length"
                                                    , sectionIdOfCTagWithFilterDependency));
                    var totalCTW = Convert.ToInt32(cTWList);
                    // The filter-dependent section must show exactly three tags after the refresh.
                    FrameworkUnitTestAssertion.Assert(totalCTW == 3, string.Format("Fail : Expected tag lenght is '3' but getting '{0}'"
                                                                                        , totalCTW));

                    // This section is filtered down to exactly one tag.
                    const string sectionIdOfCTagWithFilterCTV = "c6b1d565-b8a6-43d8-93a9-c42d64949b63";
                    var cTVList = driver.ExecuteScript(String.Format("return $('section#{0} ul li').length"
                                                                                                , sectionIdOfCTagWithFilterCTV));
                    var totalCTV = Convert.ToInt32(cTVList);
                    FrameworkUnitTestAssertion.Assert(totalCTV == 1, string.Format("Fail : Expected tag lenght is '1' but getting '{0}'"
                                                                                        , totalCTV));
                }, null, true);
        }
    }
}
