/*
 * Selenium page-model base for a data structure editor dialog in UI tests. A test locates a data
 * structure row with GetDataStructureCellByName, opens its action menu entry with
 * OpenDataStructureEditDialog, and then calls InitializeDataStructureDialog. That last call stores
 * the dialog element that the validation, warning, global-issue and quick-add helpers all search
 * inside. The validation checks poll the page for error or warning text and compare the field's
 * computed CSS colours against fixed values. Between polls they click inputs to make the property
 * grid update, and failed expectations are raised as FrameworkAssertion.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    class CommonDataStructure : BasePage
    {
        /// <summary>
        /// Text of the action-menu entry clicked by OpenDataStructureEditDialog. This class never
        /// assigns it, so it must be set before that call.
        /// </summary>
        protected string EditDataStructureActionName { get; set; }
        /// <summary>
        /// Stays null until InitializeDataStructureDialog assigns it. The helpers that search
        /// inside the dialog dereference it without a null check.
        /// </summary>
        protected IWebElement dataStructureDialog = null;
        /// <summary>
        /// Used with By.ClassName, so this is a CSS class name rather than a full selector.
        /// </summary>
        protected string dataStructureDialogSelector = "edit-data-structure-dlg";

        /// <summary>
        /// Compared as a string with the output of GetCssValue("background-color"), so the format
        /// must match exactly, including the rgba form and spacing.
        /// </summary>
        public string validationBgColor = "rgba(255, 213, 204, 1)";
        /// <summary>
        /// Appended after three spaces to a structure name to build the row text that
        /// GetDataStructureCellByName matches.
        /// </summary>
        public string dataStructureNamespace = "[UnitTests.UITesting.DataStructure]";

        protected CommonDataStructure(RemoteWebDriver driver) : base(driver)
        {
        }

        #region Datastructure actions
        /// <summary>
        /// An "N"-formatted GUID is 32 hex digits with no hyphens. Taking the last 10 digits gives
        /// a 16-character name such as "Entity" plus ten hex digits.
        /// </summary>
        public static string GetNewDataStructureName()
        {
            var guid = Guid.NewGuid().ToString("N");
            return "Entity" + guid.Substring(guid.Length - 10);
        }

        public void InitializeDataStructureDialog()
        {
            // Polls for up to 15 s and reassigns the field on every poll, so the field keeps
            // whatever the last poll found.
            WaitUntil(() =>
            {
                dataStructureDialog = _driver.FindElementSafe(By.ClassName(dataStructureDialogSelector));
                if (dataStructureDialog != null && !dataStructureDialog.IsStale() && dataStructureDialog.Displayed)
                    return true;
                else
                    return false;
            }, TimeSpan.FromSeconds(15));
        }

        public string GetErrorMessage()
        {
            var errorDialog = new ErrorDialog(this);
            return errorDialog.GetErrorMessage();
        }

        public bool IsValidationDialogDisplayed(bool assertNotNull = true)
        {
            var validationDialog = new ValidationDialog(this);

            var isDisplayed = false;
            // The flag is captured outside the lambda so the result of the last poll is still
            // available after the wait ends.
            WaitUntil(() =>
            {
                isDisplayed = validationDialog.IsDisplayed();
                return isDisplayed;
            }, TimeSpan.FromSeconds(8));

            // Only asserts when assertNotNull is true. With false, the caller just receives the
            // bool.
            if (assertNotNull.Equals(true) && !isDisplayed)
                throw new FrameworkAssertion($"Error: Validation dialog is expected to be displayed for data structure while saving it instead it proceed with the validation issues in it.");

            return isDisplayed;
        }

        public void CloseValidationDialog()
        {
            var validationDialog = new ValidationDialog(this);
            validationDialog.ClickYes();
        }

        /// <summary>
        /// Because the XPath begins with //, the message search spans the whole page, not only the
        /// dialog.
        /// </summary>
        protected void WaitUntilValidationGone(IWebElement element, string validatioMessage, string exceptionMessage)
        {
            var bgColor = element.GetCssValue("background-color");
            var validationElementOnPropertyGrid = dataStructureDialog.FindElementSafe(By.XPath("//div[contains(text(), '" + validatioMessage + "')]"));
            
            WaitUntil(() =>
            {
                // While either indicator remains, this poll refreshes and re-reads both values and
                // returns false. The fresh values are only judged on the next poll.
                if (bgColor == validationBgColor || validationElementOnPropertyGrid != null)
                {
                    RefereshPropertyGrid(element);

                    bgColor = element.GetCssValue("background-color");
                    validationElementOnPropertyGrid = dataStructureDialog.FindElementSafe(By.XPath("//div[contains(text(), '" + validatioMessage + "')]"));

                    return false;
                }
                else
                    return true;
            }, TimeSpan.FromSeconds(8));

            // The values read last decide the outcome. Any remaining colour or message raises a
            // FrameworkAssertion whose text is "Error: " followed by exceptionMessage.
            if (bgColor == validationBgColor || validationElementOnPropertyGrid != null)
                throw new FrameworkAssertion($"Error: {exceptionMessage}");
        }

        public void WaitUntilAllGlobalIssuesIsGone()
        {
            var allIssues = 0;
            // Polls up to 10 s for the dialog to contain no vi-tt-content elements. The method
            // returns normally even when some remain.
            WaitUntil(() =>
            {
                allIssues = dataStructureDialog.FindElementsSafe(By.ClassName("vi-tt-content")).Count;
                return allIssues == 0;
            }, TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Returns true only when an error element contains the message and the element's
        /// background equals validationBgColor.
        /// </summary>
        protected bool HasValidationWithMessage(IWebElement element, string validatioMessage)
        {
            IWebElement validationElementOnPropertyGrid = null;
            var bgColor = string.Empty;

            WaitUntil(() =>
            {
                try
                {
                    var validationElements = dataStructureDialog.FindElementsSafe(By.ClassName("vi-bl-error"));
                    validationElementOnPropertyGrid = validationElements.FirstOrDefault(x => x.Text.Contains(validatioMessage));

                    bgColor = element.GetCssValue("background-color");

                }
                catch (StaleElementReferenceException)
                {
                    // A stale element means the grid re-rendered mid-read, so the poll fails and
                    // retries with fresh lookups.
                    return false;
                }

                // A refresh is triggered only when the message is missing, not when only the
                // colour differs.
                if (validationElementOnPropertyGrid == null)
                    RefereshPropertyGrid(element);

                return validationElementOnPropertyGrid != null && bgColor == validationBgColor;
            }, TimeSpan.FromSeconds(10));

            // The check is repeated because the result of WaitUntil is not used.
            return validationElementOnPropertyGrid != null && bgColor == validationBgColor;
        }

        /// <summary>
        /// Warning variant of the check: it matches text in vi-bl-warn elements only and does not
        /// check any colour.
        /// </summary>
        protected bool HasWarningWithMessage(IWebElement element, string validatioMessage)
        {
            IWebElement warningElementOnPropertyGrid = null;

            WaitUntil(() =>
            {
                try
                {
                    var warningElements = dataStructureDialog.FindElementsSafe(By.ClassName("vi-bl-warn"));
                    warningElementOnPropertyGrid = warningElements.FirstOrDefault(x => x.Text.Contains(validatioMessage));
                }
                catch (StaleElementReferenceException)
                {
                    return false;
                }

                if (warningElementOnPropertyGrid == null)
                    RefereshPropertyGrid(element);

                return warningElementOnPropertyGrid != null;
            }, TimeSpan.FromSeconds(10));

            return warningElementOnPropertyGrid != null;
        }

        /// <summary>
        /// Type-name variant of the check: it compares the element's border colour with a fixed red
        /// rgb value instead of the background.
        /// </summary>
        protected bool HasValidationWithMessageForDataStructureTypeName(IWebElement element, string validatioMessage)
        {
            string validationBorderColor = "rgb(230, 0, 0)";
            IWebElement validationElementOnPropertyGrid = null;
            var borderColor = string.Empty;

            WaitUntil(() =>
            {
                try
                {
                    var validationElements = dataStructureDialog.FindElementsSafe(By.ClassName("vi-bl-error"));
                    validationElementOnPropertyGrid = validationElements.FirstOrDefault(x => x.Text.Contains(validatioMessage));

                    borderColor = element.GetCssValue("border-color");
                }
                catch (StaleElementReferenceException)
                {
                    return false;
                }

                if (validationElementOnPropertyGrid == null)
                    RefereshPropertyGrid(element);

                return validationElementOnPropertyGrid != null && borderColor == validationBorderColor;
            }, TimeSpan.FromSeconds(10));

            return validationElementOnPropertyGrid != null && borderColor == validationBorderColor;
        }

        protected void SetQuickAddValues(QuickAddInfo quickAddInfo)
        {
            dataStructureDialog.FindElement(By.ClassName("DSQuickAdd")).FindElement(By.TagName("a")).Click();

            var wait = new WebDriverWait(_driver, TimeSpan.FromSeconds(10));
            var quickAddDialog = WebElementHelper.GetDialogByTitle(wait, "Quick Add", true);

            var quickAddTextArea = quickAddDialog.FindElement(By.TagName("textarea"));
            quickAddTextArea.Clear();
            // Separates names with Enter but adds none after the last one. For example, three
            // names give two Enters (at i = 0, 3 - 0 > 1; at i = 1, 2 > 1; at i = 2, 1 is not >
            // 1). An empty array leaves the textarea cleared.
            for (int i = 0; i < quickAddInfo.DataMembersName.Length; i++)
            {
                quickAddTextArea.SendKeys(quickAddInfo.DataMembersName[i]);
                if (quickAddInfo.DataMembersName.Length - i > 1)
                    quickAddTextArea.SendKeys(Keys.Enter);
            }

            // The type input is left untouched for value lists and for "String", which is the
            // QuickAddInfo default.
            if (!quickAddInfo.IsValueList && quickAddInfo.DataMemberType != "String")
            {
                var quickAddDataTypeInput = quickAddDialog.FindElement(By.ClassName("ui-autocomplete-input"));
                quickAddDataTypeInput.Clear();
                quickAddDataTypeInput.SendKeys(quickAddInfo.DataMemberType);
            }

            // Picks the first button whose text is exactly "OK". If none matches, okElement is
            // null and Click throws a NullReferenceException.
            var okElement = quickAddDialog.FindElementsSafe(By.CssSelector(".ui-dialog-buttonset button")).FirstOrDefault(i => i.Text == "OK");
            okElement.Click();

            WaitUntil(() =>
            {
                // Uses a zero-second wait so each poll looks once without blocking. The loop ends
                // when the lookup yields null.
                quickAddDialog = WebElementHelper.GetDialogByTitle(new WebDriverWait(_driver, TimeSpan.FromSeconds(0)), "Quick Add", false);
                return quickAddDialog == null;
            }, TimeSpan.FromSeconds(10));
        }

        protected IWebElement GetDataStructureCellByName(string name)
        {
            IWebElement dataStructure = null;
            WaitUntil(() =>
            {
                // For example, a row labelled "Entity" plus ten hex digits, three spaces and the
                // namespace matches here. Every failed poll reloads the page before the next
                // attempt, for up to 15 s.
                dataStructure = _driver.FindElementSafe(By.XPath($"//span[contains(text(), '{name + "   " + dataStructureNamespace}')]"));

                if (dataStructure != null && !dataStructure.IsStale() && dataStructure.Displayed)
                {
                    return true;
                }
                else
                {
                    RefreshPage();
                    return false;
                }
            }, TimeSpan.FromSeconds(15));

            // Throws only when nothing was found at all. A row that exists but is stale or hidden
            // is still returned.
            if (dataStructure == null)
                throw new FrameworkAssertion($"Error: Unable to find data structure with name {name}.");

            return dataStructure;
        }

        protected void OpenDataStructureEditDialog()
        {
            IWebElement actionMenu = null;
            WaitUntil(() =>
            {
                actionMenu = _driver.FindElementSafe(By.ClassName("menu-container"));

                if (actionMenu != null && !actionMenu.IsStale() && actionMenu.Displayed)
                    return true;
                else
                    return false;

            }, TimeSpan.FromSeconds(15));

            if (actionMenu == null)
                throw new FrameworkAssertion("Error: Action menu is not found for Edit Defined Data Structure action");

            // The // XPath searches the whole page even though it is called on actionMenu.
            actionMenu.FindElement(By.XPath("//span[contains(text(), '" + EditDataStructureActionName + "')]")).Click();
        }

        /// <summary>
        /// Clicks the dialog's dataStructureInput first and then the one inside element. It does
        /// nothing if element is null or if either input is missing.
        /// </summary>
        private void RefereshPropertyGrid(IWebElement element)
        {
            if (element == null)
                return;

            var expandButton = element.FindElementSafe(By.ClassName("dataStructureInput"));
            var expandButton2 = dataStructureDialog.FindElementSafe(By.ClassName("dataStructureInput"));

            if (expandButton != null && expandButton2 != null)
            {
                // Initialize click to get global issue error and out of focus events
                expandButton2.Click();
                expandButton.Click();
            }
        }

        protected void RefreshPage()
        {
            // Uses WaitUntil's default timeout. Any exception from the notification check or the
            // reload is swallowed and retried, and the check always runs before the reload.
            WaitUntil(() =>
            {
                try
                {
                    WebElementHelper.CheckNotification(WaitableDriver, _driver);
                    WebElementHelper.RefreshPage(WaitableDriver, _driver);
                    return true;
                }
                catch
                {
                    return false;
                }
            });
        }
        #endregion
    }
}
