using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.ServiceLayer;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// Each test signs in, opens the 'SimpleFlowTest' folder and checks that validation markers
    /// show and clear in the browser.
    /// </summary>
    [TestFixture]
    class ValidationOnFormWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture so that the browser tests can reach a
            // configured Selenium setup.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Runs the 'Validation on Forms WebTest' flow from the 'SimpleFlowTest' folder.  This flow contains a 'Validate On' 
        /// form.  Test checks if the 'Validate On' feature works for the text box, check boxlist, button
        /// controls each on the form.
        /// </summary>
        [Test]
        public void ValidationOnFormInFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //wdwait declaration
                WebDriverWait wdWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //commmand handler to traverse folders
                var commandHandlerForFolder = new FolderTreeCommandHandler(driver);
                //traverse to 'UI Testing' folder and send command traverse to 'SimpleFlowTest'test
                commandHandlerForFolder.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                //get the main designer container
                var streamContainer = wdWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                //check if the designer container was properly fetched
                FrameworkUnitTestAssertion.AssertNotNull(streamContainer,
                    "Designer Container on 'Unit Tests' Designer Folder not found");
                //get create flow primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Flow");
                //get create rule primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Rule");
                //get create form primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Form");
                //get create page primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Page/Dashboard");
                //get create report primary action button and click on it
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Report");
                //get search box. type 'Validation On Forms WebTest' and press enter
                WebElementHelper.SearchItemFromSearchBoxDesignerFolder(wdWait, "Validation On Forms WebTest");
                //wait
                Thread.Sleep(TimeSpan.FromSeconds(5));
                //get flow Id by flow name
                string flowEntityid = WebElementHelper.GetFlowEntityIdByFlowName(wdWait, "Validation on Forms WebTest");
                //get the flow item in the main designer container
                var flowItemHeader = WebElementHelper.GetFlowItemTitleBar(wdWait, flowEntityid);
                //click on it 
                flowItemHeader.Click();
                //get the primary action button 'run flow'
                var flowActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(wdWait, "Run Flow");
                //clcik on it .. this runs the flow.
                flowActionButton.Click();
                //get the complete form data for page followed by the next wait condition loop that checks if form is properly loaded
                IWebElement formElement = wdWait.UntilWithoutTimeout(d =>
                {
                    // The driver is expected to run scripts; if it does not, the lambda returns
                    // null and the wait ends without a form.
                    var jsDriver = d as IJavaScriptExecutor;
                    // The form is read through jQuery in the page, so the page must have jQuery
                    // loaded; the cast gives null until a shown form exists, which keeps the wait
                    // going.
                    return (IWebElement)jsDriver?.ExecuteScript("return $('div[showing=form]')[0]");
                });



                //assert form not null
                FrameworkUnitTestAssertion.AssertNotNull(formElement,
                    $"Unable to find form");
              
                //get text box control in the form
                var textboxControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("section[data-component-name='SilverTextBox']")));
                //assert textbox control not null
                FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Text box control not found");

                //checkbox control in the form
                var checkboxControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("section[data-component-name='SilverCheckBoxList']")));
                //assert checkbox control not null
                FrameworkUnitTestAssertion.AssertNotNull(checkboxControl, "Checkbox List control not found.");

                //button conrtol in the form
                var buttonControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("section[data-component-name='SilverButton'] button")));
                //check if the button control is not null
                FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Button control not found.");
                // click on the button, this would result in no value on the textbox, no option selected on the checkbox; 
                //the validation feature should come up for textbox and checkboxlist
                buttonControl.Click();
                
                //assert if validation comes up for the textbox
                var errorIconTextBoxControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_SilverTextBox']")));
                // The first button click is made with an empty text box and nothing picked, so all
                // three markers are expected here.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconTextBoxControl,
                    "Validation on Text Box form control not found");

                //assert if validation comes up for the Checkbox list
                var errorIconCheckboxListControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_ChkBoxList']")));
                // This marker is expected because no check box item has been picked at this point.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconCheckboxListControl,
                    "Validation on CheckBoxList form control not found");

                //assert if validation comes up for the Button control (this should come up)
                var errorIconButtonControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_button']")));
                // The button has its own marker, which this test expects to see after every click.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconButtonControl,
                   "Validation on Button control not found");

                //Text box input
                var textBoxInput =
                    wdWait.UntilWithoutTimeout(
                        d => textboxControl.FindElement(By.CssSelector("input[type='text']")));
                // The input is read from inside the text box section, so it is the box being
                // validated and not any other text input on the form.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxInput,
                   "Text box input not found");

                //note : typically offenses against validation will occur in this space but since the test is just checking 
                // if the validation on form is working (and not on lost focus); the test checks on it's own with expectation that
                //focus is not lost before this.

                //wait (transition is too fast..)
                Thread.Sleep(TimeSpan.FromSeconds(3));


                //enter value on textbox
                textBoxInput.SendKeys("InputText");
                //lose focus
                textBoxInput.SendKeys(Keys.Tab);





                // assert if validation still remains for textbox
                errorIconTextBoxControl =
                wdWait.UntilWithoutTimeout(
                    d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_SilverTextBox']")));
                // After "InputText" is typed and focus leaves the box, the text box marker is
                // still expected, so that value does not satisfy the form's validation; only
                // "admin" later clears it.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconTextBoxControl,
                    "Validation on Text Box form control not found");

                //checkboxlist item
                var itemOptionFromCheckBoxList = GetCheckboxListItemLabel(wdWait,"SYSTEM ACCOUNT");
                //click item
                itemOptionFromCheckBoxList.Click();
                
                //click the button
                buttonControl.Click();

                //assert if error still remains for the Text Box
                errorIconTextBoxControl =
                wdWait.UntilWithoutTimeout(
                    d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_SilverTextBox']")));
                // A second click with one check box item picked still leaves the text box marker,
                // because "InputText" remains in the box.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconTextBoxControl,
                    "Validation on Text Box form control not found");

                //assert if validation comes up for the Checkbox list
                errorIconCheckboxListControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_ChkBoxList']")));
                // This marker is still expected after "SYSTEM ACCOUNT" is picked and the button is
                // clicked.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconCheckboxListControl,
                    "Validation on CheckBoxList form control not found");

                //assert if validation comes up for the Button control (this should come up)
                errorIconButtonControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_button']")));
                FrameworkUnitTestAssertion.AssertNotNull(errorIconButtonControl,
                   "Validation on Button control not found");

                //get textbox input
                textBoxInput =
                    wdWait.UntilWithoutTimeout(
                        d => textboxControl.FindElement(By.CssSelector("input[type='text']")));
                FrameworkUnitTestAssertion.AssertNotNull(textBoxInput,
                   "Text box input not found");

                //clear all text and enter 'admin' on the textbox
                for (int i = 0; i < 9; i++)
                {
                    // Nine backspaces clear exactly the nine characters of "InputText" typed
                    // earlier, assuming nothing else was typed into the box; a longer earlier
                    // value would leave characters behind before "admin" is added.
                    textBoxInput.SendKeys(Keys.Backspace);
                }

                //enter 'admin'
                textBoxInput.SendKeys("admin");

                //lose focus
                textBoxInput.SendKeys(Keys.Tab);

                //wait 
                Thread.Sleep(TimeSpan.FromSeconds(5));

                //get the value on the checkbox
                itemOptionFromCheckBoxList = GetCheckboxListItemLabel(wdWait, "ADMINISTRATOR ACCOUNT");

                //click the item
                itemOptionFromCheckBoxList.Click();


                //wait .. while the value gets binded before the form gets into buffer data refresh.
                Thread.Sleep(TimeSpan.FromSeconds(10));

                //assert is validation gets cleared for textbox
                errorIconTextBoxControl =
                wdWait.UntilWithoutTimeout(
                    d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_SilverTextBox']")));
                // This asserts null on the result of the same wait used elsewhere to find the
                // icon, so it only passes if UntilWithoutTimeout gives back null when no element
                // matches within the wait instead of throwing; a passing run therefore takes the
                // whole 60 second wait.
                FrameworkUnitTestAssertion.AssertIsNull(errorIconTextBoxControl,
                    "Validation found on the Text Box form control even though valid input entered in the Text Box");

                //wait ..
                Thread.Sleep(TimeSpan.FromSeconds(5));

                //assert if validation gets cleared for the Checkbox list
                errorIconCheckboxListControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_div_ChkBoxList']")));
                // The check box list marker is expected to clear only after "ADMINISTRATOR
                // ACCOUNT" is picked; picking "SYSTEM ACCOUNT" alone earlier still left it in
                // place.
                FrameworkUnitTestAssertion.AssertIsNull(errorIconCheckboxListControl,
                    "Validation found on the 'CheckBox List' form control even though valid input is entered in the CheckBox");
                //wait ..
                Thread.Sleep(TimeSpan.FromSeconds(5));

                //assert if validation comes up for the Button control (this should come up)
                errorIconButtonControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("[id^='ValidationErrorIcon_button']")));
                // The button marker is expected to stay even once the text box and check box list
                // are valid, so this is asserted as present rather than cleared.
                FrameworkUnitTestAssertion.AssertNotNull(errorIconButtonControl,
                   "Validation on Button control not found");

                //get the button control again
                buttonControl =
                    wdWait.UntilWithoutTimeout(
                        d => formElement.FindElement(By.CssSelector("section[data-component-name='SilverButton'] button")));
                // The button is looked up again before the final click because the form may have
                // been redrawn while values were bound.
                FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Button control not found.");

                //click the button on the form
                buttonControl.Click();
            });
        }


        /// <summary>
        /// Finds the clickable label of a check box list item by its visible text and fails the
        /// test if none appears within the wait.
        /// </summary>
        private IWebElement GetCheckboxListItemLabel(WebDriverWait waitableDriver, string itemText)
        {

            // The item text is placed inside a single-quoted jQuery string, so a label containing
            // a single quote would break the script. Matching is on trimmed text and is exact and
            // case sensitive, and the enclosing label is returned because that is the element that
            // gets clicked.
            string selector = $"return $('section[data-component-name=\"SilverCheckBoxList\"] span.Action-text-center').filter(function(){{return $.trim($(this).text())=='{itemText}'}}).closest('label')[0]";

            IWebElement menuItem = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsDriver = d as IJavaScriptExecutor;
                return (IWebElement)jsDriver?.ExecuteScript(selector);
            });
            // A null result means no label matched the text, which lets a misspelled item name
            // show up as a clear failure message.
            FrameworkUnitTestAssertion.AssertNotNull(menuItem, $"{itemText} not found in Checkbox List.");
            return menuItem;
        }

        [Test]
        public void ValidationOnFormOnDataStructure()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                //wdwait declaration
                WebDriverWait wdWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //commmand handler to traverse folders
                var commandHandlerForFolder = new FolderTreeCommandHandler(driver);
                //command handler used to reach 'SimpleFlowTest'
                var commandHandlerForFolderFinal = new FolderTreeCommandHandler(driver);



                //traverse to 'UI Testing' folder and send command traverse to 'SimpleFlowTest'test
                commandHandlerForFolderFinal.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest")
                    .Execute();


                //get the main designer container
                var streamContainer = wdWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                //check if the designer container was properly fetched
                FrameworkUnitTestAssertion.AssertNotNull(streamContainer,
                    "Designer Container on 'Unit Tests' Designer Folder not found");
                //get create flow primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Flow");
                //get create rule primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Rule");
                //get create form primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Form");
                //get create page primary action button and click on it.
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Page/Dashboard");
                //get create report primary action button and click on it
                WebElementHelper.PrimaryActionButtonInActionsBar(wdWait, "Create Report");


                //this clicks the 'Create Datatypes' action on the 'SimpleFlowTest' folder
                var createDataTypesAction = wdWait.UntilWithoutTimeout(d =>
                {
                    // The 'Create Datatypes' action is found by its trimmed text because it is
                    // matched by label only; the first match in the whole page is used.
                    var jsDriver = d as IJavaScriptExecutor;
                    return (IWebElement)jsDriver?.ExecuteScript("return  $(\".Action-text-center\").filter(function(){return $.trim($(this).text()) == 'Create Datatypes'})[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(createDataTypesAction, "'Create Datatypes' action not found on the 'SimpleFlowTest' Designer Folder");
                // Clicking the action opens the menu that is waited for next; the 'Folder Entity'
                // item is only looked for after that menu is found.
                createDataTypesAction.Click();


                //get the 'Create Datatypes' menu
                var createDataTypesMenu = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector(".menu-holder-base"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(createDataTypesMenu,
                    "Create Datatypes menu not found on clicking the 'Create Datatype' action.");



                //click the 'Folder Entity' action on the 'Create Datatypes' menu 
                var folderEntity = wdWait.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    // This is the same text lookup as above, so it assumes 'Folder Entity' does
                    // not also appear earlier on the page.
                    return (IWebElement)jsDriver?.ExecuteScript("return  $(\".Action-text-center\").filter(function(){return $.trim($(this).text()) == 'Folder Entity'})[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntity, "'Folder Entity' action not present on the 'Create Datatypes' menu");
                folderEntity.Click();

                //wait for the Add Folder Entity Data Structure dialog box to open and load properly
                WebElementHelper.GetDialogByTitle(wdWait, "Add Folder Entity Data Structure");


                //the Add Folder Entity Data Structure dialog box opens with a prepopulated 'Type name should be provided' message
                //make assertion on this.
                var errorMessage = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector("span[title='Type name should be provided']"));
                });
                // The span is found by its title attribute but the check is on its shown text, so
                // the title and the visible message must differ as written here for this to pass.
                FrameworkUnitTestAssertion.Assert(errorMessage.Text.Contains("Type name must be specified"), "Validation Message is Incorrect");

                var validationIcon = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector(".Valid-icon"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(validationIcon, " 'Validation Image' on 'Add Folder Entity Data Structure' dialog box not present.");


                //get the "Data Structure Name" field
                var typeNameField = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector("#propertyGridContainer input[name='DataTypeName']"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(typeNameField, "Field to add Folder entity 'Type Name' is not present on the 'Add Folder Entity Data Structure' dialog box");
                //enter FolderEntity as entity type name
                typeNameField.SendKeys("FolderEntity");
                //lose focus
                typeNameField.SendKeys(Keys.Tab);
                //wait for data validator to work in the background
                Thread.Sleep(TimeSpan.FromSeconds(10));

                //get the validation message again.
                errorMessage = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector("span[title='Type name should be provided']"));
                });
                // As in the flow test, passing here depends on the wait returning null once the
                // message is gone, after the type name "FolderEntity" has been entered and
                // checked.
                FrameworkUnitTestAssertion.AssertIsNull(errorMessage,
                    "Validation message is still present on the 'Add Folder Entity Data Structure' dialog box");

                validationIcon = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(By.CssSelector(".Valid-icon"));
                });
                // The icon is expected to disappear together with the message once a type name has
                // been given.
                FrameworkUnitTestAssertion.AssertIsNull(validationIcon,
                    " 'Validation Icon' still present on the 'Add Folder Entity Data Structure' dialog box.");


                // we are done with this test. close the Add Folder Entity Data Structure dialog box.
                var cancelButtonAddFolderEntityDialogBox = wdWait.UntilWithoutTimeout(d =>
                {
                    return d.FindElement(
                        By.CssSelector("input[value='Cancel']"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(cancelButtonAddFolderEntityDialogBox,
                   "'Cancel' button not present on the 'Add Folder Entity Data Structure' dialog box");
                // Cancel closes the dialog so that no data type is created by this test.
                cancelButtonAddFolderEntityDialogBox.Click();
            });
        }
    }
}
