/*
 * Drives a browser through four smoke tests, each of which creates a data type from pasted XSD,
 * JSON Schema, XML or JSON text and then deletes it again. Each test logs in through
 * WebTestRunner, builds a 60-second WebDriverWait and opens the creation dialog with
 * NavigateToFolderAndClickOnDatatypesAction. It then fills the name and structure fields, confirms
 * no validation error is left, saves, and waits for overlays and a notification. Finally it
 * selects the new entry in a report grid and confirms its deletion. The helpers share only the
 * four structure strings; most of them poll with jQuery scripts and turn a null poll result into a
 * failed assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;

namespace JaltaTec.UnitTests.Web.Smoke_Test
{
    /// <summary>
    /// Registers the fixture both with NUnit and with the framework's own category grouping under
    /// the smoke-test heading.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Data Types And Integration")]
    [TestFixture]
    public class XmlJsonDatatypesTest
    {
        /// <summary>
        /// Text pasted into the XSD Structure textarea by CreateDeleteTypeFromXSD; the test only
        /// requires that the dialog shows no validation error for it and accepts the save.
        /// </summary>
        private string xsdStructure = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""to"" type=""xs:int""/> 
                    <xs:element name=""from"" type=""xs:string"" />
                    <xs:element name=""heading"" type=""xs:double"" />
                    <xs:element name=""body"" type=""xs:date"" />
                </xs:sequence> 
                </xs:complexType>
                </xs:schema>";

        /// <summary>
        /// XML sample pasted by CreateDeleteTypeFromXML; the repeated tag elements under tags give
        /// the import a list-shaped member as well as scalar ones.
        /// </summary>
        private string xmlStructure = @"<door>
                  <id>1</id>
                  <name>A green door</name>
                  <price>12.50</price>
                  <tags>
                  <tag>home</tag>
                  <tag>green</tag>
                  </tags>
                  </door>";

        /// <summary>
        /// JSON form of the same door sample, used by CreateDeleteTypesFromJson; tags is an array
        /// of two strings.
        /// </summary>
        private string jsonStructure = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
                }";

        /// <summary>
        /// JSON Schema pasted by CreateDeleteTypeFromJsonSchema, with two required string
        /// properties and an integer age whose minimum is 0.
        /// </summary>
        private string jsonSchema = @"{
                ""title"": ""Example Schema"",
                ""type"":""object"",
                ""properties"":{
                ""firstName"":{
                ""type"": ""string""
                },
                ""lastName"":{
                ""type"": ""string""
                },
                ""age"": {
                ""description"": ""Age in years"",
                ""type"": ""integer"",
                ""minimum"": 0
                }
                },
                ""required"": [""firstName"", ""lastName""]
                }";

        /// <summary>
        /// Check if Selenium is configured
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so every test starts after the Selenium
            // configuration check.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verify if we can Create and then Delete the Data Type from XSD
        /// </summary>
        [Test]
        public void CreateDeleteTypeFromXSD()
        {
            // Guid.ToString() gives the hyphenated form without braces, so the replacements leave
            // 32 hex characters and the name becomes "XSD_" plus those 32 characters, unique per
            // run. The same name is later used to find the grid row to delete. The XSD and XML
            // tests fill fields with GiveInput, which takes a plain CSS selector and retypes until
            // the value sticks.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Wait driver  
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Generate Unique value
                string uniqueRandomValue = System.Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");

                //Struct name
                string structName = "XSD_" + uniqueRandomValue;

                //Navigate to folder
                NavigateToFolderAndClickOnDatatypesAction(waitableDriver, driver, "Create Types from XSD", "Create Types from XSD");

                //Provide Input in Struct Name
                GiveInput(waitableDriver, "#propertyGridContainer [data-label='XSD Structure Name'] .field-value input:visible", "Unable to find input area for providing XSD Structure Name", structName, "XSD Structure Name");

                //Check vallidation
                CheckValidation(waitableDriver, driver, "#propertyGridContainer [data-label='XSD Structure Name']", "vi-bl-error", false, "Validation is still present on XSD Structure Name box even after providing valid input", "#propertyGridContainer [data-label='XSD Structure Name'] .property-editor-holder .vi-bl-error");

                //Provide Input in XSD Structure
                GiveInput(waitableDriver, "#propertyGridContainer [data-label='XSD Structure (Paste your structure here)'] .field-value textarea", "Unable to find input area for providing XSD Structure", xsdStructure, "XSD Structure");

                //Check vallidation
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#propertyGridContainer [data-label='XSD Structure (Paste your structure here)'] .vi-bl-error", 0, "Validation is still present on XSD Structure box even after providing valid structure");

                //Find and click on okay button
                FindAndClickOnTheElement(waitableDriver, ".dp-dialog-buttonpane [id*='btnSave']", "Unable to find OK button on the Create Types from XSD dialog");

                //Check if spinner is closed
                CheckForElement(waitableDriver, ".ui-dialog-content-overlay:visible", 0, "It keep showing spinner after clicking on OK button to save XSD.");

                //Check for dialog
                CheckForElement(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Create Types from XSD'):visible", 0, "Create Types from XSD dialog is still visible even after clicking on OK button.");

                //Detect loading overlay
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                //Check for notification
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //Delete created structure
                DeleteCreatedStructure(waitableDriver, driver, structName, "Delete XSDData Structure");

            });
        }

        /// <summary>
        /// Verify if we can Create and then Delete the Data Type from JSON SCHEMA
        /// </summary>
        [Test]
        public void CreateDeleteTypeFromJsonSchema()
        {
            // Unlike the other tests, this one deletes twice. First it removes the grid entry
            // labelled with the name, three spaces and "[UnitTests.SmokeTestFolder]" through
            // "Delete Defined Data Structure", then waits for div#spinner and a notification. Then
            // it removes the entry with the bare name through "Delete Json Schema Data Structure",
            // so both entries must exist after the save. Its inputs go through ProvideInput with
            // jQuery expressions.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Wait driver  
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Generate Unique value
                string uniqueRandomValue = System.Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");


                //Struct name
                string structName = "JS_" + uniqueRandomValue;

                //Navigate to folder
                NavigateToFolderAndClickOnDatatypesAction(waitableDriver, driver, "Create Types from Json Schema", "Create Types from Json Schema");

                //Provide Input in Json Schema name
                ProvideInput(waitableDriver, "$('#propertyGridContainer [data-label=\"Json Schema Name\"]').find('input[type=\"text\"]')", "Unable to find input area for providing Json Schema Name", structName);

                //Check for validation
                CheckValidation(waitableDriver, driver, "#propertyGridContainer [data-label='Json Schema Name']", "vi-bl-error", false, "Validation is still present on Json Schema Name box even after providing valid input", "#propertyGridContainer [data-label='Json Schema Name'] .property-editor-holder .vi-bl-error");

                //Provide Input in Json Schema
                ProvideInput(waitableDriver, "$(\"#propertyGridContainer [data-label='Json Schema (Paste your schema here)'] .field-value\").find('textarea')", "Unable to find input area for providing Json Schema", jsonSchema);

                //Check for validation
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#propertyGridContainer [data-label='Json Schema (Paste your schema here)'] .vi-bl-error", 0, "Validation is still present on Jscon Schema box even after providing valid structure");

                //Find and click Okay button
                FindAndClickOnTheElement(waitableDriver, ".dp-dialog-buttonpane [id*='btnSave']", "Unable to find OK button on the Create Types from Json Schema dialog");

                //Check if spinner is closed
                CheckForElement(waitableDriver, ".ui-dialog-content-overlay:visible", 0, "It keep showing spinner after clicking on OK button to save Json Schema.");

                //Check for dialog
                CheckForElement(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Create Types from Json Schema'):visible", 0, "Create Types from Json Schema dialog is still visible even after clicking on OK button.");

                //Detect loading overlay
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                //Check for notification
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //Delete created structure
                DeleteCreatedStructure(waitableDriver, driver, structName + "   [UnitTests.SmokeTestFolder]", "Delete Defined Data Structure");

                //Check for spinner
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Check for notification
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //Delete created structure
                DeleteCreatedStructure(waitableDriver, driver, structName, "Delete Json Schema Data Structure");
            });
        }

        /// <summary>
        /// Verify if we can Create and then Delete the Data Type from XML
        /// </summary>
        [Test]
        public void CreateDeleteTypeFromXML()
        {
            // Same flow as the XSD test. The first string ("Create Types from XML") picks the
            // entity to click, while the second ("Create Types from Xml") must match the dialog
            // title, so their casing differs on purpose.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Wait driver
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Generate Unique value
                string uniqueRandomValue = System.Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");

                //Struct name
                string structName = "XML_" + uniqueRandomValue;

                //Navigate to folder
                NavigateToFolderAndClickOnDatatypesAction(waitableDriver, driver, "Create Types from XML", "Create Types from Xml");

                //Provide Input in Xml structure name
                GiveInput(waitableDriver, "#propertyGridContainer [data-label='Xml Structure Name'] .field-value input:visible", "Unable to find input area for providing XML Structure Name", structName, "XML Structure Name");

                //Check for validation
                CheckValidation(waitableDriver, driver, "#propertyGridContainer [data-label='Xml Structure Name']", "vi-bl-error", false, "Validation is still present on Xml Structure Name box even after providing valid input", "#propertyGridContainer [data-label='Xml Structure Name'] .property-editor-holder .vi-bl-error");

                //Provide Input in Xml structure
                GiveInput(waitableDriver, "#propertyGridContainer [data-label='Xml Structure (Paste your structure here)'] .field-value textarea", "Unable to find input area for providing XML Structure", xmlStructure, "XML Structure");

                //Check for validation
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#propertyGridContainer [data-label='Xml Structure (Paste your structure here)'] .vi-bl-error", 0, "Validation is still present on Xml Structure box even after providing valid structure");

                //Find and click on okay button
                FindAndClickOnTheElement(waitableDriver, ".dp-dialog-buttonpane [id*='btnSave']", "Unable to find OK button on the Create Types from Xml dialog");

                //Check if spinner is closed
                CheckForElement(waitableDriver, ".ui-dialog-content-overlay:visible", 0, "It keep showing spinner after clicking on OK button to save XML.");

                //Check for dialog
                CheckForElement(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Create Types from Xml'):visible", 0, "Create Types from Xml dialog is still visible even after clicking on OK button.");

                //Detect loading overlay
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                //Check for notification
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //Delete created structure
                DeleteCreatedStructure(waitableDriver, driver, structName, "Delete Xml Data Structure");

            });
        }

        /// <summary>
        /// Verify if we can Create and then Delete the Data Type from JSON
        /// </summary>
        [Test]
        public void CreateDeleteTypesFromJson()
        {
            // Same flow as the JSON Schema test with a single deletion. The dialog-closed check
            // uses :contains, which matches substrings, so any visible title that contains "Create
            // Types from Json", including a Json Schema dialog, keeps that check from passing.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Wait driver
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Generate bunch unique value
                string uniqueRandomValue = System.Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");


                //Struct name
                string structName = "J_" + uniqueRandomValue;

                //Navigate to folder
                NavigateToFolderAndClickOnDatatypesAction(waitableDriver, driver, "Create Types from Json", "Create Types from Json");

                //Provide Input in Json Structure
                ProvideInput(waitableDriver, "$('#propertyGridContainer [data-label=\"Json Structure Name\"]').find('input[type=\"text\"]')", "Unable to find input area for providing Json Structure Name", structName);

                //Check for validation
                CheckValidation(waitableDriver, driver, "#propertyGridContainer [data-label='Json Structure Name']", "vi-bl-error", false, "Validation is still present on Json Structure Name box even after providing valid input", "#propertyGridContainer [data-label='Json Structure Name'] .property-editor-holder .vi-bl-error");

                //Provide Input in Json Structure
                ProvideInput(waitableDriver, "$(\"#propertyGridContainer [data-label='Json Structure (Paste your structure here)'] .field-value\").find('textarea')", "Unable to find input area for providing Json Structure", jsonStructure);

                //Check for validation
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#propertyGridContainer [data-label='Json Structure (Paste your structure here)'] .vi-bl-error", 0, "Validation is still present on Json Structure box even after providing valid structure");

                //Find and click on okay button
                FindAndClickOnTheElement(waitableDriver, ".dp-dialog-buttonpane [id*='btnSave']", "Unable to find OK button on the Create Types from Json dialog");

                //Check if spinner is closed
                CheckForElement(waitableDriver, ".ui-dialog-content-overlay:visible", 0, "It keep showing spinner after clicking on OK button to save Json.");

                //Check for dialog
                CheckForElement(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Create Types from Json'):visible", 0, "Create Types from Json dialog is still visible even after clicking on OK button.");

                //Detect loading overlay
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");


                //Check for notification
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //Delete created structure
                DeleteCreatedStructure(waitableDriver, driver, structName, "Delete Json Data Structure");
            });
        }

        /// <summary>
        /// Navigate to folder and click on datatypes action
        /// </summary>
        private void NavigateToFolderAndClickOnDatatypesAction(WebDriverWait waitableDriver, RemoteWebDriver driver, string dataTypeName, string headerOnDialog)
        {
            // The page id and "List" view are the same ones DeleteCreatedStructure opens, so
            // creation and deletion work on the same portal page.
            HomePage homePage = new HomePage(driver, "52429478-b8fa-11e5-8c06-005056c00008", "List");
            // Waits for the loading overlay first so the action click does not land on a page that
            // is still loading.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
            // Opening the primary "Create DataTypes/Integration" action must come first, because
            // the next call picks an entity from the list this action shows.
            portalActionsBar.ActionBar.ClickOnActionByCategory(JaltaTec.UnitTests.Web.PageModels.PageControls.ActionCategory.Primary, "Create DataTypes/Integration");
            // Picks the entity named dataTypeName under the "XML/JSON/CSV" group; dataTypeName
            // must match the entity label, not the dialog title.
            WebElementHelper.ClickOnDataTypeOrIntegrationEntity(driver, "XML/JSON/CSV", dataTypeName);

            //Wait for spinner to be deleted
            WaitForSpinner(waitableDriver, dataTypeName);

            //Sub-window
            IWebElement element = waitableDriver.GetElementByCssSelector("div.SubWindow span.ui-dialog-title:contains('" + headerOnDialog + "')");
            // A null lookup fails the test with a message naming both the expected header and the
            // action that was clicked.
            FrameworkUnitTestAssertion.AssertNotNull(element, "Fail : Sub-window with header '" + headerOnDialog + "' not dispalyed after clicking on " + dataTypeName + " action.");
        }

        /// <summary>
        /// Wait for spinner
        /// </summary>
        private void WaitForSpinner(WebDriverWait waitableDriver, string actionName)
        {
            // Polls until no div#loadingIconDiv is left. The lambda returns a non-null marker only
            // when the count is 0, and it returns null on a driver that cannot run scripts.
            var checkIfdataTypeIsDeleted = waitableDriver.UntilWithoutTimeout((d) =>
            {
                if (d is IJavaScriptExecutor executor)
                {
                    // Selenium hands JavaScript numbers back as boxed integers, so the object is
                    // converted before it is compared with 0.
                    object jsResult = executor.ExecuteScript($@"return $('div#loadingIconDiv').length");
                    if (Convert.ToInt32(jsResult) != 0)
                        return null;
                    else
                        return "loadingElementDeleted";
                }
                else
                    return null;
            });

            // A null wait result fails the test, naming the action after which the spinner stayed.
            FrameworkUnitTestAssertion.AssertNotNull(checkIfdataTypeIsDeleted, "Fail : It keep showing spinner after clicking on " + actionName + ".");
        }

        /// <summary>
        /// Provide input action
        /// </summary>
        private void ProvideInput(WebDriverWait waitableDriver, string cssSelector, string assertionText, string inputValue)
        {
            // cssSelector here is a full jQuery expression, for example "$('#propertyGridContainer
            // ...').find('textarea')", evaluated by the helper rather than used as plain CSS.
            IWebElement addInput = SmokeTestHelper.GetElementUsingJquery(waitableDriver, cssSelector);
            FrameworkUnitTestAssertion.AssertNotNull(addInput, "Fail : " + assertionText + ".");
            // Clicks to focus and clears any earlier value, so the typed text replaces rather than
            // appends.
            addInput.Click();
            addInput.Clear();
            addInput.SendKeys(inputValue);
            // The 500 ms pauses around the Tab give the page time to take the typed value and run
            // its blur validation; unlike GiveInput, nothing checks afterwards that the value
            // stayed.
            Thread.Sleep(500);
            addInput.SendKeys(Keys.Tab);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Check for validation
        /// </summary>
        private void CheckValidation(WebDriverWait waitableDriver, RemoteWebDriver driver, string boxSelector, string hasclassSelector, bool value, string assertionText, string errorCheck)
        {
            //Check Validation
            var validationCheck = waitableDriver.UntilWithoutTimeout((d) =>
            {
                // boxSelector is spliced between double quotes in the script, so callers write
                // attribute values in single quotes, as every caller here does.
                if (d is IJavaScriptExecutor executor)
                {
                    // jQuery hasClass returns a boolean, so the cast holds. With value false the
                    // poll succeeds once the box no longer carries the error class.
                    bool hasValidationClass = (bool)executor.ExecuteScript($@"return $(""" + boxSelector + @""").hasClass('" + hasclassSelector + "')");
                    if (hasValidationClass == value)
                        return "closed";
                    else
                    {
                        // Each failed poll presses Tab on the focused element to move focus on and
                        // trigger validation again, rather than only waiting.
                        driver.Keyboard.SendKeys(Keys.Tab);
                        return null;
                    }
                }
                else
                    return null;
            });
            // Fails when the class state never reached the expected value.
            FrameworkUnitTestAssertion.AssertNotNull(validationCheck, "Fail : " + assertionText);

            //Error should not be present
            WebDriverWait waitableDriver1 = new WebDriverWait(driver, TimeSpan.FromSeconds(8));
            // A separate 8-second wait keeps this lookup short, since the error element is
            // expected to be absent. A non-null element means the error marker is still shown, and
            // the assertion fails.
            IWebElement errorValidity = waitableDriver1.GetElementByCssSelector(errorCheck);
            FrameworkUnitTestAssertion.AssertIsNull(errorValidity, "Fail : Validation is expected to be null but it is still present.");
        }

        /// <summary>
        /// Wait for element
        /// </summary>
        private void CheckForElement(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
        {
            // Generic count poll, succeeding when the selector matches exactly count elements.
            // Every caller passes 0 to wait for a spinner or dialog to disappear; for example,
            // ".ui-dialog-content-overlay:visible" returning length 0 ends the wait.
            var checkForElement = waitableDriver.UntilWithoutTimeout((d) =>
            {
                if (d is IJavaScriptExecutor executor)
                {
                    // The selector is placed inside double quotes, so the :contains arguments the
                    // callers pass use single quotes.
                    object jsResult = executor.ExecuteScript($@"return $(""" + elementSelector + @""").length");
                    if (Convert.ToInt32(jsResult) == count)
                        return "closed";
                    else
                        return null;
                }
                else
                    return null;
            });
            // A null result means the count was never reached, and the test fails with the
            // caller's message.
            FrameworkUnitTestAssertion.AssertNotNull(checkForElement, $"Fail : " + assertionMessage + ".");
        }

        /// <summary>
        /// Find for an element and click on it
        /// </summary>
        private void FindAndClickOnTheElement(WebDriverWait waitableDriver, string elementSelector, string assertionText)
        {
            // Callers pass "[id*='btnSave']", which matches any id containing btnSave inside the
            // dialog button pane.
            IWebElement okaybutton = waitableDriver.GetElementByCssSelector(elementSelector);
            FrameworkUnitTestAssertion.AssertNotNull(okaybutton, "Fail : " + assertionText + ".");
            okaybutton.Click();
        }

        /// <summary>
        /// Find and click on delete button
        /// </summary>
        private void FindAndClickOnDelete(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Actions builds a pointer move, so the confirm button is hovered before it is
            // clicked.
            Actions action = new Actions(driver);

            // Finds #btOK inside the dialog that contains a dialog title span, which is the
            // confirmation raised by the delete action just run.
            IWebElement deleteButton = SmokeTestHelper.GetElementUsingJquery(waitableDriver, "$('span.ui-dialog-title').closest('div.ui-dialog').find('#btOK')");
            FrameworkUnitTestAssertion.AssertNotNull(deleteButton, "Fail : Unable to find 'Yes' button on Delete Defined Data Structure dialog box");
            // Moves the pointer onto the button first so hover-dependent handling on the dialog
            // button happens before the click.
            action.MoveToElement(deleteButton).Build().Perform();

            deleteButton.Click();
        }

        /// <summary>
        /// Delete created structure
        /// </summary>
        private void DeleteCreatedStructure(WebDriverWait waitableDriver, RemoteWebDriver driver, string structureName, string actionNameForDelete)
        {
            // Reopens the same page used for creation so the grid lists the newly saved structure.
            HomePage homePage = new HomePage(driver, "52429478-b8fa-11e5-8c06-005056c00008", "List");
            // Waits up to 5 seconds for the portal spinner before it looks up components.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            // The report viewer is found by a fixed component id on this page.
            ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            // Grid mode must be set before SelectEntity, which selects a row by its label.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            // structureName must equal the row label, which is why the JSON Schema test passes a
            // suffixed label for one deletion.
            reportViewerPart.ReportViewer.GridView.SelectEntity(structureName);
            // Runs the caller's delete action on the selected row; this opens the confirmation
            // that FindAndClickOnDelete answers.
            reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction(actionNameForDelete);

            //Find and click on delete button
            FindAndClickOnDelete(waitableDriver, driver);

        }

        /// <summary>
        /// Give input function
        /// </summary>
        private void GiveInput(WebDriverWait waitableDriver, string cssSelector, string assertionText, string inputValue, string textassertion)
        {
            // Takes a plain CSS selector with :visible; the same string is reused in the jQuery
            // val() check below.
            IWebElement addInput = waitableDriver.GetElementByCssSelector(cssSelector);
            FrameworkUnitTestAssertion.AssertNotNull(addInput, "Fail : " + assertionText + ".");
            // Focuses the field and clears any earlier content before typing.
            addInput.Click();
            addInput.Clear();

            // Tab after typing moves focus away so the field's validation runs.
            addInput.SendKeys(inputValue);
            addInput.SendKeys(Keys.Tab);
            // Short pause so the field settles before its value is read back.
            Thread.Sleep(500);
            // Written by the polling lambda on each attempt; it holds the last value read.
            string getText = string.Empty;
            // Each poll reads the field's value. If it is empty, the text is typed again and Tab
            // pressed, so a value lost while the field rerenders is re-entered until it sticks.
            var sendtextResult = waitableDriver.UntilWithoutTimeout((d) =>
            {
                if (d is IJavaScriptExecutor executor)
                {
                    // cssSelector is interpolated between double quotes, so the selectors the
                    // tests pass use single quotes for attribute values.
                    getText = Convert.ToString(executor.ExecuteScript($@"return $(""{cssSelector}"").val()"));

                    // Any non-empty value counts as success; the text is not compared with
                    // inputValue.
                    if (!string.IsNullOrEmpty(getText))
                        return "closed";
                    else
                    {
                        // Repeats the click, clear, type and Tab sequence so the retry behaves the
                        // same as the first entry.
                        addInput.Click();
                        addInput.Clear();
                        addInput.SendKeys(inputValue);
                        addInput.SendKeys(Keys.Tab);
                        return null;
                    }
                }
                else
                    return null;
            });
            // Fails, naming the field, when the value never stayed non-empty within the wait.
            FrameworkUnitTestAssertion.AssertNotNull(sendtextResult, $"Fail : Unable to perform sendkeys action while providing {textassertion}");
        }
    }
}
