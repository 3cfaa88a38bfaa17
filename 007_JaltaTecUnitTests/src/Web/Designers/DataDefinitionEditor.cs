/*
 * Page object that drives the "Data Definitions" dialog through Selenium. It reads rows from the
 * dialog's left side, remembers the last clicked row in selectedRow, and edits that row's name,
 * type, list flag, can-be-null flag, input mapping and position. The name, type, list, mapping and
 * picker methods read selectedRow, so a row must be selected first, either through SelectRow,
 * AddRow or a method that takes an index. Row lookups go through GetAllRows, which polls until the
 * dialog shows at least one row. Many steps retry inside waits or sleep for a fixed time because
 * the dialog reloads its content after edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers
{
    public class DataDefinitionEditor: BasePage
    {
        /// <summary>
        /// Set only by SelectRow and null until then. RemoveRow does not update it unless it
        /// reselects row 0.
        /// </summary>
        public IWebElement selectedRow { get; set; }

        /// <summary>
        /// Looked up again on every access with a 3-second wait, so callers get the current dialog
        /// element rather than one held from before a reload.
        /// </summary>
        private IWebElement Dialog
        {
            get { return WebElementHelper.GetDialogByTitle(WebTestsHelper.GetWaitableDriver(_driver, 3),"Data Definitions",false); }
        }

        public DataDefinitionEditor(RemoteWebDriver driverWithDialog)
            : base(driverWithDialog)
        {
            _driver = driverWithDialog;
        }
        /// <summary>
        /// Writes into the last existing row rather than adding one. A null or empty typeName
        /// leaves the type untouched. Each flag clicks its control only when true, so passing false
        /// never clears a box that is already checked.
        /// </summary>
        public DataDefinitionEditor AddRow(string name, string typeName=null, bool isList=false, bool canBeNull=false)
        {

            var row = GetLastRow();
            SelectRow(row);
            SetRowName(name);

            if (!String.IsNullOrEmpty(typeName))
                SetRowType(typeName);

            if (isList)
                ClickIsListCheckBox();

            if (canBeNull)
                ClickCanBeNull();
            return this;

        }
        /// <summary>
        /// Passes when the row matched by the selector has fewer than five td cells; for example,
        /// four cells passes and five fails.
        /// </summary>
        public void CheckDefaultInputSpecifyDisabled()
        {
            IList<IWebElement> destinationCaclsList = WaitableDriver.GetElementByCssSelector(".dp-datadefinitions .dd-row", true).FindElements(By.TagName("td")).ToList();
            FrameworkUnitTestAssertion.Assert(destinationCaclsList.Count < 5, "Wrong cells count");
        }
        /// <summary>
        /// Opens the picker, searches for the sample set, picks the matching tree node and
        /// confirms. It then waits for the reload and asserts that the dialog now holds exactly
        /// elementsCountAssert rows.
        /// </summary>
        public void PickSampleSet(string sampleSetName, int elementsCountAssert)
        {
            WaitableDriver.GetElementByCssSelector(Dialog, "#pickReport:visible").Click();
            var dialogHolder = WaitableDriver.GetElementByCssSelector(@".ui-dialog #searchBoxHolder");
            dialogHolder.Click();
            var searchBox = WaitableDriver.GetElementByCssSelector(dialogHolder, "input");
            searchBox.SendKeys(sampleSetName);
            // Fixed pauses give the search box time to react before Enter is sent and before the
            // result tree is queried.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            searchBox.SendKeys(Keys.Enter);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            WaitableDriver.GetElementByCssSelector(@"#searchTree .jstree-anchor b:contains('" + sampleSetName + "')", true).Click(); 
            WaitableDriver.GetElementByCssSelector(@"#btnPick").Click();
            // The Yes confirmation may not appear. Any failure to find or click it within 5
            // seconds is swallowed, and the method continues.
            try
            {
                WebTestsHelper.GetWaitableDriver(_driver, 5).GetElementByCssSelector(@"#btnYesDialog").Click();
            }
            catch
            {
                //no need to crash here
            }
            DesignerTestHelper.WaitReloading(_driver);
            var rows = GetAllRows().ToList();
            FrameworkUnitTestAssertion.Assert(rows.Count==elementsCountAssert, "Error To Edit Input Mapping");
        }
        /// <summary>
        /// GetAllRows asserts that at least one row was found before Last is taken.
        /// </summary>
        public IWebElement GetLastRow()
        {
            return GetAllRows().ToList().Last();
        }
        /// <summary>
        /// Waits for the reload, then clamps an index past the end to the last row. For example,
        /// with 3 rows, number 5 gives 2 &lt; 5, so the third row is returned; number 1 returns
        /// rows[1].
        /// </summary>
        public IWebElement GetRow(uint number)
        {
            DesignerTestHelper.WaitReloading(_driver);
            var rows = GetAllRows().ToList();
            return (rows.Count-1 < number) ? rows.Last() : rows[(int)number];
        }
        /// <summary>
        /// Polls until the dd-left-side holder inside the dialog contains at least one dd-row. rows
        /// and result are captured by the lambda and keep the values from the last poll. If no poll
        /// found rows, result stays false and the assertion reports it.
        /// </summary>
        public ICollection<IWebElement> GetAllRows()
        {
            ICollection<IWebElement> rows = null;
            var result = false;
            WaitableDriver.Until(d=>
            {
                var holder = Dialog.FindElementSafe(By.ClassName("dd-left-side"));
                if (holder == null)
                    return false;

                rows = holder.FindElementsSafe(By.ClassName("dd-row"));
                result = rows != null && rows.Count != 0;
                return result;
            });

            FrameworkUnitTestAssertion.Assert(result, "Data Definition Rows Not Found");
            return rows;
        }
        /// <summary>
        /// Goes through GetRow, so an out-of-range index selects the last row.
        /// </summary>
        public DataDefinitionEditor SelectRow(uint index)
        {
            return SelectRow(GetRow(index));
        }
        public DataDefinitionEditor SelectRow(IWebElement row)
        {
            row.Click();
            selectedRow = row;
            return this;
        }

        /// <summary>
        /// Works on selectedRow. The final click on the row moves focus away from the name input
        /// after typing.
        /// </summary>
        public void SetRowName(string name)
        {
            IWebElement nameInput = selectedRow.FindElement(By.Id("nameInput"));
            FrameworkUnitTestAssertion.AssertNotNull(nameInput, "Input not found");
            nameInput.Click();
            nameInput.Clear();
            nameInput.SendKeys(name);
            selectedRow.Click();
        }

        /// <summary>
        /// The whole open-dropdown-and-pick sequence is retried as one unit. Any exception,
        /// including a missing element or the non-JavaScript driver error thrown inside the try,
        /// makes the poll return false, so the next poll starts over by opening the arrow again.
        /// </summary>
        public void SetRowType(string inputType)
        {
            WaitableDriver.Until(d =>
            {
                try
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    if (javaScriptExecutor == null)
                        throw new Exception("WebDriverWait is not IJavaScriptExecutor");

                    IWebElement comboBox = selectedRow.FindElement(By.ClassName("dp-combobox"));

                    FrameworkUnitTestAssertion.AssertNotNull(comboBox, "ComboBox not found");
                    comboBox.FindElement(By.ClassName("arrow-down")).Click();
                    var popupLayer = d.FindElement(By.ClassName("jstree-epick-dropdown"));
                    // The span is matched by text containing inputType, so a type name that is
                    // part of another name can match that entry.
                    var searchBox = WaitableDriver.GetElementByCssSelector(popupLayer, "span:contains('" + inputType + "')");
                    searchBox.Click();
                    return true;
                }
                catch
                {
                    return false;
                }
            });
        }

        /// <summary>
        /// Clicks the checkbox in selectedRow, which flips its current state rather than setting it
        /// to a fixed value.
        /// </summary>
        public void ClickIsListCheckBox()
        {
            var container = selectedRow.FindElement(By.ClassName("dp-check-holder"));
            FrameworkUnitTestAssertion.AssertNotNull(container, "CheckBox not found");
            var checkbox = container.FindElement(By.CssSelector(@"input[type='checkbox']"));
            checkbox.Click();
        }

        /// <summary>
        /// Unlike the other setters, this acts on the dialog's property grid and not on the row. It
        /// retries until the 'Can Be Null' editor is found and clicked, then sleeps one second for
        /// the change to settle.
        /// </summary>
        public void ClickCanBeNull()
        {
            WaitableDriver.Until(d =>
            {
                var editor = WaitableDriver.GetElementByCssSelector(Dialog, ".PropertyGrid");
                try
                {
                    var category = WaitableDriver.GetElementByCssSelector(editor, @"*[data-label='Can Be Null']");
                    var checkBox = category.FindElement(By.ClassName("booleditor"));
                    checkBox.Click();
                }
                catch
                {
                    return false;
                }
                return true;
            });
            Thread.Sleep(1000);
        }

        public void CheckRowsCount(int shouldBe)
        {
            FrameworkUnitTestAssertion.Assert(GetAllRows().Count == shouldBe, "Wrong Rows Count");
        }
        /// <summary>
        /// Waits up to 2 seconds for the move-up link to be shown and clickable before clicking it.
        /// Moving row 1 makes it row 0, and the first row must offer no move-up link, which the
        /// second wait and assertion check.
        /// </summary>
        public DataDefinitionEditor MoveUp(uint index)
        {
            SelectRow(index);
            IWebElement moveUpLink = null;
            WaitUntil(() =>
            {
                moveUpLink = Dialog.FindElementSafe(By.CssSelector(".links-holder .dd-move-up"));
                return moveUpLink != null && moveUpLink.Displayed && moveUpLink.IsClickable();
            }, TimeSpan.FromSeconds(2));
            moveUpLink.Click();
            if (index == 1)
            {
                WaitUntil(() =>
                {
                    moveUpLink = GetLinksHolder().FindElementSafe(By.ClassName("dd-move-up"));
                    return moveUpLink == null;
                }, TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.AssertIsNull(moveUpLink, "Move Up link should not be available");
            }
            return this;
        }
        /// <summary>
        /// Clicks without waiting first. The row count is read after the click. With 4 rows, index
        /// 2 moves to position 3, the last row, so the move-down link must disappear.
        /// </summary>
        public DataDefinitionEditor MoveDown(uint index)
        {
            SelectRow(index);
            var moveDownLink = Dialog.FindElement(By.CssSelector(".links-holder .dd-move-down"));
            moveDownLink.Click();
            if(index == GetAllRows().Count - 2)
            {
                WaitUntil(() =>
                {
                    moveDownLink = GetLinksHolder().FindElementSafe(By.ClassName("dd-move-down"));
                    return moveDownLink == null;
                }, TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.AssertIsNull(moveDownLink, "Move Down link should not be available");
            }
            return this;
        }
        /// <summary>
        /// Re-queried on each call so the wait loops see the links holder as it is after the move.
        /// </summary>
        private IWebElement GetLinksHolder()
        {
            return WaitableDriver.GetElementByCssSelector(Dialog, ".links-holder");
        }

        /// <summary>
        /// Uses GetRow, so an index past the end removes the last row.
        /// </summary>
        public DataDefinitionEditor RemoveRow(uint index, bool selectFirstRow=true)
        {
            return RemoveRow(GetRow(index), selectFirstRow);
        }
        /// <summary>
        /// Clicks the row so that its delete icon can be clicked. With selectFirstRow, row 0
        /// becomes selectedRow, so later edits act on row 0 and not on the previously selected row.
        /// </summary>
        public DataDefinitionEditor RemoveRow(IWebElement row, bool selectFirstRow=true)
        {
            row.Click();
            var x = row.FindElement(By.ClassName("dp-delete-icon"));
            FrameworkUnitTestAssertion.AssertNotNull(x, "X button not found");
            x.Click();
            if(selectFirstRow)
                SelectRow(0);
            return this;
        }
        public void EditInputMapping(uint rowIndex)
        {
            SelectRow(GetRow(rowIndex));
            var editMappingButton = selectedRow.FindElement(By.ClassName("dp-inline-mapping__edit-mapping-btn"));
            editMappingButton.Click();
        }
        /// <summary>
        /// Opens the row's mapping editor, clicks the type selector in the visible popup, and picks
        /// the context-menu entry whose label is the name EnumUtility.GetName returns for
        /// mappingName.
        /// </summary>
        public void SetMapping(uint rowIndex, MappingType mappingName)
        {
            EditInputMapping(rowIndex);
            var popupLayer = WaitableDriver.GetElementByCssSelector(".dp-popup-layer:visible");
            WaitableDriver.GetElementByCssSelector(popupLayer, ".mapping-type-selector__type").Click();
            var contextMenu = new ContextMenu(_driver);
            contextMenu.ClickOnAction(EnumUtility.GetName(typeof (MappingType), mappingName));
        }

        /// <summary>
        /// For each tuple, Item1 is selected and then checked at its 1-based position along with
        /// Item3 and Item2. For example, the second tuple is asserted at position 2.
        /// </summary>
        public void SetSelectFromFlowMappingValue(uint rowIndex,BasePage basePage, string inputName, params (string,bool,string)[] sequence)
        {
            OpenSequentialPicker(rowIndex);
            SequentialPickerDialog sequentialPicker = new SequentialPickerDialog(basePage, inputName: inputName);

            for(int i=0;i<sequence.Length;i++)
            {
                var record = sequence[i];
                sequentialPicker.Picker.SelectSequence(record.Item1);
                sequentialPicker.Picker.AssertSequenceContainsItem(i + 1, record.Item1, record.Item3, record.Item2);
            }
            sequentialPicker.ClickOnPickButton();
        }
        /// <summary>
        /// Each mapping type keeps its value in a different element: Constant in an input's value
        /// attribute, SelectFromFlow in editable text, and the others in the inline value text.
        /// Square brackets are removed, so "[a].[b]" becomes "a.b".
        /// </summary>
        public string GetSelecteMappingPath(uint rowIndex, MappingType mappingType)
        {
            var row =  GetRow(rowIndex);
            switch(mappingType)
            {
                case MappingType.Constant:
                    return row.FindElement(By.ClassName("mrd-string-edit__input")).GetAttribute("value").Replace("[","").Replace("]","");
                case MappingType.SelectFromFlow:
                    return row.FindElement(By.ClassName("mrd-editable-value")).Text.Replace("[", "").Replace("]", "");
                default:
                   return row.FindElement(By.ClassName("dp-inline-mapping__value")).Text.Replace("[", "").Replace("]", "");
            }
        }

        public void OpenSequentialPicker(uint rowIndex)
        {
            SelectRow(GetRow(rowIndex));
            var editField = selectedRow.FindElement(By.ClassName("dp-inline-mapping__edit-field"));
            editField.Click();
        }

        public void CloseDialog()
        {
            WaitableDriver.GetElementByCssSelector(Dialog, "button.ui-dialog-titlebar-close", true).Click();
        }
        /// <summary>
        /// Adds a Boolean list row that can be null, maps row 0 to SelectFromFlow, and then polls
        /// deb until a second row name has been typed into the focused field. The test expects
        /// three rows afterwards.
        /// </summary>
        public void TestInputMappingSelection()
        {
            AddRow("FirstRow","Boolean",true, true);
            SetMapping(0, MappingType.SelectFromFlow);
            WaitableDriver.Until(deb);
            var rows = GetAllRows().ToList();
            FrameworkUnitTestAssertion.Assert(rows.Count == 3, "Error To Edit Input Mapping");
        }
        /// <summary>
        /// Ignores p and uses _driver. It asks jQuery for the focused element and acts only when
        /// that element's id is inputName. Every exception, including a driver that is not a
        /// JavaScript executor, returns false, so the wait keeps polling.
        /// </summary>
        bool deb(IWebDriver p)
        {
            try
            {
                var javaScriptExecutor = _driver as IJavaScriptExecutor;
                var last =
                    (IWebElement)
                        javaScriptExecutor.ExecuteScript("return $(document.activeElement)[0]");
                if(last.GetAttribute("id")=="inputName")
                {
                    last.SendKeys("SecondRow");
                    Thread.Sleep(2000);
                    last.SendKeys(Keys.Enter);
                    Thread.Sleep(2000);
                    DesignerTestHelper.WaitReloading(_driver);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }

        }
    }


}
