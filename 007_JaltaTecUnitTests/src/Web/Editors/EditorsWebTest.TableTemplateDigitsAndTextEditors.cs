namespace JaltaTec.UnitTests.Web.Editors
{
    using System;
    using System.Linq;
    using JaltaTec.UnitTests.Web.Extenders;
    using JaltaTec.UnitTests.Web.PageModels;
    using JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
    using TorveNor;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;
    using Culture = System.Globalization.CultureInfo;

    /// <summary>
    /// To perform web UI test cases related to Editors.
    /// </summary>
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Test case for table template editor.
        /// </summary>
        [Test]
        public void TableTemplateEditor()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(
                driver =>
                {
                    WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    EditorsTestHelper.UnlockLockedObject(wait, driver);

                    const string VIEW_DATA_X_NAME_ATTRIBUTE = "[data-xname=DesignerViews]";
                    const string HEADER_TEXT_CSS_CLASS_SELECTOR = "designer-header-text";

                    // Find header text
                    IWebElement headerText = wait.Until(
                        webDriver => webDriver.FindElement(By.ClassName(HEADER_TEXT_CSS_CLASS_SELECTOR)));

                    FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
                    FrameworkUnitTestAssertion.Assert(
                        headerText.Text == "ReportForEditorTest",
                        "Designer Header text is wrong");

                    // Find matrix view by anchor text
                    IWebElement matrixViewButton = wait.GetElementByCssSelector(VIEW_DATA_X_NAME_ATTRIBUTE + " a:contains(Matrix)");
                    FrameworkUnitTestAssertion.AssertNotNull(
                        matrixViewButton,
                        "Fail : 'Matrix' view not found on report designer view mode.");

                    matrixViewButton.Click();

                    /* After click on the matrix view two things can be happened
                    * a) Matrix view node is collapsed and we have to find and click on the new added expanded arrow
                    * b) We are not getting expand arrow and in that case we do have to perform extra step (click on the collpase).
                    */

                    /* Check integration template, if we are getting this element that means two things.
                    * a) This element is exists in default collapse state.
                    * b) After click on the matrix view element is expanded.
                    */
                    WebDriverWait shortWait = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    // A 3-second wait is used on purpose: a missing node here is an expected state
                    // that means the matrix view is still collapsed, so a long wait would only
                    // slow the test down.
                    IWebElement templateNode = shortWait.GetElementByCssSelector("[data-path*='IntersectionTemplate'].field-container:visible");
                    // A null result means the intersection template is not visible yet, so the
                    // matrix view node has to be expanded by hand.
                    if (templateNode == null)
                    {
                        // Find expand arrow
                        IWebElement matrixViewExpandArrow = wait.GetElementByCssSelector("[data-path*='Matrix View']:visible .collaps");
                        FrameworkUnitTestAssertion.AssertNotNull(matrixViewExpandArrow, "Fail : Matrix view does not found in collapse mode.");
                        matrixViewExpandArrow.Click();
                    }

                    // Then validate that we get expand arrow that means it is expanded, as we are unable to find class (not found in html)
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-path*='Matrix View']:visible .collaps", "Matrix view node does not get expanded after clicking on the expand arrow");

                    // Find integration template.
                    IWebElement intersectionTemplate = wait.GetElementByCssSelector("[data-path*='IntersectionTemplate'].field-container:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionTemplate, "Fail : Unable to find 'TableTemplateEditor' - > 'Intersection Template' after click on matrix view.");

                    // Find integration summary template.
                    IWebElement intersectionSummaryTemplate = wait.GetElementByCssSelector("[data-path*='SummaryTemplate'].field-container");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionSummaryTemplate, "Fail : Unable to find 'TableTemplateEditor' - > 'Intersection Summary Template' after click on matrix view.");

                    // Find integration edit template button.
                    IWebElement intersectionTemplateEditHref = wait.GetElementByCssSelector("[data-path*='IntersectionTemplate'].field-container [id^='ShowEditTemplateDialogBtn']:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionTemplateEditHref, "Fail : Edit template dialog button not found on 'Intersection Template'.");

                    intersectionTemplateEditHref.Click();
                    // The intersection template is set to show the Email Address field; the first
                    // matrix cell check below relies on this choice.
                    SetDataOnEditTemplateDialog(wait, driver, "Email Address");

                    // Find integration summary edit template button.
                    intersectionTemplateEditHref = wait.GetElementByCssSelector("[data-path*='SummaryTemplate'].field-container [id^='ShowEditTemplateDialogBtn']");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionTemplateEditHref, "Fail : Edit template dialog button not found on 'Intersection Summary Template'.");

                    intersectionTemplateEditHref.Click();
                    // The summary template is set to show Account Id; the cell check after the
                    // dimension switch relies on this choice.
                    SetDataOnEditTemplateDialog(wait, driver, "Account Id");

                    // Close and save the designer and perform click on run button.
                    CloseDesignerAndSearchEntity(wait, driver, "2b41706d-cd1a-4f21-8052-a9c69162e660", "9ceac21e-8b93-11e6-9bcd-902b34b80ee3", "ReportForEditorTest", "Run Report");
                    // The loading overlay has to finish before the report viewer is looked up;
                    // otherwise the lookup can race the page load.
                    WebElementHelper.DetectLoadingOverlay(wait);

                    // Report viewer does not get appeared so saved and closed designer.
                    IWebElement reportViewer = wait.GetElementByCssSelector(".propertyWindow .ReportViewerPart");
                    FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail : Report viewer does not find on report. ");

                    // Find matrix button, perform click on it and validate that it does switched from tile view to matrix view and not giving any error.
                    IWebElement matrixButton = wait.GetElementByCssSelector("div.matrixButton");
                    FrameworkUnitTestAssertion.AssertNotNull(matrixButton, "Fail : 'Matrix button' not found for switching report");

                    // Click on the button.
                    WebElementHelper.ExecuteClickEvent(matrixButton, driver);

                    // The matrix view can only be checked once the report viewer's loading icon
                    // has been handled.
                    WebElementHelper.CheckVisibility(wait, "div.propertyWindow .ReportViewerPart [id^='LoadingIcon_']");

                    // Validation to check, that after clicking on the matrix button report get displayed in matrix view.
                    IWebElement matrixViewRoot = wait.GetElementByCssSelector("div.propertyWindow .ReportViewerPart div.matrixView");
                    FrameworkUnitTestAssertion.AssertNotNull(matrixViewRoot, "Fail : Report does not load in matrix view.");

                    // Compare intersection data for columns header and First  row  header.
                    string expectedIntersectionData = "Email :\r\nadmin@company.example\r\nCreated By :\r\nSYSTEM";
                    IWebElement intersectionDataNode = wait.GetElementByCssSelector(".Matrix_Cell_Data tr td table[data-entity-id='ADMINISTRATOR ACCOUNT']:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionDataNode, "Fail : Intersection data for matrix first row and first column not found.");

                    string actualIntersectionData = intersectionDataNode.Text;
                    FrameworkUnitTestAssertion.Assert(
                        !string.IsNullOrEmpty(actualIntersectionData) && actualIntersectionData.IndexOf(expectedIntersectionData, StringComparison.OrdinalIgnoreCase) > -1,
                        $"Fail : Intersection data does not matched. Expected is '{expectedIntersectionData}' and actual is '{actualIntersectionData}'.");

                    // This bit changes the intersection Data headered view based on the header attribute.
                    // Click on the change dimension view button. For clicking on the element is reasing javascript to make it simple.
                     IWebElement matrixDimensionView = wait.UntilWithoutTimeout(webDriver =>
                          (webDriver as IJavaScriptExecutor)?.ExecuteScript(string.Format("return $('div.matrixView .MatrixMasterTable tr td.MatrixHeaderInfoView:contains(ADMINISTRATOR ACCOUNT)').siblings('td').find('.MatrixView_Switch_DimentionDataView')[0]")) as IWebElement);

                    FrameworkUnitTestAssertion.AssertNotNull(matrixDimensionView, "Fail : Change dimension view button on matrix view not found.");
                    matrixDimensionView.Click();

                    // After the dimension switch the same cell must show the summary template
                    // fields, so the expected text moves from email to account data.
                    expectedIntersectionData = "Account ID :\r\nADMINISTRATOR ACCOUNT\r\nAccount Type :\r\nPerson";
                    // The cell is looked up again because switching the view re-renders it, and
                    // the earlier element reference may no longer point at the current content.
                    intersectionDataNode = wait.GetElementByCssSelector(".Matrix_Cell_Data tr td table[data-entity-id='ADMINISTRATOR ACCOUNT']:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionDataNode, "Fail : Intersection data for matrix first row and first column not found.");
                    actualIntersectionData = intersectionDataNode.Text;
                    FrameworkUnitTestAssertion.Assert(
                        !string.IsNullOrEmpty(actualIntersectionData) && actualIntersectionData.IndexOf(expectedIntersectionData, StringComparison.OrdinalIgnoreCase) > -1,
                        $"Fail : Intersection data does not matched. Expected is '{expectedIntersectionData}' and actual is '{actualIntersectionData}'.");
                },
                $"?FolderId=d97880f6-7f36-11e6-89d2-a9a21ea24109&pageName=Tiles&reportid=2b41706d-cd1a-4f21-8052-a9c69162e660&action=edit");
        }

        /// <summary>
        /// To test digits editor.
        /// </summary>
        [Test]
        public void DigitsEditorCultureTest()
        {
            // The account is created with the German culture so the designer shows numbers with a
            // comma separator; the finally block below deletes it even when the test fails.
            Account account = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture("de-DE");

            try
            {
                // The new account's credentials replace the admin defaults so the page is rendered
                // under that account's culture.
                DigitsEditorTest("de-DE", account.EmailAddress, account.GetPassword(account));
            }
            finally
            {
                // Delete account.
                AccountService.Instance.Delete(UserContextHolder.GetCurrent(), account.AccountID);
            }

        }

        /// <summary>
        /// To test digits editor.
        /// </summary>
        [Test]
        public void DigitsEditorTest()
        {
            // With no credentials passed, the defaults log in as the admin account in the en-US
            // culture.
            DigitsEditorTest("en-US");
        }


        /// <summary>
        /// To test digits editor.
        /// </summary>
        /// <param name="culture">To specify culture.</param>
        /// <param name="userId">To specify user id.</param>
        /// <param name="password">To specify password.</param>
        private static void DigitsEditorTest(string culture, string userId = "admin@company.example", string password = "admin")
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "DigitsEditor";

                    // The finally block deletes the created entity so that a failed run does not
                    // leave data behind for the next run.
                    try
                    {
                        // Open a dialog box for testing purpose.
                        // It will open the Document Datatype Creation Category by default.
                        PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: userId, password: password);

                        // Give culture to the editors.
                        DigitsEditor digitsEditorDecimal = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("DigitsEditorForDecimal");
                        // The culture has to be set on each page-model editor before typing,
                        // because values are entered and read back in that culture's number
                        // format.
                        digitsEditorDecimal.Culture = culture;
                        DigitsEditor digitsEditorInt = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("DigitsEditorForInt32");
                        digitsEditorInt.Culture = culture;

                        // Enter values of decimal and int and verify that value is correctly shown or not.
                        digitsEditorDecimal.Clear();
                        digitsEditorInt.Clear();
                        // new decimal(1234, 0, 0, false, 2) is 1234 scaled by 10^2, so 12.34;
                        // formatted in the editor's culture it reads "12.34" for en-US and "12,34"
                        // for de-DE, which is what the decimal editor must show.
                        decimal decimalValue = new decimal(1234, 0, 0, false, 2);
                        // The same constructor gives 56.78, but this value goes into the
                        // Int32-bound editor, which is expected to show "5678" and not "56.78", so
                        // the digits are kept and the separator is dropped.
                        decimal intValue = new decimal(5678, 0, 0, false, 2);
                        digitsEditorDecimal.ValueAsDecimal = decimalValue;
                        digitsEditorInt.ValueAsDecimal = intValue;
                        // The expected text is built from the same culture the editors were given,
                        // so one assertion covers both en-US and de-DE without hard-coding a
                        // decimal separator.
                        string expectedDecimalValue = decimalValue.ToString(new Culture(culture));

                        FrameworkUnitTestAssertion.Assert(
                            digitsEditorDecimal.MatchTextWithWait(expectedDecimalValue, 10),
                            $"Fail: Decimal type digit editor does not has entered value, expected value as '{expectedDecimalValue}' but getting '{digitsEditorDecimal.Text}'.");
                        FrameworkUnitTestAssertion.Assert(
                            digitsEditorInt.MatchTextWithWait("5678", 10),
                            $"Fail: Int type digit editor does not has expected value when entered value as '{intValue}' expected value as '5678' getting '{digitsEditorInt.Text}'.");

                        // Save and again get editors and get text values to test proper data conversion as per data type.
                        PropertyGridDialog updatedDialog = SaveAndEditCreatedEntity(driver, dialog, homePage, category);

                        // Test decimal type digit editor.
                        digitsEditorDecimal = updatedDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("DigitsEditorForDecimal");
                        // These are new editor objects from the reopened dialog, so the culture
                        // has to be set on them again before their values are read.
                        digitsEditorDecimal.Culture = culture;
                        digitsEditorInt = updatedDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("DigitsEditorForInt32");
                        digitsEditorInt.Culture = culture;
                        FrameworkUnitTestAssertion.Assert(
                            digitsEditorDecimal.MatchTextWithWait(expectedDecimalValue, 10),
                            $"Fail: Decimal type digit editor does not has expected value when editing created entity, expected value as '{expectedDecimalValue}' but getting '{digitsEditorDecimal.Text}'.");

                        // Test int type digit editor.
                        int editorIntValue = digitsEditorInt.ValueAsInt;
                        FrameworkUnitTestAssertion.Assert(
                            editorIntValue == 5678,
                            $"Fail: Int type digit editor does not has expected value when editing created entity, expected value as '5678' but getting '{editorIntValue}'.");

                        // Clear the values.
                        digitsEditorDecimal.Clear();
                        digitsEditorInt.Clear();

                        // Enter new value.
                        digitsEditorDecimal.ValueAsInt = 1234;
                        digitsEditorInt.ValueAsInt = 5678;

                        // Test decimal digit editor text value.
                        FrameworkUnitTestAssertion.Assert(
                            digitsEditorDecimal.ValueAsInt == 1234,
                            $"Fail: Decimal type digit editor does not has entered value after editing created entity, entered value as '1234' but getting '{digitsEditorDecimal.ValueAsInt}'.");

                        // Test int digit editor text value.
                        editorIntValue = digitsEditorInt.ValueAsInt;
                        FrameworkUnitTestAssertion.Assert(
                            editorIntValue == 5678,
                            $"Fail: Int type digit editor does not has entered value after editing created entity,  entered value as '5678' but getting '{editorIntValue}'.");
                    }
                    finally
                    {
                        DeleteCreatedEntity(category);
                    }
                },
                isLandingPageRequired: false);
        }

        /// <summary>
        /// To test char array editor.
        /// </summary>
        [Test]
        public void CharArrayEditorTest()
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "CharArrayEditor";

                    try
                    {
                        // Open a dialog box for document datatype creation by default.
                        PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: "admin@company.example", password: "admin");

                        // Enter value inside char array editor and verify that value is entered or not.
                        CharArrayEditor charArrayEditor = dialog.PropertyGrid.GetEditorByDataLabel<CharArrayEditor>(category);
                        charArrayEditor.Value = "Testing";
                        string actualValue = charArrayEditor.Value;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Testing",
                            "Fail: Char array editor does not has entered text, expected text as 'Testing' but getting '" + actualValue + "'.");

                        // Save and again get text editor and get text value to test proper data conversion as per data type
                        PropertyGridDialog updatedDialog = SaveAndEditCreatedEntity(driver, dialog, homePage, category);
                        charArrayEditor = updatedDialog.PropertyGrid.GetEditorByDataLabel<CharArrayEditor>(category);
                        actualValue = charArrayEditor.Value;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Testing",
                            "Fail: Char array editor does not has entered text when editing created entity, expected text as 'Testing' but getting '" + actualValue + "'.");

                        // Enter value again to confirm.
                        charArrayEditor.Value = "Automation";
                        actualValue = charArrayEditor.Value;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Automation",
                            "Fail: Char array editor does not has entered text, expected text as 'Automation' but getting '" + actualValue + "'.");
                    }
                    finally
                    {
                        DeleteCreatedEntity(category);
                    }
                },
                isLandingPageRequired: false);
        }

        /// <summary>
        /// To test long text editor.
        /// </summary>
        [Test]
        public void LongTextEditorTest()
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "LongTextEditor";

                    try
                    {
                        // Open a dialog box for document datatype creation by default.
                        PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: "admin@company.example", password: "admin");

                        // Enter value inside long text editor and verify that value is entered or not.
                        LongTextEditor longTextEditor = dialog.PropertyGrid.GetEditorByDataLabel<LongTextEditor>(category);
                        string[] textToEnter = new string[]
                        {
                            "Contoso is a business process automation platform with a comprehensive workflow, rule, integration and reporting engine. It is designed to streamline and automate a wide variety of business processes and applications.",
                            "This document steps you through installing the Contoso Platform on an App Server or PC. Contoso requires a database and in this guide we will use SQL Server (for other database options, see the Advanced Installation documentation category). Microsoft SQL Server Express is suitable and the easiest to get started"
                        };
                        // Each array entry is one line of the long text; SequenceEqual checks both
                        // the order and the number of lines.
                        longTextEditor.Text = textToEnter;
                        string[] actualTextValue = longTextEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualTextValue.SequenceEqual(textToEnter),
                            "Fail: Long text editor does not has entered text, expected text as " + string.Join(", ", textToEnter) + $" but getting {string.Join(", ", actualTextValue)}.");

                        // Save and again get text editor and get text value to test proper data conversion as per data type
                        PropertyGridDialog updatedDialog = SaveAndEditCreatedEntity(driver, dialog, homePage, category);
                        longTextEditor = updatedDialog.PropertyGrid.GetEditorByDataLabel<LongTextEditor>(category);
                        actualTextValue = longTextEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualTextValue.SequenceEqual(textToEnter),
                            "Fail: Long text editor does not has entered text when editing created entity, expected text as " + string.Join(", ", textToEnter) + $" but getting '{string.Join(", ", actualTextValue)}'.");

                        // Enter value again to confirm
                        longTextEditor.Clear();
                        textToEnter = new string[] { "Contoso is a no-code business automation platform focusing on process automation as well as data handling and business rule execution" };
                        longTextEditor.Text = textToEnter;
                        actualTextValue = longTextEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualTextValue.SequenceEqual(textToEnter),
                            "Fail: Long text editor does not has entered text, expected text as " + string.Join(", ", textToEnter) + $" but getting {string.Join(", ", actualTextValue)}.");
                    }
                    finally
                    {
                        DeleteCreatedEntity(category);
                    }
                },
                isLandingPageRequired: false);
        }

        /// <summary>
        /// To test read only editor.
        /// </summary>
        [Test]
        public void ReadOnlyEditorTest()
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "ReadOnlyEditor";

                    // Open a dialog box for document datatype creation by default.
                    PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: "admin@company.example", password: "admin");

                    // Verify that the given value is displayed on the read only editor.
                    ReadOnlyEditor readOnlyEditor = dialog.PropertyGrid.GetEditorByDataLabel<ReadOnlyEditor>(category);
                    FrameworkUnitTestAssertion.Assert(
                        readOnlyEditor.Value == "ReadOnlyData",
                        "Fail: Given value is not displayed on readOnlyEditor, expected 'ReadOnlyData' but getting '" + readOnlyEditor.Value + "'.");
                },
                isLandingPageRequired: false);
        }

        /// <summary>
        /// To test shortcut editor.
        /// </summary>
        [Test]
        public void ShortcutEditorTest()
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "ShortcutEditor";

                    try
                    {
                        // Open a dialog box for document datatype creation by default.
                        PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: "admin@company.example", password: "admin");

                        // open shortcut editor
                        // Verify that value is entered or not
                        ShortcutEditor shortcutEditor = dialog.PropertyGrid.GetEditorByDataLabel<ShortcutEditor>(category);
                        // Keys.Control sends the Ctrl modifier together with "h", and the editor
                        // is expected to show the pair as "Control + H".
                        shortcutEditor.Text = $"{Keys.Control} h";
                        string actualValue = shortcutEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Control + H",
                            "Fail: Not getting entered value inside shortcut editor, expected 'Control + H' but getting " + actualValue);

                        // Save and again get text editor and get text value to test proper data conversion as per data type
                        PropertyGridDialog updatedDialog = SaveAndEditCreatedEntity(driver, dialog, homePage, category);
                        shortcutEditor = updatedDialog.PropertyGrid.GetEditorByDataLabel<ShortcutEditor>(category);
                        actualValue = shortcutEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Control + H",
                            "Fail: Shortcut editor does not has entered text when editing created entity, expected text as 'Control + H' but getting '" + actualValue + "'.");

                        // Typing plain text into the shortcut editor does not keep the text; the
                        // editor is expected to show only "G".
                        shortcutEditor.Text = "Testing";
                        actualValue = shortcutEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "G",
                            "Fail: Not getting expected value inside shortcut editor, when entering value as 'Testing' expected 'values as 'G' but getting " + actualValue);
                    }
                    finally
                    {
                        DeleteCreatedEntity(category);
                    }
                },
                isLandingPageRequired: false);
        }

        /// <summary>
        /// To test password editor.
        /// </summary>
        [Test]
        public void PasswordTextModeEditorTest()
        {
            WebTestRunner.RunTest(
                driver =>
                {
                    string category = "PasswordTextEditor";

                    try
                    {
                        // Open a dialog box for document datatype creation by default.
                        PropertyGridDialog dialog = OpenEditorTestDialog(driver, out HomePage homePage, category, userId: "admin@company.example", password: "admin");

                        // now switch to the created document and open password text mode editor
                        // verify that value is entered or not
                        PasswordTextModeEditor passwordTextModeEditor = dialog.PropertyGrid.GetEditorByDataLabel<PasswordTextModeEditor>(category);
                        // The value includes symbols so the check shows that special characters
                        // survive the masked text field unchanged.
                        passwordTextModeEditor.Text = "Automation@$123";
                        string actualValue = passwordTextModeEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Automation@$123",
                            "Fail: Password text mode editor does not has entered value, entered value as 'Automation@$123' but getting '" + actualValue + "' ");

                        // Save and again get text editor and get text value to test proper data conversion as per data type
                        PropertyGridDialog updatedDialog = SaveAndEditCreatedEntity(driver, dialog, homePage, category);
                        passwordTextModeEditor = updatedDialog.PropertyGrid.GetEditorByDataLabel<PasswordTextModeEditor>(category);
                        actualValue = passwordTextModeEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Automation@$123",
                            "Fail: Password text mode editor does not has entered text when editing created entity, expected text as 'Automation@$123' but getting '" + actualValue + "' ");

                        // Enter value again to confirm
                        passwordTextModeEditor.Clear();
                        passwordTextModeEditor.Text = "Testing123!@#$%*";
                        actualValue = passwordTextModeEditor.Text;
                        FrameworkUnitTestAssertion.Assert(
                            actualValue == "Testing123!@#$%*",
                            "Fail: Not getting expected value inside password text mode editor, when entering value as 'Testing123!@#$%*', getting value as " + actualValue);
                    }
                    finally
                    {
                        DeleteCreatedEntity(category);
                    }
                },
                isLandingPageRequired: false);
        }
    }
}
