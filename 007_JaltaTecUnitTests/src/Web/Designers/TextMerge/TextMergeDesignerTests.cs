/*
 * Drives the text merge designer in a browser through Selenium WebDriver. The tests check the
 * field tree, inserting fields, editing field extensions, saving and previewing. Each test either
 * opens a merge for editing through OpenTextMergeAndTest or lists the merge folder and runs a
 * designer action on an entity, then works through the page with the shared private helpers. The
 * CKEditor body sits inside an iframe, so every read or write of editor content is wrapped in a
 * disposable frame switcher. It enters the frame when built and returns to the top document when
 * disposed. Some tests reset the stored merge in finally blocks so later runs start from the same
 * content.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Text;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Design.Text;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;
using ExceptionHolder = JaltaTec.UnitTests.Web.Extenders.WebTestsHelper.ExceptionHolder;

namespace JaltaTec.UnitTests.Web.Designers.TextMerge
{
    /// <summary>
    /// Groups the fixture under the designer category for the framework test runner; NUnit runs
    /// each [Test] method in a fresh browser session started by the WebTestRunner helpers.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Text Merge Designer")]
    [TestFixture]
    public class TextMergeDesignerTests
    {
        /// <summary>
        /// Folder holding the test merges; HomePage is opened on this folder id in both tile and
        /// list view.
        /// </summary>
        public const string TEXT_MERGE_FOLDER_ID = "89429ad1-3067-11e5-aad2-902b34b3ba26";
        public const string TEXT_MERGE_FOLDER_NAME = "TextMerge Designer";

        /// <summary>
        /// Id of the merge that DataSave writes into and reopens by id through
        /// ExecuteDesignerItemAction; the test clears its text afterwards so it stays empty for the
        /// next run.
        /// </summary>
        public const string EMPTY_TEXT_MERGE_ID = "5e3459ca-a3b9-45a1-ae37-c86ce201a087";
        public const string EMPTY_TEXT_MERGE_NAME = "Empty Merge";

        public const string DATA_FIELD_MERGE_ID = "6a9c079c-0da7-463e-9c3a-8b689a773ef5";
        public const string DATA_FIELD_MERGE_NAME = "Data Field Merge";

        /// <summary>
        /// Used as the entity name when searching the folder, while the matching id below is used
        /// for the service-side restore in AddFieldsAndPreviewIt.
        /// </summary>
        public const string TEXT_MERGE_WITH_INPUT_DATA = "TextMergeWithInputData";
        public const string TEXT_MERGE_WITH_INPUT_DATA_ID = "a6f2330a-23d6-11e9-9e9a-902b34b80ee3";

        public const string FIELD_EXTENTION_MERGE_ID = "f3c230c2-e4cb-4f7b-9eb3-425e16fd7326";
        public const string FIELD_EXTENTION_MERGE_NAME = "Field Extention Merge";

        public const string MERGE_INPUT_DATA_ID = "fe12fc82-4854-437e-bfea-5f757f275e72";
        public const string MERGE_INPUT_DATA_NAME = "Merge With InputData";

        /// <summary>
        /// Visible text of the calculated fields node, matched against the trimmed text of tree li
        /// elements in TestTreeBasic.
        /// </summary>
        public const string CALCULATED_FIELD_NODE_NAME = "Calculated Fields";
        //Id is taken from frontend.
        public const string CALCULATED_FIELD_ID = "#CalculatedFields";
        /// <summary>
        /// Text searched with the jQuery :contains filter on the #Data_anchor element.
        /// </summary>
        public const string DATA_NODE_NAME = "Data";
        /// <summary>
        /// Tree node id and also the text the inserted data field shows in the editor, so one
        /// constant serves both lookups.
        /// </summary>
        public const string TODAY_NODE_NAME = "Today";
        /// <summary>
        /// Id of the main merge tree, passed to By.Id lookups without a leading '#'.
        /// </summary>
        public const string MERGE_TREE_ID = "MergeTree";
        /// <summary>
        /// Id of the tree shown in the data field picker layer; the '#' form below is for CSS and
        /// jQuery selectors.
        /// </summary>
        public const string LAYERED_MERGE_TREE_ID = "LayeredMergeTree";
        public const string ID_LAYERED_MERGE_TREE = "#LayeredMergeTree";
        /// <summary>
        /// Class of the layer that opens when the "Edit" action runs on a field extension node.
        /// </summary>
        public const string FIELD_EXTENSION_EDITOR_SELECTOR = ".fieldExtensionEditor";
        public const string FIELD_EXTENSION_EDITOR_OK_BUTTON_ID = "merge-okcancel-layer-ok-btn";
        /// <summary>
        /// jsTree adds this class to an li when it expands and the collapsed class below when it
        /// closes; ExpandNode, CollapseNode and CheckBoolCondition wait on these classes.
        /// </summary>
        public const string TREE_EXPANDED_CLASS = "jstree-open";
        public const string TREE_COLLAPSED_CLASS = "jstree-closed";
        /// <summary>
        /// Class of a data field placed in the editor body; it is found only after switching into
        /// the editor iframe.
        /// </summary>
        public const string DATA_FIELD_SELECTOR = ".data-field-node";
        public const string FIELD_EXTENTION_SELECTOR = ".field-extention-node";
        /// <summary>
        /// Matches the property grid row whose data-path attribute holds the JSON path
        /// ["Settings","PickTitleFromData"]; the inner quotes are escaped for C#.
        /// </summary>
        public const string PICK_TITLE_SELECTOR = "[data-path='[\"Settings\",\"PickTitleFromData\"]']";
        public const string PICK_FIELD_SELECTOR = "[data-path='[\"Settings\",\"TextField\"]']";
        /// <summary>
        /// Contains a dot, so lookups use [id='...'] attribute selectors, because
        /// '#MDT2.VAR_OF_MDT2' would read the dot as a class selector.
        /// </summary>
        public const string VAR_OF_MDT2_NODE_NAME = "MDT2.VAR_OF_MDT2";
        /// <summary>
        /// Id of the CKEditor wrapper element; waiting for it confirms the designer has loaded
        /// before editing starts.
        /// </summary>
        public const string MERGE_RICH_TEXT_ID = "cke_merge_editor";


        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup stops the run
        /// before any browser work starts.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks the hover and click behaviour of the add button on tree nodes and what the editor
        /// shows at each step.
        /// </summary>
        [Test]
        public void TestTree()
        {
            // Opens the empty merge so the only field in the editor afterwards is the one this
            // test inserts.
            OpenTextMergeAndTest(EMPTY_TEXT_MERGE_NAME, (driver, waitableDriver) =>
            {
                // Checks the tree contents and that Calculated Fields expands and collapses before
                // any hovering.
                TestTreeBasic(waitableDriver, MERGE_TREE_ID, CALCULATED_FIELD_ID);

                // The add button appears when the node is hovered, so GetAddFieldButton asserts it
                // is present right after the hover.
                MoveToNode(driver, TODAY_NODE_NAME);
                var addButton = GetAddFieldButton(driver);

                MoveAwayFromTree(driver);
                // Passing false skips the inner assertion because the button stays in the DOM and
                // is only hidden by CSS, so the check below expects the element to still be there.
                var hiddenAddBtn = GetAddFieldButton(driver, false); //its' hidden by css
                FrameworkUnitTestAssertion.AssertNotNull(hiddenAddBtn,
                    "Add button still present on merge tree after hovering out");

                // Hovering the add button inserts a temporary preview field (.me_field_cnt) into
                // the editor body, which is checked inside the iframe.
                MoveToNodeAndHoverOnAddButton(driver, TODAY_NODE_NAME);
                using (this.SwitchToEditorFrame(driver))
                {
                    IWebElement mergeField = driver.FindElementSafe(By.CssSelector(".me_field_cnt"));
                    FrameworkUnitTestAssertion.AssertNotNull(mergeField,
                        "Temp field not found after hovering on add button");
                }

                // Moving the pointer to the designer header must remove the temporary field, so
                // the same lookup now has to find nothing.
                MoveAwayFromTree(driver);
                using (this.SwitchToEditorFrame(driver))
                {
                    IWebElement mergeField = driver.FindElementSafe(By.CssSelector(".me_field_cnt"));
                    FrameworkUnitTestAssertion.AssertIsNull(mergeField,
                        "Temp field not removed after hovering out from add button");
                }

                // A real click inserts a data field whose trimmed text must equal the node name.
                MoveToNodeAndClickOnAddButton(driver, TODAY_NODE_NAME);
                using (this.SwitchToEditorFrame(driver))
                {
                    IWebElement todayField = driver.FindElementSafe(By.CssSelector(DATA_FIELD_SELECTOR));
                    FrameworkUnitTestAssertion.AssertNotNull(todayField,
                        $"Today field not found after clicking on add button");
                    FrameworkUnitTestAssertion.Assert(todayField.Text.Trim() == TODAY_NODE_NAME,
                        $"Today field not found after clicking on add button");
                }
            });
        }

        /// <summary>
        /// Opens a merge that already contains a data field and runs the shared field node checks
        /// on it, which end by deleting the field.
        /// </summary>
        [Test]
        public void TestDataField()
        {
            OpenTextMergeAndTest(DATA_FIELD_MERGE_NAME, (driver, waitableDriver) =>
            {
                // Waits for the rich text editor before touching the iframe, because the frame
                // switcher looks up the frame once without waiting.
                GetRichTextEditor(waitableDriver);
                TestFieldNode(driver, waitableDriver, DATA_FIELD_SELECTOR);
            });
        }

        /// <summary>
        /// Adds a field from the data tree, then a Capitalize calculated field bound to Name, and
        /// checks the preview output.
        /// </summary>
        [Test]
        public void AddFieldsAndPreviewIt()
        {
            try
            {
                // The named merge must provide a "Name" input field in its tree; the inserted
                // field carries the field extension class, not the data field class.
                OpenTextMergeAndTest(TEXT_MERGE_WITH_INPUT_DATA, (driver, waitableDriver) =>
                {
                    TestTreeBasic(waitableDriver, MERGE_TREE_ID, CALCULATED_FIELD_ID);

                    this.MoveToNodeAndClickOnAddButton(driver, "Name");
                    using (this.SwitchToEditorFrame(driver))
                    {
                        IWebElement todayField = driver.FindElementSafe(By.CssSelector(FIELD_EXTENTION_SELECTOR));
                        FrameworkUnitTestAssertion.AssertNotNull(todayField,
                            $"Fail: 'Name' field not found after clicking on add button");
                        FrameworkUnitTestAssertion.Assert(todayField.Text.Trim() == "Name",
                            $"Fail: Field text not matched. Expected is 'Name' and actual is '{todayField.Text.Trim()}'");
                    }
                    // Clears the editor so the only extension field left is the one added next,
                    // since the lookup below takes the first match of the same selector.
                    this.ClearText(driver);

                    AddCalculatedFieldAndDoPreview(driver);
                });
            }
            finally
            {
                // Runs whether the UI steps pass or fail: the merge is loaded through the edit
                // service for the current user and saved back unchanged.
                var data = TextMergeEditService.Instance.OpenTextMergeForEditing(UserContextHolder
                    .GetCurrent(), TEXT_MERGE_WITH_INPUT_DATA_ID);

                TextMergeEditService.Instance.SaveTextMerge(UserContextHolder
                    .GetCurrent(), data);
            }
        }

        /// <summary>
        /// Expands Calculated Fields, inserts Capitalize, binds it to the Name field through the
        /// extension layer, then previews with input "samplecorp". The test expects the upper-case
        /// "SAMPLECORP", which shows that Capitalize produces the full upper-case form of its
        /// input.
        /// </summary>
        private void AddCalculatedFieldAndDoPreview(RemoteWebDriver driver)
        {
            // Gets a new wait object because this helper receives only the driver from its caller.
            WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);

            // Expands by the node's element id "CalculatedFields", which differs from the display
            // text used in TestTreeBasic.
            this.ExpandNode(driver, "CalculatedFields");
            MoveToNodeAndClickOnAddButton(driver, "Capitalize");
            using (this.SwitchToEditorFrame(driver))
            {
                IWebElement todayField = driver.FindElementSafe(By.CssSelector(FIELD_EXTENTION_SELECTOR));
                FrameworkUnitTestAssertion.AssertNotNull(todayField,
                    $"Fail: 'Capitalize' field not found after clicking on add button");
                FrameworkUnitTestAssertion.Assert(todayField.Text.Trim() == "Capitalize",
                    $"Fail: Field text not matched. Expected is 'Capitalize' and actual is '{todayField.Text.Trim()}'");
            }

            // Clicking the inserted field selects it so that the header's "Edit" action applies to
            // it.
            this.ClickFieldNode(waitableDriver, driver, FIELD_EXTENTION_SELECTOR);
            this.ExecuteAction(waitableDriver, "Edit");

            IWebElement extentionLayer =
                waitableDriver.GetElementByCssSelector(FIELD_EXTENSION_EDITOR_SELECTOR);
            FrameworkUnitTestAssertion.AssertNotNull(extentionLayer,
                "Field extension layer not found after clicking 'Edit' action");

            // The property grid inside the layer renders after the layer itself, so the lookup is
            // repeated until the TextField row appears.
            IWebElement dropDownListElement = waitableDriver.UntilWithoutTimeout(d =>
                extentionLayer.FindElementSafe(By.CssSelector(PICK_FIELD_SELECTOR)));

            FrameworkUnitTestAssertion.AssertNotNull(dropDownListElement, "Fail: Field selector dropdown list does not found.");

            // The dropdown opens only through its arrow element, which is searched inside the row
            // found above.
            IWebElement dropDownArrow =
                waitableDriver.GetElementByCssSelector(dropDownListElement, ".arrow-down");
            FrameworkUnitTestAssertion.AssertNotNull(dropDownArrow,
                "Fail: Dropdown arrow button does not found on the dropdown list control.");
            dropDownArrow.Click();

            // Uses the jQuery :contains filter, so any anchor in the field selector dialog whose
            // text includes "Name" matches and the first match is clicked.
            IWebElement searchedItem =
                waitableDriver.GetElementByCssSelector("#MergeFieldSelectorDialog .jstree-anchor:contains(Name)");
            FrameworkUnitTestAssertion.AssertNotNull(searchedItem,
                "Fail: Item does not found in the dropdown list.");
            searchedItem.Click();

            // Confirms the extension settings; the same id is used for the OK button of every
            // extension layer in this fixture.
            IWebElement okButton = waitableDriver.GetElementById(FIELD_EXTENSION_EDITOR_OK_BUTTON_ID);
            FrameworkUnitTestAssertion.AssertNotNull(okButton,
                "Fail: Ok button not found on the field extension dialog.");
            okButton.Click();

            IWebElement previewButton = waitableDriver.GetElementByCssSelector("#PreviewAction");
            FrameworkUnitTestAssertion.AssertNotNull(previewButton,
                "Fail: Preview action does not found on the designer header action.");
            previewButton.Click();

            // Preview first asks for input data; searchForPresense is passed as true so the dialog
            // lookup waits for it to appear.
            IWebElement editTextMergeInputDialog = WebElementHelper.GetDialogByTitle(waitableDriver,
                "Edit TextMerge Input Dialog", searchForPresense: true);

            IWebElement input = waitableDriver.GetElementByCssSelector(editTextMergeInputDialog, ".field-container .textbox");
            input.SendKeys("samplecorp");

            // Lowers the shared wait to three seconds only around the validation check, then puts
            // the previous timeout back so later waits keep their normal length.
            TimeSpan prevVal = waitableDriver.Timeout;
            waitableDriver.Timeout = TimeSpan.FromSeconds(3);
            waitableDriver.UntilWithoutTimeout(
                d => editTextMergeInputDialog.FindElement(By.CssSelector(".validation-issues-container")) == null);
            waitableDriver.Timeout = prevVal;

            // Reuses the variable for the input dialog's own OK button, which is found inside that
            // dialog by "#btnOk".
            okButton = waitableDriver.GetElementByCssSelector(editTextMergeInputDialog, "#btnOk");
            FrameworkUnitTestAssertion.AssertNotNull(okButton,
                "Fail: Ok button not found on the 'Edit TextMerge Input Dialog'.");
            okButton.Click();

            var previewDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Preview Text Merge", searchForPresense: true);
            // The preview dialog holds the rendered rich text in the element with id
            // tph-rich-text; its visible text must be exactly the upper-cased input with no extra
            // whitespace.
            var previewText = waitableDriver.GetElementByCssSelector(previewDialog, "[id=tph-rich-text]");
            FrameworkUnitTestAssertion.AssertNotNull(previewText,
                "Fail: Rich text area does not found on the 'Preview Text Merge' dialog.");
            FrameworkUnitTestAssertion.Assert(previewText.Text == "SAMPLECORP",
                $"Fail: Value does not matched on 'Preview Text Merge' dialog. Expected is 'SAMPLECORP' and actual is '{previewText.Text}'");
        }

        /// <summary>
        /// Toggles the "Pick Title From Data" setting through the extension layer, reopens the
        /// layer to check that the value was kept, then runs the shared field node checks.
        /// </summary>
        [Test]
        public void TestFieldExtention()
        {
            OpenTextMergeAndTest(FIELD_EXTENTION_MERGE_NAME, (driver, waitableDriver) =>
            {
                GetRichTextEditor(waitableDriver);
                this.ClickFieldNode(waitableDriver, driver, FIELD_EXTENTION_SELECTOR);
                this.ExecuteAction(waitableDriver, "Edit");

                IWebElement extentionLayer =
                    waitableDriver.GetElementByCssSelector(FIELD_EXTENSION_EDITOR_SELECTOR);
                FrameworkUnitTestAssertion.AssertNotNull(extentionLayer,
                    "Field extetion layer not found after clicking 'Edit' action");

                IWebElement pickkTitleElem = waitableDriver.UntilWithoutTimeout(d =>
                    extentionLayer.FindElementSafe(By.CssSelector(PICK_TITLE_SELECTOR)));
                FrameworkUnitTestAssertion.AssertNotNull(pickkTitleElem,
                    $"'Pick Title From Data:' node not fount on extenion layer");

                // The boolean editor toggles on click; its state is read later from the "active"
                // class.
                IWebElement editor = pickkTitleElem.FindElementSafe(By.CssSelector(".booleditor"));
                FrameworkUnitTestAssertion.AssertNotNull(editor,
                    "editor in 'Pick Title From Data:' node not fount on extenion layer");

                editor.Click();

                // Searched inside the layer element, so an OK button elsewhere on the page is not
                // picked up.
                IWebElement okButton = extentionLayer.FindElementSafe(By.Id(FIELD_EXTENSION_EDITOR_OK_BUTTON_ID));
                FrameworkUnitTestAssertion.AssertNotNull(okButton,
                    "okayButton on 'Pick Title From Data:' node not fount on extenion layer");
                okButton.Click();

                //opening again for checking that prefrences are save
                this.ClickFieldNode(waitableDriver, driver, FIELD_EXTENTION_SELECTOR);
                this.ExecuteAction(waitableDriver, "Edit");

                // Reopening rebuilds the property grid, so references can go stale between lookup
                // and class check; the whole block is retried on stale elements with a count of 5.
                // After one click the checkbox must not carry "active", so the stored merge has to
                // start with the setting enabled.
                this.RetryStale(() =>
                {
                    pickkTitleElem = waitableDriver.UntilWithoutTimeout(d =>
                        d.FindElementSafe(By.CssSelector("#propertyGridContainer [data-path='[\"Settings\",\"PickTitleFromData\"]']")));

                    var booleditor = waitableDriver.GetElementByCssSelector(pickkTitleElem, ".booleditor");
                    var checkboxChecked = booleditor.HasClass("active");
                    FrameworkUnitTestAssertion.Assert(!checkboxChecked, "'Pick Title From Data:' checkbox value not changed after setting via extention layer");
                }, 5);

                //close the extenion layer
                extentionLayer = waitableDriver.GetElementByCssSelector(FIELD_EXTENSION_EDITOR_SELECTOR);
                FrameworkUnitTestAssertion.AssertNotNull(extentionLayer,
                    "Fail: Field extetion layer not found after clicking 'Edit' action");
                okButton = extentionLayer.FindElementSafe(By.Id(FIELD_EXTENSION_EDITOR_OK_BUTTON_ID));
                FrameworkUnitTestAssertion.AssertNotNull(okButton,
                    "Fail: ok button on 'Pick Title From Data:' node not fount on extenion layer");
                okButton.Click();

                // Runs last because TestFieldNode deletes the field from the editor.
                TestFieldNode(driver, waitableDriver, FIELD_EXTENTION_SELECTOR);
            });
        }

        /// <summary>
        /// Writes text and a Today field, saves and closes, reopens the same merge and checks that
        /// both the text and exactly one data field came back.
        /// </summary>
        [Test]
        public void DataSave()
        {
            OpenTextMergeAndTest(EMPTY_TEXT_MERGE_NAME, (driver, waitableDriver) =>
            {
                GetRichTextEditor(waitableDriver);

                // Clears the editor first so leftover content from an earlier failed run cannot
                // satisfy or break the checks.
                this.ClearText(driver);

                // The "\n" is sent as a key press, so it splits the text into two paragraphs in
                // the editor, and the field is inserted where the caret stands.
                this.Write(driver, "Hello World \n Today is: ");
                this.MoveToNodeAndClickOnAddButton(driver, TODAY_NODE_NAME);
                this.Write(driver, " and blah blah blah " );

                // Closing triggers the save prompt; reopening afterwards reads what was stored,
                // not what was still in the editor.
                this.SaveAndClose(driver, waitableDriver);

                //open the same merge again
                this.ExecuteDesignerItemAction(waitableDriver, EMPTY_TEXT_MERGE_ID, "Edit TextMerge");
                GetRichTextEditor(waitableDriver);
                try
                {
                    using (this.SwitchToEditorFrame(driver))
                    {
                        // Inside the iframe the active element is the editable body, so its Text
                        // holds the whole merge content.
                        string content = driver.SwitchTo().ActiveElement().Text;

                        FrameworkUnitTestAssertion.Assert(content.Contains("Hello World"), "Hello world text not found");
                        FrameworkUnitTestAssertion.Assert(content.Contains("Today is:"), "Today is: text not found");

                        ReadOnlyCollection<IWebElement> dataNodes =
                            driver.SwitchTo().ActiveElement().FindElements(By.CssSelector(DATA_FIELD_SELECTOR));
                        // Together with the next assertion this requires exactly one data field:
                        // zero fails here and two or more fail below.
                        FrameworkUnitTestAssertion.Assert(dataNodes != null && dataNodes.Count() > 0,
                            $"data filed node not found in text merge ");
                        FrameworkUnitTestAssertion.Assert(dataNodes.Count() <= 1,
                            $"more than one data filed node found in text merge ");
                    }
                }
                finally
                {
                    // Resets the stored merge to empty; failures here are swallowed so that an
                    // assertion error from the try block is the one reported.
                    try
                    {
                        this.ClearText(driver);
                        this.Save(driver, waitableDriver);
                    }
                    catch
                    {
                        //if something goes wrong then just keep quite because original assertion might be the actual
                        //fail reason
                    }
                }
            });
        }

        /// <summary>
        /// Writes text with bold, italic, underline and red colour applied in turn, adds a bold
        /// Today field, saves, reopens and checks the stored styles. Each formatting button is
        /// clicked once to turn a style on and once to turn it off, so each phrase carries only its
        /// own style.
        /// </summary>
        private void DataSaveWithFormatting()
        {
            OpenTextMergeAndTest(EMPTY_TEXT_MERGE_NAME, (driver, waitableDriver) =>
            {
                GetRichTextEditor(waitableDriver);
                this.ClearText(driver);

                this.Write(driver, "Lorem Ipsum is simply");
                this.ClickBold(driver);
                this.Write(driver, "dummy text");
                this.ClickBold(driver);
                this.ClickItalic(driver);
                this.Write(driver, "of the printing");
                this.ClickItalic(driver);
                this.ClickUnderline(driver);
                this.Write(driver, "and typesetting");
                this.ClickUnderline(driver);
                this.SelectColor(driver, "Red");
                this.Write(driver, "Duis felis");
                this.MoveToNodeAndClickOnAddButton(driver, TODAY_NODE_NAME);
                // Selecting the inserted field before clicking Bold applies bold to the field
                // itself.
                this.ClickFieldNode(waitableDriver, driver, DATA_FIELD_SELECTOR);
                this.ClickBold(driver);

                this.SaveAndClose(driver, waitableDriver);

                //open the same merge again
                this.ExecuteDesignerItemAction(waitableDriver, EMPTY_TEXT_MERGE_ID, "Edit TextMerge");
                GetRichTextEditor(waitableDriver);
                try
                {
                    using (this.SwitchToEditorFrame(driver))
                    {
                        // innerHTML of the editable body is read once only to assert that the
                        // content exists; the style checks below query the live elements.
                        string htmlContent = driver.SwitchTo().ActiveElement().GetAttribute("innerHTML");

                        FrameworkUnitTestAssertion.AssertNotNull(htmlContent,
                            "HTML content not found in rich text editor");
                        // Collects failures from each style check so that every check runs and all
                        // failures are reported together by Assert at the end.
                        var errorCatcher = new ExceptionHolder();
                        errorCatcher.Execute(() =>
                        {
                            // Searched through jQuery in the top window with the iframe body as
                            // the root, which lets the :contains filter work inside the frame.
                            IWebElement node = this.GetElementByCssSelector(waitableDriver, driver.SwitchTo().ActiveElement(), "span:contains('dummy text')");
                            // Browsers report bold as either "bold" or "700", so both values are
                            // accepted.
                            AssertStyle(node, new Dictionary<string, string[]>
                            {
                                {"font-weight", new []{"bold", "700"}}
                            }, "'Dummy text' node");
                        });
                        errorCatcher.Execute(() =>
                        {
                            IWebElement node = this.GetElementByCssSelector(waitableDriver, driver.SwitchTo().ActiveElement(), "span:contains('of the printing')");
                            AssertStyle(node, new Dictionary<string, string[]>
                            {
                                {"font-style", new []{"italic"}}
                            }, "'of the printing' node");
                        });
                        errorCatcher.Execute(() =>
                        {
                            IWebElement node = this.GetElementByCssSelector(waitableDriver, driver.SwitchTo().ActiveElement(), "span:contains('and typesetting')");
                            AssertStyle(node, new Dictionary<string, string[]>
                            {
                                {"text-decoration", new []{"underline"}}
                            }, "'and typesetting' node");
                        });
                        errorCatcher.Execute(() =>
                        {
                            IWebElement node = this.GetElementByCssSelector(waitableDriver, driver.SwitchTo().ActiveElement(), "span:contains('Duis felis')");
                            // Computed colours come back in rgba form, so red is expected as
                            // "rgba(255, 0, 0, 1)", not as the colour name chosen in the picker.
                            AssertStyle(node, new Dictionary<string, string[]>
                            {
                                {"color", new []{"rgba(255, 0, 0, 1)"}}
                            }, "'Duis felis' node");
                        });
                        errorCatcher.Execute(() =>
                        {
                            IWebElement dataNode =
                                driver.SwitchTo().ActiveElement().FindElementSafe(By.CssSelector(DATA_FIELD_SELECTOR));
                            FrameworkUnitTestAssertion.AssertNotNull(dataNode, "Data node not found");

                            // Walks up three levels from the field (parents().eq(2) is the third
                            // ancestor) to reach the span that carries the bold style, and fails
                            // with the given message when no element comes back.
                            IWebElement containingSpan = waitableDriver.GetElementByJavaScript(
                                "return window.top.$(arguments[0]).parents().eq(2)[0]",
                                new object[]{dataNode}, true, "Data node is not bold");

                            AssertStyle(containingSpan, new Dictionary<string, string[]>
                            {
                                {"font-weight", new []{"bold", "700"}}
                            }, "Data node");
                        });
                        errorCatcher.Assert();
                    }
                }
                finally
                {
                    try
                    {
                        this.ClearText(driver);
                        this.Save(driver, waitableDriver);
                    }
                    catch (Exception)
                    {
                        //if something goes wrong then just keep quite because original assertion might be the actual
                        //fail reason
                    }
                }
            });
        }

        /// <summary>
        /// Runs the "Preview TextMerge" action on the data field merge and checks that the preview
        /// shows today's date in the account's culture.
        /// </summary>
        [Test]
        public void TestPreviewAction()
        {
            WebTestRunner.RunTest(driver =>
            {
                FolderTreeCommandHandler fcmd = new FolderTreeCommandHandler(driver);
                HomePage home = NavigateToTextMergeFolder(driver);
                WebDriverWait waitableDriver = fcmd.WaitableDriver;
                this.ExecuteActionOnDesignerEntity(driver, waitableDriver, DATA_FIELD_MERGE_NAME, "Preview TextMerge");

                string previewText = string.Empty;
                // Polls until the preview presenter has non-empty text, because it fills in after
                // the action and an early read would give an empty string.
                home.WaitUntil(()=> 
                {
                    previewText = this.GetElementByCssSelector(waitableDriver, ".tph-text-preview-presenter").Text;
                    return !string.IsNullOrEmpty(previewText);
                });
                FrameworkUnitTestAssertion.AssertStringNotEmpty(previewText, "No preview text found for merge designer");

                // The expected date format comes from the current account's culture, read through
                // the account service.
                var accountId = AccountService.Instance.GetCurrentAccountID(UserContextHolder.GetCurrent());
                FrameworkUnitTestAssertion.AssertNotNull(accountId, "Unable to get accountId by service call.");
                var userCulture = AccountService.Instance.GetByID(UserContextHolder.GetCurrent(), accountId).UserCulture;
                // An account with no culture set falls back to "en-US".
                if (string.IsNullOrEmpty(userCulture))
                    userCulture = "en-US";

                // useUserOverride false takes the culture's default patterns and ignores
                // machine-level changes. For en-US the short date pattern is M/d/yyyy, and
                // Convert.ToDateTime parses the trimmed preview text with it.
                DateTimeFormatInfo dateTimeFormatInfo = new CultureInfo(userCulture, useUserOverride: false).DateTimeFormat;
                var textDate = Convert.ToDateTime(previewText.Trim(), dateTimeFormatInfo);
                // The parsed value must equal the current local date at midnight, so a preview
                // carrying a time part would not match.
                FrameworkUnitTestAssertion.Assert(textDate == DateTime.Now.Date, "preview text does not contain date or date is not in proper format");
            });
        }

        /// <summary>
        /// Previews the merge that needs input data, enters "James", then checks the formatting of
        /// the rendered rich text and the exact text of the plain view.
        /// </summary>
        private void TestPreviewActionWithFormating()
        {
            WebTestRunner.RunTest(driver =>
            {
                FolderTreeCommandHandler fcmd = new FolderTreeCommandHandler(driver);
                HomePage home = NavigateToTextMergeFolder(driver);
                WebDriverWait waitableDriver = fcmd.WaitableDriver;
                this.ExecuteActionOnDesignerEntity(driver, waitableDriver, MERGE_INPUT_DATA_NAME, "Preview TextMerge");

                // The input dialog is awaited before typing so the property grid text box exists.
                IWebElement propertyEditor = waitableDriver.GetElementByCssSelector("#tph-gather-input-dialog", true);
                string inputName = "James";

                //fill the input data
                waitableDriver.GetElementByCssSelector("#propertyGridContainer .textbox", true).SendKeys(inputName);
                // Waits until the validation container is absent before clicking OK, then waits
                // for the input dialog to close before reading the preview.
                waitableDriver.UntilWithoutTimeout(
                    d => propertyEditor.FindElement(By.CssSelector(".validation-issues-container")) == null);
                propertyEditor.FindElement(By.CssSelector(".tph-ok-gather-input")).Click();
                waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("#tph-gather-input-dialog")) == null);


                //we need to preview to be able to switch to 'Formatted' view
                IWebElement previewResultPresenter = this.GetElementByCssSelector(waitableDriver, ".tph-text-preview-presenter");
                IWebElement richView = previewResultPresenter.FindElement(By.CssSelector("#tph-rich-text"));
                string htmlContent = richView.GetAttribute("innerHTML");
                FrameworkUnitTestAssertion.AssertNotNull(htmlContent,
                    "HTML content not found in rich text editor");
                var errorholder = new ExceptionHolder();
                //text format assertions
                errorholder.Execute(() =>
                {

                    // GetElementByContent matches on trimmed innerHTML, so only a span whose whole
                    // content is "It" is found, not one wrapping "It" in further markup.
                    IWebElement node = this.GetElementByContent(waitableDriver, richView, "span", "It");
                    AssertStyle(node, new Dictionary<string, string[]>
                    {
                        {"font-weight", new []{"bold", "700"}}
                    }, "'It' node");
                });
                errorholder.Execute(() =>
                {

                    IWebElement node = this.GetElementByContent(waitableDriver, richView, "span", "is");
                    AssertStyle(node, new Dictionary<string, string[]>
                    {
                        {"font-style", new []{"italic"}}
                    }, "'is' node");
                });
                errorholder.Execute(() =>
                {

                    IWebElement node = this.GetElementByContent(waitableDriver, richView, "span", "long");
                    AssertStyle(node, new Dictionary<string, string[]>
                    {
                        {"text-decoration", new []{"underline"}}
                    }, "'long' node");
                });
                errorholder.Execute(() =>
                {
                    IWebElement established =
                        this.GetElementByContent(waitableDriver, richView, "span", "established");
                    // Font family names are quoted differently between browsers, so single and
                    // double quoted forms are both accepted.
                    AssertStyle(established, new Dictionary<string, string[]>
                    {
                        {"font-family", new []{"'Courier New'", "\"Courier New\""}}
                    }, "'established' node");
                    // The colour sits on the parent of the span that carries the font family, so
                    // the parent is fetched and checked.
                    IWebElement color = this.GetElementByJavascript(waitableDriver, established,
                        "return window.top.$(arguments[0]).parent()[0]");
                    AssertStyle(color, new Dictionary<string, string[]>
                    {
                        {"color", new []{"rgba(218, 165, 32, 1)"}}
                    }, "'established' node");

                    IWebElement fontSize = this.GetElementByJavascript(waitableDriver, established,
                        "return window.top.$(arguments[0]).parent()[0]");
                    AssertStyle(established, new Dictionary<string, string[]>
                    {
                        {"font-size", new []{"16px"}}
                    }, "'established' node");
                });

                //custom field assertions
                errorholder.Execute(() =>
                {
                    // The custom field is found by its label attribute, and its parent element
                    // must be bold.
                    IWebElement dataNode = this.GetElementByCssSelector(waitableDriver, richView, "span[label='Name']");
                    FrameworkUnitTestAssertion.AssertNotNull(dataNode, "Data node not found");
                    IWebElement listNumberNode = waitableDriver.GetElementByJavaScript(
                        "return window.top.$(arguments[0]).parent()[0]",
                        new object[]{dataNode}, true, "Data node is not bold");

                    AssertStyle(listNumberNode, new Dictionary<string, string[]>
                    {
                        {"font-weight", new []{"bold", "700"}}
                    }, "Data node");
                });

                //verify alternate preview
                this.GetElementByCssSelector(waitableDriver, previewResultPresenter, "a[tagid='tph-plain-text']").Click();

                errorholder.Execute(() =>
                {
                    // Reads the text through jQuery, which returns the text content of the plain
                    // view with its non-breaking spaces kept.
                    string htmlPreview = driver.ExecuteScript("return $(\"#tph-plain-text\").text()") as string;
                    FrameworkUnitTestAssertion.AssertNotNull(htmlPreview,
                        "Text content not found in rich text editor");

                    // The first words are joined by non-breaking spaces (U+00A0) and the rest by
                    // normal spaces, so with "James" the value is "It is a long established" with
                    // U+00A0 between each word, followed by " fact that a reader" and a U+00A0
                    // before "James".
                    string expectedValue = $"It\u00A0is\u00A0a\u00A0long\u00A0established\u00A0fact that a reader\u00A0{inputName}";
                    FrameworkUnitTestAssertion.Assert(htmlPreview == expectedValue,
                        "Text does not match expected:'{0}' found:{1}", expectedValue, htmlPreview);

                });
                errorholder.Assert();
            });
        }

        /// <summary>
        /// Opens the input dialog through preview, closes it with the title bar close button, and
        /// checks that the dialog is gone.
        /// </summary>
        [Test]
        public void TestCancelOnGatherInputDialog()
        {
            WebTestRunner.RunTest(driver =>
            {
                FolderTreeCommandHandler fcmd = new FolderTreeCommandHandler(driver);
                HomePage home = NavigateToTextMergeFolder(driver);
                WebDriverWait waitableDriver = fcmd.WaitableDriver;
                this.ExecuteActionOnDesignerEntity(driver, waitableDriver, MERGE_INPUT_DATA_NAME, "Preview TextMerge");

                IWebElement previewResultPresenter = this.GetElementByCssSelector(waitableDriver, ".tph-text-preview-presenter");
                IWebElement propertyEditor = waitableDriver.GetElementByCssSelector("#tph-gather-input-dialog", true);
                // Limits the match to the close button of the dialog with this title that is
                // currently visible, so another dialog's close button is not clicked.
                waitableDriver.GetElementByCssSelector(".ui-dialog-titlebar:contains('Edit TextMerge Input Dialog') .ui-dialog-titlebar-close:visible",true)
                    .Click();
                //verify dialog is closed
                TimeSpan prevVal = waitableDriver.Timeout;
                // A two-second timeout makes the absence check fail fast; the dialog lookup is
                // expected to return null when no dialog with the title appears in that time.
                waitableDriver.Timeout = TimeSpan.FromSeconds(2);
                var gitd = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit TextMerge Input Dialog");
                FrameworkUnitTestAssertion.AssertIsNull(gitd, "Fail: 'Edit TextMerge Input Dialog' is still visible after closing it by close link");
                waitableDriver.Timeout = prevVal;
            });
        }

        #region Helper Method

        /// <summary>
        /// Logs in, opens the text merge folder in tile view, runs the "Edit TextMerge" action on
        /// the named entity and hands the driver and its wait object to the test body.
        /// </summary>
        private void OpenTextMergeAndTest(string textMergeName, Action<RemoteWebDriver, WebDriverWait> test)
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                FolderTreeCommandHandler fcmd = new FolderTreeCommandHandler(driver);
                // Building HomePage with a folder id and view name opens that folder; the object
                // itself is not used again here.
                HomePage home = new HomePage(driver, TEXT_MERGE_FOLDER_ID, "Tiles");
                WebDriverWait waitableDriver = fcmd.WaitableDriver;

                this.ExecuteActionOnDesignerEntity(driver, waitableDriver, textMergeName, "Edit TextMerge");

                test(driver, waitableDriver);
            });
        }

        /// <summary>
        /// Opens the folder in list view and waits up to five seconds for the portal spinner before
        /// any entity is searched.
        /// </summary>
        private HomePage NavigateToTextMergeFolder(RemoteWebDriver driver)
        {
            HomePage home = new HomePage(driver, TEXT_MERGE_FOLDER_ID, "List");
            home.WaitForPortalSpinner(timeout: TimeSpan.FromSeconds(5));
            return home;
        }

        /// <summary>
        /// Waits on the loading indicator, finds and clicks the entity by name, then clicks the
        /// header action with the given name. The action must be present once the entity is
        /// selected.
        /// </summary>
        private void ExecuteActionOnDesignerEntity(RemoteWebDriver driver, WebDriverWait waitableDriver, string entityName, string actionName)
        {
            waitableDriver.CheckVisibility("div.loading");

            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, entityName);
            IWebElement BaseFlowActionElem = waitableDriver.GetBaseFlowActionElementByActionName(actionName);
            BaseFlowActionElem.Click();
        }

        /// <summary>
        /// Uses [id='...'] so node ids containing dots still match, then hovers the node's anchor,
        /// which makes its add button appear.
        /// </summary>
        private IWebElement MoveToNode(RemoteWebDriver driver, string nodeName)
        {
            var nodeElement = driver.FindElementSafe(By.CssSelector($"[id='{nodeName}'] a"));
            FrameworkUnitTestAssertion.AssertNotNull(nodeElement, $"{nodeName} node not found in merge tree");
            Hover(driver, nodeElement);
            return nodeElement;
        }

        /// <summary>
        /// Clicks the node's jsTree icon and waits until the li carries the expanded class. Calling
        /// it on an already open node would close the node and the wait would not see the class it
        /// expects.
        /// </summary>
        private void ExpandNode(RemoteWebDriver driver, string nodeId)
        {
            IWebElement node = driver.FindElementSafe(By.Id(nodeId));
            FrameworkUnitTestAssertion.AssertNotNull(node, $"Fail: Node with id '{nodeId}' not found.");
            IWebElement expandLink = node.FindElementSafe(By.ClassName("jstree-icon"));
            FrameworkUnitTestAssertion.AssertNotNull(expandLink, "Fail: Node with expand link not found.");
            expandLink.Click();
            WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
            // Re-finds the node on each poll because jsTree can replace the element while opening
            // it.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => driver.FindElementSafe(By.Id(nodeId)).HasClass(TREE_EXPANDED_CLASS));
        }

        /// <summary>
        /// Same toggle as ExpandNode, but it waits for the collapsed class, so it must only be
        /// called on an open node.
        /// </summary>
        private void CollapseNode(RemoteWebDriver driver, string nodeId)
        {
            IWebElement node = driver.FindElementSafe(By.Id(nodeId));
            FrameworkUnitTestAssertion.AssertNotNull(node, $"Fail: Node with id '{nodeId}' not found.");
            IWebElement expandLink = node.FindElementSafe(By.ClassName("jstree-icon"));
            FrameworkUnitTestAssertion.AssertNotNull(expandLink, "Fail: Node with expand link not found.");
            expandLink.Click();
            WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => driver.FindElementSafe(By.Id(nodeId)).HasClass(TREE_COLLAPSED_CLASS));
        }

        /// <summary>
        /// Moving the pointer through the Actions API fires real hover events, which the tree's CSS
        /// and scripts react to.
        /// </summary>
        private static void Hover(RemoteWebDriver driver, IWebElement elm)
        {
            Actions builder = new Actions(driver);
            builder.MoveToElement(elm).Perform();
        }

        /// <summary>
        /// Moving onto the designer header takes the pointer off the tree so hover-only elements
        /// hide again.
        /// </summary>
        private void MoveAwayFromTree(RemoteWebDriver driver)
        {
            Actions builder = new Actions(driver);
            builder.MoveToElement(driver.FindElementByCssSelector(".DesignerHeader")).Perform();
        }

        /// <summary>
        /// With assert false a missing button comes back as null without failing, so callers can
        /// check presence themselves.
        /// </summary>
        private IWebElement GetAddFieldButton(RemoteWebDriver driver, bool assert = true)
        {
            var addButton = driver.FindElementSafe(By.CssSelector(".dp-add-icon"));
            if(assert)
                FrameworkUnitTestAssertion.AssertNotNull(addButton, "Add field button not found on merge tree");

            return addButton;
        }

        /// <summary>
        /// Hovers the add button inside the chosen node, which makes the editor show a temporary
        /// preview of the field.
        /// </summary>
        private void MoveToNodeAndHoverOnAddButton(RemoteWebDriver driver, string nodeName)
        {
            var nodeElement = this.MoveToNode(driver, nodeName);
            var btn = nodeElement.FindElementSafe(By.ClassName("dp-add-icon"));
            Hover(driver, btn);
        }

        /// <summary>
        /// Clicks the add button of the chosen node, which inserts its field at the editor's
        /// current caret position.
        /// </summary>
        private void MoveToNodeAndClickOnAddButton(RemoteWebDriver driver, string nodeName)
        {
            var nodeElement = this.MoveToNode(driver, nodeName);
            var btn = nodeElement.FindElementSafe(By.ClassName("dp-add-icon"));
            btn.Click();
        }

        /// <summary>
        /// Use in a using block: the frame is entered now and left when the result is disposed.
        /// Dispose returns to the top document, so nesting two switchers leaves the driver at the
        /// top level after the inner one ends.
        /// </summary>
        private IDisposable SwitchToEditorFrame(RemoteWebDriver driver)
        {
            return new MergeFrameContextSwitcher(driver);
        }

        /// <summary>
        /// Enters the CKEditor floating panel frame where the colour boxes are drawn.
        /// </summary>
        private IDisposable SwitchToColorPickerFrame(RemoteWebDriver driver)
        {
            return new ColorPickerFrameContextSwitcher(driver);
        }

        /// <summary>
        /// Waits for the tree to list more than four li elements, checks for the Data and
        /// Calculated Fields nodes, then expands Calculated Fields, checks that it has children and
        /// collapses it. nodeId is a CSS selector for the Calculated Fields li, which lets the
        /// picker layer pass a selector scoped to its own tree. isLayer only prefixes the error
        /// messages.
        /// </summary>
        private static void TestTreeBasic(WebDriverWait waitableDriver, string treeId, string nodeId, bool isLayer = false)
        {
            IWebElement mergeTree = WebDriverExtender.GetElementById(waitableDriver, treeId, true);

            ReadOnlyCollection<IWebElement> nodes = mergeTree.FindElements(By.TagName("li"));
            FrameworkUnitTestAssertion.AssertNotNull(nodes, GetTreeErrorMessage("No nodes found in merge tree.", isLayer));
            // Re-reads the li list on every poll; the count must be above four, which the code
            // treats as the point where the Data node has been expanded.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => (nodes = mergeTree.FindElements(By.TagName("li"))).Count > 4);
            FrameworkUnitTestAssertion.Assert(nodes.Count > 4, GetTreeErrorMessage("Datanode not expanded", isLayer));

            IWebElement dataNode = WebDriverExtender.GetElementByCssSelector(waitableDriver, $@"#Data_anchor:contains('{DATA_NODE_NAME}')");
            FrameworkUnitTestAssertion.AssertNotNull(dataNode, GetTreeErrorMessage("Data node not found", isLayer));

            var calculatedElementNode =
                nodes.FirstOrDefault(s => s.Text.Trim() == CALCULATED_FIELD_NODE_NAME);
            FrameworkUnitTestAssertion.AssertNotNull(calculatedElementNode, GetTreeErrorMessage("Calculated Fields node not found", isLayer));

            // Takes the first jsTree icon under a nested node of Calculated Fields and clicks it
            // to open the section.
            IWebElement CFChild1 = calculatedElementNode.FindElement(By.CssSelector(".jstree-node .jstree-icon"));
            CFChild1.Click();
            CheckBoolCondition(waitableDriver, $"{nodeId}", TREE_EXPANDED_CLASS, true,
                "Calculated Fields tree does not get expanded when clicked on the triangle icon");
            //We need to re-find the calculated element node because as per doc it might be stale
            TimeSpan prev = waitableDriver.Timeout;
            // Lowers the wait to five seconds only while checking the children, and restores it
            // below.
            waitableDriver.Timeout = TimeSpan.FromSeconds(5);
            // The li found before the click can go stale once jsTree redraws, so the child lookup
            // is wrapped to survive stale references.
            WebTestsHelper.DoSafeFromStaling(waitableDriver, ()=>
            {
                ReadOnlyCollection<IWebElement> calcNodeChilds = calculatedElementNode.FindElements(By.TagName("li"));
                FrameworkUnitTestAssertion.AssertNotNull(calcNodeChilds, GetTreeErrorMessage("No nodes found in merge tree for Calculated Fields", isLayer));
                FrameworkUnitTestAssertion.Assert(calcNodeChilds.Count > 0, GetTreeErrorMessage("No nodes found in merge tree for Calculated Fields", isLayer));
            });
            
            waitableDriver.Timeout = prev;

            // Uses the jQuery :first filter, so only the toggle icon of the Calculated Fields node
            // itself is clicked to close it.
            IWebElement CFChild1ex = waitableDriver.GetElementByCssSelector($"{nodeId} .jstree-icon:first", false);
            CFChild1ex.Click();
            CheckBoolCondition(waitableDriver, $"{nodeId}", TREE_COLLAPSED_CLASS, true,
                "Calculated Fields tree does not get collapsed when clicked on the triangle icon");
        }

        /// <summary>
        /// Adds a "MergeDataPickerLayer:" prefix when the check ran against the picker layer, so a
        /// failure shows which tree was being checked.
        /// </summary>
        private static string GetTreeErrorMessage(string errorMessage, bool isLayer = false)
        {
            return isLayer ? $"MergeDataPickerLayer:{errorMessage}" : errorMessage;
        }

        /// <summary>
        /// Selects the field in the editor, opens "Select Data Field", checks the picker tree,
        /// rebinds the field to MDT2.VAR_OF_MDT2, checks its text, deletes it and confirms it is
        /// gone. The data field selector is used for the text check after rebinding whatever
        /// nodeSelector was passed, so the rebound field is expected to show the data field class.
        /// </summary>
        private void TestFieldNode(RemoteWebDriver driver, WebDriverWait waitableDriver, string nodeSelector)
        {
            ClickFieldNode(waitableDriver, driver, nodeSelector);

            //select data field
            ExecuteAction(waitableDriver, "Select Data Field");

            //test tree
            TestTreeBasic(waitableDriver, LAYERED_MERGE_TREE_ID, $"#{LAYERED_MERGE_TREE_ID} #CalculatedFields", true);

            IWebElement mergeTree = WebDriverExtender.GetElementById(waitableDriver, LAYERED_MERGE_TREE_ID);

            // The MDT2 node must be in the picker tree; its icon is clicked to load its children.
            IWebElement dataNode = mergeTree.FindElementSafe(By.CssSelector("li[id='MDT2']"));
            IWebElement varOfMDT2Node = dataNode.FindElement(By.CssSelector(".jstree-icon"));
            varOfMDT2Node.Click();

            // Repeats the lookup until the child anchor appears, because jsTree loads the children
            // after the click.
            IWebElement varOfmdt2Elem =
                waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
                    mergeTree.FindElementSafe(By.CssSelector($"li[id='{VAR_OF_MDT2_NODE_NAME}'] a")));
            FrameworkUnitTestAssertion.AssertNotNull(varOfmdt2Elem, "MDT2.VAR_OF_MDT2 node not found");

            varOfmdt2Elem.Click();

            // The callback reads the field's text inside the frame before the click, which makes
            // sure the new binding shows the variable's full name.
            this.ClickFieldNode(waitableDriver, driver, DATA_FIELD_SELECTOR, fieldNode =>
                {
                    string varOfMdt2Text = fieldNode.Text.Trim();
                    FrameworkUnitTestAssertion.Assert(varOfMdt2Text == VAR_OF_MDT2_NODE_NAME,
                        $"incorrect data field node text, expected:{VAR_OF_MDT2_NODE_NAME} ,found:{varOfMdt2Text}");
                });

            //deleting the toolbar node from html
            ExecuteAction(waitableDriver, "Delete");
            using (this.SwitchToEditorFrame(driver))
            {
                // After Delete the selector passed in must match nothing in the editor body.
                IWebElement nodeOnHtml = driver.FindElementSafe(By.CssSelector(nodeSelector));
                FrameworkUnitTestAssertion.AssertIsNull(nodeOnHtml, $"{nodeSelector} node is present after delete");
            }
        }

        /// <summary>
        /// Enters the editor frame, waits for the first element matching the selector, runs the
        /// optional callback on it, clicks it and leaves the frame. A missing node fails the
        /// assertion before the callback runs.
        /// </summary>
        private void ClickFieldNode(WebDriverWait waitable, RemoteWebDriver driver, string nodeSelector, Action<IWebElement> beforeClick = null)
        {
            //click on data node
            using (this.SwitchToEditorFrame(driver))
            {
                IWebElement fieldNode = waitable.UntilWithoutTimeout(d =>
                    d.FindElementSafe(By.CssSelector(nodeSelector)));
                FrameworkUnitTestAssertion.AssertNotNull(fieldNode, $"{nodeSelector} node not found");
                if (beforeClick != null)
                {
                    beforeClick(fieldNode);
                }
                fieldNode.Click();
            }
        }

        /// <summary>
        /// Clicks a header action by its display name; the action is looked up through the wait
        /// object, so it must become available within the wait timeout.
        /// </summary>
        private void ExecuteAction(WebDriverWait waitableDriver, string actionName)
        {
            IWebElement BaseFlowActionElem = waitableDriver.GetBaseFlowActionElementByActionName(actionName);
            BaseFlowActionElem.Click();
        }

        /// <summary>
        /// Waits until the CKEditor wrapper is present and returns it; callers use the call mainly
        /// as a wait.
        /// </summary>
        private static IWebElement GetRichTextEditor(WebDriverWait waitableDriver)
        {
            IWebElement editor = WebDriverExtender.GetElementById(waitableDriver, MERGE_RICH_TEXT_ID, true);
            return editor;
        }

        /// <summary>
        /// Sends keys to the focused element in the editor frame, so text goes wherever the caret
        /// is.
        /// </summary>
        private void Write(RemoteWebDriver driver, string text)
        {
            using (this.SwitchToEditorFrame(driver))
            {
                driver.SwitchTo().ActiveElement().SendKeys(text);
            }
        }

        /// <summary>
        /// The formatting buttons live in the CKEditor toolbar in the top document, so they are
        /// clicked without entering the frame.
        /// </summary>
        private void ClickBold(RemoteWebDriver driver)
        {
            driver.FindElementSafe(By.CssSelector(".cke_button__bold")).Click();
        }

        private void ClickItalic(RemoteWebDriver driver)
        {
            driver.FindElementSafe(By.CssSelector(".cke_button__italic")).Click();
        }

        private void ClickUnderline(RemoteWebDriver driver)
        {
            driver.FindElementSafe(By.CssSelector(".cke_button__underline")).Click();
        }

        /// <summary>
        /// Opens the text colour panel, enters its frame and clicks the colour box whose title
        /// matches the given name exactly, such as "Red".
        /// </summary>
        private void SelectColor(RemoteWebDriver driver, string color)
        {
            driver.FindElement(By.CssSelector(".cke_button__textcolor_icon")).Click();
            using (this.SwitchToColorPickerFrame(driver))
            {
                var colorDv = driver.FindElementSafe(By.CssSelector($".cke_colorbox[title='{color}']"));
                FrameworkUnitTestAssertion.AssertNotNull(colorDv, "Color:'{0}' not found in panel", color);
                colorDv.Click();
            }
        }

        /// <summary>
        /// Same panel as SelectColor, but it clicks the automatic colour entry.
        /// </summary>
        private void SelectAutoColor(RemoteWebDriver driver)
        {
            driver.FindElement(By.CssSelector(".cke_button__textcolor_icon")).Click();
            using (this.SwitchToColorPickerFrame(driver))
            {
                var autoColor = driver.FindElementSafe(By.CssSelector(".cke_colorauto"));
                FrameworkUnitTestAssertion.AssertNotNull(autoColor, "Automatic color node not found in panel");
                autoColor.Click();
            }
        }

        private void ClearText(RemoteWebDriver driver)
        {
            // Firefox empties the editor through the CKEditor API on the 'merge_editor' instance;
            // other browsers get Ctrl+A then Delete sent inside the editor frame.
            if (driver.Capabilities.BrowserName.Equals("firefox"))
            {
                driver.ExecuteScript(@"CKEDITOR.instances['merge_editor'].setData('');");
            }
            else
            {
                using (this.SwitchToEditorFrame(driver))
                {
                    Actions ss = new Actions(driver);
                    // Clicking the body first gives it focus so the select-all shortcut applies to
                    // the editor content.
                    ss.Click(driver.SwitchTo().ActiveElement())
                        .SendKeys(Keys.Control + "a")
                        .Perform();
                    driver.SwitchTo().ActiveElement().SendKeys(Keys.Delete);
                }
            } 
        }

        /// <summary>
        /// Clicks save through WebElementHelper.ExecuteClickEvent, then sleeps one second so an
        /// overwrite confirmation can open before its OK button is looked up and clicked. The
        /// lookup waits for "#btnOk", so the call expects that confirmation to appear.
        /// </summary>
        private void Save(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            WebElementHelper.ExecuteClickEvent(driver.FindElementSafe(By.CssSelector($"#SaveDesignerEntityButton")), driver);
            //wait till modal appears(if any)
            System.Threading.Thread.Sleep(1000);
            //there might be a overwrite dialog
            var btnOk = waitableDriver.GetElementByCssSelector("#btnOk", true);
            WebElementHelper.ExecuteClickEvent(btnOk, driver);
        }

        /// <summary>
        /// Closes the designer, answers the "Save Text Merge" prompt and checks that no visible
        /// element whose id contains "text-merge-designer" is left.
        /// </summary>
        private void SaveAndClose(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // The close click is retried through the stale-safe wrapper, and the null-conditional
            // call skips the click when no close button is found.
            WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
            {
                driver.FindElementSafe(By.Id("CloseDesignerEntityButton"))?.Click();
            });
            IWebElement saveTextMergeDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Save Text Merge", true);
            FrameworkUnitTestAssertion.AssertNotNull(saveTextMergeDialog,"Fail: 'Save Text Merge' dialog does not found");

            WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
            {
                saveTextMergeDialog.FindElementSafe(By.Id(""))?.Click();
            });

            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[id*='text-merge-designer']:visible", 0,
                "Fail: Text merge designer part does not closed.");
        }

        /// <summary>
        /// Uses its own ten-second wait that ignores WebDriverException, and asserts once no
        /// .designerWindow element remains.
        /// </summary>
        private void WaitForDesignerUnload(RemoteWebDriver driver)
        {
            var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(10));
            waitableDriver.IgnoreExceptionTypes(typeof(WebDriverException));
            bool designerClosed = waitableDriver.UntilWithoutTimeout(s => s.FindElementSafe(By.CssSelector(".designerWindow")) == null);
            FrameworkUnitTestAssertion.Assert(designerClosed, "Text merge designer window is not unloading");
        }

        /// <summary>
        /// Polls a jQuery hasClass check on the selector until it returns the wanted value. The
        /// lambda returns the non-null string "Closed" to end the wait whichever state was checked,
        /// and null to keep polling. A driver that is not an IJavaScriptExecutor can never satisfy
        /// the wait.
        /// </summary>
        private static void CheckBoolCondition(WebDriverWait waitableDriver, string controlSelector, string classSelector, bool condition,
            string assertion)
        {
            var checkCondition = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor jse)
                {
                    // The selector is placed inside double quotes in the script, so it must not
                    // contain a double quote itself.
                    bool isCondtion = (bool) jse.ExecuteScript(
                        $"return $(\"{controlSelector}\").hasClass('{classSelector}')");
                    if (isCondtion == condition)
                    {
                        return "Closed";
                    }
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(checkCondition, $"Fail : {assertion}");
        }

        #endregion

        /// <summary>
        /// Checks that the text contains the substring; a null text would throw before the
        /// assertion runs.
        /// </summary>
        private void AssertHasText(string text, string toAssert)
        {
            FrameworkUnitTestAssertion.Assert(text.Contains(toAssert), "'{0}' not found in text '{1}'", toAssert, text);
        }

        /// <summary>
        /// For each CSS property, the computed value from GetCssValue must equal one of the
        /// accepted strings. For example {"font-weight", ["bold", "700"]} passes for either form.
        /// Every property is checked in turn, and the first mismatch stops the method.
        /// </summary>
        private void AssertStyle(IWebElement node, Dictionary<string, string[]> styles, string nodeIdentifier)
        {
            foreach (var pair in styles)
            {
                FrameworkUnitTestAssertion.Assert(pair.Value.Contains(node.GetCssValue(pair.Key)),
                    "{3} was expecting style '{0} = {1}' instead found {2}", pair.Key, String.Join(", ", pair.Value),
                    node.GetCssValue(pair.Key), nodeIdentifier);
            }
        }

        /// <summary>
        /// Runs jQuery find in the top window with the given element as root, so jQuery-only
        /// filters such as :contains work inside an iframe; the selector is wrapped in double
        /// quotes and must not contain one.
        /// </summary>
        private IWebElement GetElementByCssSelector(WebDriverWait waitableDriver, IWebElement inNode, string selector)
        {
            return GetElementByJavascript(waitableDriver, inNode, $"return window.top.$(arguments[0]).find(\"{selector}\")[0]");
        }

        /// <summary>
        /// Passes the element as arguments[0] to the script and waits until the script returns an
        /// element, failing with the script text in the message otherwise.
        /// </summary>
        private IWebElement GetElementByJavascript(WebDriverWait waitableDriver, IWebElement inNode, string script)
        {
            return waitableDriver.GetElementByJavaScript(script, new object[]{inNode}, true, $"Node not found using script:{script}");
        }

        /// <summary>
        /// Keeps only elements whose trimmed innerHTML equals the search text and returns the
        /// first. With "is", a span containing exactly "is" matches but " this " does not. The text
        /// sits inside single quotes, so it must not contain one.
        /// </summary>
        private IWebElement GetElementByContent(WebDriverWait waitableDriver, IWebElement inNode, string selector, string textToSearch)
        {
            return GetElementByJavascript(waitableDriver, inNode,
                $"return window.top.$(arguments[0]).find(\"{selector}\").filter(function(){{return window.top.$.trim(window.top.$(this).html())=='{textToSearch}'}})[0]");
        }

        /// <summary>
        /// Clicks the flow item's title bar by id and then the named action, retrying the pair with
        /// a count of 3 when elements go stale during the folder redraw.
        /// </summary>
        private void ExecuteDesignerItemAction(WebDriverWait waitableDriver, string elementId, string actionName)
        {
            this.RetryStale(()=>
            {
                IWebElement element = WebElementHelper.GetFlowItemTitleBar(waitableDriver, elementId);
                element.Click();
                IWebElement BaseFlowActionElem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, actionName);
                BaseFlowActionElem.Click();
            }, 3);
            
        }
        /// <summary>
        /// Wraps the waiting CSS lookup in a stale retry with a count of 2 and returns the element
        /// found by the last attempt.
        /// </summary>
        private IWebElement GetElementByCssSelector(WebDriverWait waitableDriver, string selector)
        {
            IWebElement element = null;
            this.RetryStale(() =>
            {
                element = waitableDriver.GetElementByCssSelector(selector, true);
            }, 2);
            

            return element;
        }
        /// <summary>
        /// Repeats the action when it throws StaleElementReferenceException, with count as the
        /// retry limit handed to WebTestsHelper.Retry.
        /// </summary>
        private void RetryStale(Action action, int count = 1)
        {
            WebTestsHelper.Retry<StaleElementReferenceException>(action, count);
        }

        /// <summary>
        /// Base for the disposable frame switches: the constructor switches the driver into the
        /// frame matched by FrameSelector, and Dispose switches back to the top document. The frame
        /// must already exist, because FindElement is called once without waiting.
        /// </summary>
        private abstract class AbstractFrameSwitcher : IDisposable
        {
            private readonly RemoteWebDriver driver;
            protected abstract string FrameSelector { get; }

            public AbstractFrameSwitcher(RemoteWebDriver driver)
            {
                this.driver = driver;
                // The virtual FrameSelector is read during base construction; this works because
                // the overrides below return constants and need no state from the derived class.
                driver.SwitchTo().Frame(driver.FindElement(By.CssSelector(FrameSelector)));
            }

            public void Dispose()
            {
                driver.SwitchTo().DefaultContent();
            }
        }

        private class MergeFrameContextSwitcher : AbstractFrameSwitcher
        {
            /// <summary>
            /// CKEditor draws its editable content in an iframe with this class.
            /// </summary>
            protected override string FrameSelector => ".cke_wysiwyg_frame";

            public MergeFrameContextSwitcher(RemoteWebDriver driver) : base(driver)
            {
            }
        }

        private class ColorPickerFrameContextSwitcher : AbstractFrameSwitcher
        {
            /// <summary>
            /// CKEditor draws dropdown panels such as the colour picker in an iframe with this
            /// class.
            /// </summary>
            protected override string FrameSelector => ".cke_panel_frame";

            public ColorPickerFrameContextSwitcher(RemoteWebDriver driver) : base(driver)
            {
            }
        }
    }
}
