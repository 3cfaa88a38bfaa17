/*
 * Finds, checks and drives the portal's page elements for the web tests, and makes the portal
 * accounts, groups and assignments those tests need. Almost every lookup goes through the
 * WebDriverWait extensions GetElementByCssSelector and UntilWithoutTimeout, so the wait the caller
 * hands in sets how long a lookup may take. Clicks mostly go through ExecuteClickEvent, a script
 * click, while some helpers use Selenium's native Click or hover with Actions. Names are put into
 * jQuery ":contains('...')" selectors by plain concatenation, so a name must not contain a single
 * quote. The account, group and assignment helpers skip the browser and call the portal's
 * services, each call with a new SystemUserContext.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The portal's elements as the web tests find, check and use them: selectors are jQuery's (the
    /// portal's pages load jQuery; ":visible" and ":contains" work), each failed check is a
    /// FrameworkAssertion with the caller's message.
    /// </summary>
    public static class WebElementHelper
    {
        #region Finding and checking

        /// <summary>Fails unless an element matches within the time; returns it. With <paramref name="visible"/> only a shown element counts.</summary>
        public static IWebElement AssertIfElementIsPresent(RemoteWebDriver driver, string selector, string failMessage, int timeoutInSeconds = WebTestConstants.DRIVER_WAIT_SECONDS, bool visible = true)
        {
            // Appends ":visible" only when asked and only when it is not already there: "#grid"
            // becomes "#grid:visible", and "#grid:visible" stays as it is. With visible false the
            // selector passes unchanged, so hidden elements count as well.
            IWebElement element = driver.GetWaitableDriver(timeoutInSeconds).GetElementByCssSelector(visible && !selector.Contains(":visible") ? selector + ":visible" : selector);
            FrameworkUnitTestAssertion.AssertNotNull(element, failMessage);
            return element;
        }

        /// <summary>Waits until nothing visible matches the selector (a spinner or an overlay gone).</summary>
        public static void CheckVisibility(WebDriverWait waitableDriver, string selector)
        {
            // Until polls the jQuery count until no visible match is left. It throws
            // WebDriverTimeoutException when the wait's time runs out, so a spinner that never
            // goes away fails through that exception, not through an assertion.
            waitableDriver.Until(d => Count(d, selector + ":visible") == 0);
        }

        /// <summary>True when a visible element matches within the wait's time.</summary>
        public static bool WaitUntilElementIsVisible(WebDriverWait waitableDriver, string selector)
        {
            return waitableDriver.GetElementByCssSelector(selector + ":visible") != null;
        }

        /// <summary>Waits until the loading overlay is gone.</summary>
        public static void DetectLoadingOverlay(WebDriverWait waitableDriver, string selector = "#loading-overlay")
        {
            CheckVisibility(waitableDriver, selector);
        }

        /// <summary>Fails when an error dialog is shown (the message names where).</summary>
        public static void DetectErrorDialog(RemoteWebDriver driver, string where = null)
        {
            // Looks for either the jQuery UI error dialog or the ErrorDialog class. A null from
            // FindElementSafe means there is no dialog, and a dialog that is present but hidden
            // also passes.
            IWebElement error = driver.FindElementSafe(By.CssSelector(".ui-dialog.error-dialog, .ErrorDialog"));
            // Message example: with where "Home" it reads "An error dialog is shown on Home: "
            // followed by the dialog's text. With where null the " on ..." part is left out.
            FrameworkUnitTestAssertion.Assert(error == null || !error.Displayed, "An error dialog is shown{0}: {1}", where == null ? "" : " on " + where, error == null ? "" : error.Text);
        }

        /// <summary>
        /// The same check, with no location in the failure message.
        /// </summary>
        public static void CheckErrorDialog(RemoteWebDriver driver)
        {
            DetectErrorDialog(driver);
        }

        /// <summary>Fails unless exactly <paramref name="expectedCount"/> elements match.</summary>
        public static void CheckLengthOfTheElement(this WebDriverWait waitableDriver, string selector, int expectedCount, string failMessage)
        {
            // Each poll counts the matches through jQuery, hidden elements included. The boolean
            // the wait returns feeds the assertion, so a count that never reaches expectedCount
            // ends in failMessage.
            bool matched = waitableDriver.UntilWithoutTimeout(d => Count(d, selector) == expectedCount);
            FrameworkUnitTestAssertion.Assert(matched, failMessage);
        }

        /// <summary>Fails unless the script's value (a jQuery expression) becomes the expected one within the seconds.</summary>
        public static void CheckValueOnElement(RemoteWebDriver driver, string script, string expectedValue, string failMessage, int timeoutSeconds = 2)
        {
            // value keeps the last string the script returned, so the assertion after the wait
            // compares the final read. Convert.ToString turns a null script result into an empty
            // string, so expect "" for a missing value.
            string value = null;
            // The script is prefixed with "return ": for example "$('#total').text()" runs as
            // "return $('#total').text()" on every poll, until it yields the expected text or the
            // seconds are up.
            driver.GetWaitableDriver(timeoutSeconds).UntilWithoutTimeout(d => (value = Convert.ToString(((IJavaScriptExecutor)d).ExecuteScript("return " + script))) == expectedValue);
            FrameworkUnitTestAssertion.Assert(value == expectedValue, failMessage);
        }

        /// <summary>The form element shown, or a failure.</summary>
        public static IWebElement CheckFormLoadOrNot(WebDriverWait waitableDriver, string selector)
        {
            return waitableDriver.GetElementByCssSelector(selector, true);
        }

        /// <summary>The first element matching the selector whose text contains the content.</summary>
        public static IWebElement GetElementFilterByContent(WebDriverWait waitableDriver, string selector, string content, bool assertNotNull = true)
        {
            // Takes the first element, in document order, whose text contains content as a
            // substring, polling until one appears. With "Save", an element reading "Save As" also
            // matches if it comes first.
            IWebElement element = waitableDriver.UntilWithoutTimeout(d => d.FindElements(By.CssSelector(selector)).FirstOrDefault(e => e.Text.Contains(content)));
            // With assertNotNull false, a missing element comes back as null instead of failing
            // the test.
            if (assertNotNull)
                FrameworkUnitTestAssertion.AssertNotNull(element, "No '{0}' element with text '{1}'", selector, content);
            return element;
        }

        /// <summary>The dialog with this title.</summary>
        public static IWebElement GetDialogByTitle(WebDriverWait waitableDriver, string title, bool fail = true)
        {
            // :contains matches substrings, and the title sits in single quotes inside the
            // selector. A title that contains a single quote therefore cannot be matched this way.
            IWebElement titleElement = waitableDriver.GetElementByCssSelector(".ui-dialog .ui-dialog-title:contains('" + title + "'):visible");
            // Climbs from the title to its enclosing .ui-dialog through jQuery's closest. When no
            // title was found the script is skipped and dialog stays null.
            IWebElement dialog = titleElement == null ? null : waitableDriver.GetElementByJavaScript("return $(arguments[0]).closest('.ui-dialog')[0]", new object[] { titleElement }, false, null);
            if (fail)
                FrameworkUnitTestAssertion.AssertNotNull(dialog, "Dialog '{0}' is not shown", title);
            return dialog;
        }

        public static IWebElement GetDialog(WebDriverWait waitableDriver, string selector)
        {
            return waitableDriver.GetElementByCssSelector(selector, true);
        }

        /// <summary>
        /// Returns the comparison rather than asserting it. Both colours lose spaces and case, and
        /// an opaque rgba becomes rgb, so "rgba(255, 0, 0, 1)" equals "rgb(255,0,0)".
        /// </summary>
        public static bool AssertColorOfElement(string actualColor, string expectedColor)
        {
            return Normalize(actualColor) == Normalize(expectedColor);
        }

        /// <summary>Fails unless the image element has the alt text.</summary>
        public static void AssertIfImageControlIsSemantic(IWebElement imageControl, string expectedAltValue)
        {
            // Checks the img inside the control where there is one, otherwise the control itself,
            // so both a wrapper and a bare img can be passed.
            IWebElement image = imageControl.FindElementSafe(By.TagName("img")) ?? imageControl;
            FrameworkUnitTestAssertion.Assert(image.GetAttribute("alt") == expectedAltValue, "Image alt text is '{0}', expected '{1}'", image.GetAttribute("alt"), expectedAltValue);
        }

        /// <summary>
        /// A condition for WebDriverWait.Until. It returns null, which keeps Until polling, until
        /// the element exists, is displayed and is enabled; then it returns the element.
        /// </summary>
        public static Func<IWebDriver, IWebElement> ElementIsClickable(By locator)
        {
            return d =>
            {
                IWebElement element = d.FindElementSafe(locator);
                return element != null && element.Displayed && element.Enabled ? element : null;
            };
        }

        #endregion

        #region Clicking and typing

        public static void FindElementAndClickOnIt(WebDriverWait waitableDriver, RemoteWebDriver driver, string selector, string failMessage)
        {
            IWebElement element = waitableDriver.GetElementByCssSelector(selector);
            // The assertion comes before the click, so a missing element fails with failMessage
            // instead of the script meeting a null argument.
            FrameworkUnitTestAssertion.AssertNotNull(element, failMessage);
            ExecuteClickEvent(element, driver);
        }

        /// <summary>
        /// Another entry point to FindElementAndClickOnIt, with the same arguments and result.
        /// </summary>
        public static void CheckElementAndExecuteClickEvent(WebDriverWait waitableDriver, RemoteWebDriver driver, string selector, string failMessage)
        {
            FindElementAndClickOnIt(waitableDriver, driver, selector, failMessage);
        }

        /// <summary>Clicks the element through script (works where an overlay would take a real click).</summary>
        public static void ExecuteClickEvent(this IWebElement element, RemoteWebDriver driver)
        {
            driver.ExecuteScript("arguments[0].click();", element);
        }

        public static void FindElementAndProvideInput(WebDriverWait waitableDriver, string selector, string failMessage, string input)
        {
            IWebElement element = waitableDriver.GetElementByCssSelector(selector);
            FrameworkUnitTestAssertion.AssertNotNull(element, failMessage);
            // Clearing first makes the input replace any text already in the box rather than add
            // to it.
            element.Clear();
            element.SendKeys(input);
        }

        public static void RefreshPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            driver.Navigate().Refresh();
            // The overlay wait after the reload keeps the caller's next step from acting on a page
            // that is still loading.
            DetectLoadingOverlay(waitableDriver);
        }

        public static string GetSelectedString(RemoteWebDriver driver)
        {
            // The text of the page's current selection; the script returns an empty string when
            // nothing is selected.
            return Convert.ToString(driver.ExecuteScript("return window.getSelection().toString();"));
        }

        /// <summary>Drops a file (from the test files folder) on the element, at the offset.</summary>
        public static void DragAndDropFile(RemoteWebDriver driver, IWebElement target, string fileName, int offsetX, int offsetY)
        {
            // The script makes a file input, shows it and appends it to the body so SendKeys can
            // reach it, then returns it. The input's change handler builds dragenter, dragover and
            // drop events whose dataTransfer carries the chosen files, and then removes the input.
            IWebElement input = (IWebElement)driver.ExecuteScript(
                "var input = document.createElement('input'); input.type = 'file'; input.style.display = 'block'; document.body.appendChild(input);" +
                "input.onchange = function () { var dt = { files: input.files }; ['dragenter', 'dragover', 'drop'].forEach(function (name) {" +
                "var e = document.createEvent('HTMLEvents'); e.initEvent(name, true, true); e.dataTransfer = dt; e.clientX = arguments[1]; e.clientY = arguments[2]; arguments[0].dispatchEvent(e); }); input.remove(); };" +
                "return input;", target, offsetX, offsetY);
            // The file comes from the test run's base directory, so fileName "logo.png" becomes
            // that directory plus "logo.png". Typing the path sets the input's files and fires its
            // change handler.
            input.SendKeys(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
        }

        #endregion

        #region Portal parts

        /// <summary>Opens a designer element found through the designer folder's search box; returns it.</summary>
        public static IWebElement SearchAndClickDesignerElement(RemoteWebDriver driver, WebDriverWait waitableDriver, string searchPhrase)
        {
            // The search runs first so that the item is listed among the results before it is
            // looked up.
            SearchItemFromSearchBoxDesignerFolder(waitableDriver, searchPhrase);
            // Accepts either the DesignerItem or the folder-item markup, by substring: "Flow" also
            // finds "Flow 2" if that item comes first.
            IWebElement element = waitableDriver.GetElementByCssSelector(".DesignerItem:contains('" + searchPhrase + "'):visible, .folder-item:contains('" + searchPhrase + "'):visible");
            FrameworkUnitTestAssertion.AssertNotNull(element, "Designer element '{0}' not found", searchPhrase);
            ExecuteClickEvent(element, driver);
            return element;
        }

        public static void SearchItemFromSearchBoxDesignerFolder(WebDriverWait waitableDriver, string itemName)
        {
            IWebElement searchBox = waitableDriver.GetElementByCssSelector(".search-box input:visible", true);
            searchBox.Clear();
            // Enter submits the search, and the overlay wait then holds until the results have
            // loaded.
            searchBox.SendKeys(itemName + Keys.Enter);
            DetectLoadingOverlay(waitableDriver);
        }

        public static IWebElement GetBaseFlowActionElementByActionName(WebDriverWait waitableDriver, string actionName)
        {
            // Finds the action by substring in either of two markups, BaseFlowAction or
            // action-item.
            return waitableDriver.GetElementByCssSelector(".BaseFlowAction:contains('" + actionName + "'):visible, .action-item:contains('" + actionName + "'):visible", true);
        }

        public static IWebElement PrimaryActionButtonInActionsBar(WebDriverWait waitableDriver, string actionName)
        {
            // Clicks with Selenium's native Click before returning, so callers get an element that
            // has already been pressed.
            IWebElement action = waitableDriver.GetElementByCssSelector(".actions-bar .primary-action:contains('" + actionName + "'):visible", true);
            action.Click();
            return action;
        }

        public static IWebElement GetSecondaryActionButtonInActionsBar(WebDriverWait waitableDriver, string actionName)
        {
            return waitableDriver.GetElementByCssSelector(".actions-bar .secondary-action:contains('" + actionName + "'):visible", true);
        }

        public static IWebElement FindActionElement(WebDriverWait waitableDriver, string actionName)
        {
            return waitableDriver.GetElementByCssSelector(".menu-container li a:contains('" + actionName + "'):visible", true);
        }

        public static IWebElement GetActionElementFromSubMenuContainer(WebDriverWait waitableDriver, string actionName)
        {
            return waitableDriver.GetElementByCssSelector(".submenu-container li a:contains('" + actionName + "'):visible", true);
        }

        /// <summary>
        /// Uses the submenu container when isSubMenu is true and the main menu container otherwise;
        /// the click is Selenium's native Click.
        /// </summary>
        public static void ClickContextMenuItem(WebDriverWait waitableDriver, string itemName, bool isSubMenu)
        {
            (isSubMenu ? GetActionElementFromSubMenuContainer(waitableDriver, itemName) : FindActionElement(waitableDriver, itemName)).Click();
        }

        public static void ClickContextSubMenuItem(WebDriverWait waitableDriver, string itemName, bool isSubMenu)
        {
            // Hands ClickContextMenuItem the negated flag. False here clicks in the submenu
            // container, true in the main menu container.
            ClickContextMenuItem(waitableDriver, itemName, !isSubMenu);
        }

        /// <summary>Opens the portal page of this name from the page tabs.</summary>
        public static void ClickOnSelectedPage(WebDriverWait waitableDriver, RemoteWebDriver driver, string pageName)
        {
            // Page tabs are matched by substring. The overlay wait afterwards lets the page load
            // before the caller goes on.
            FindElementAndClickOnIt(waitableDriver, driver, ".page-tabs a:contains('" + pageName + "'):visible", "Page '" + pageName + "' not found");
            DetectLoadingOverlay(waitableDriver);
        }

        public static void ClickOnSelectedPage(WebDriverWait waitableDriver, RemoteWebDriver driver, ExceptionHolder exceptionHolder, string pageName)
        {
            // The same navigation, run through exceptionHolder.Execute, which decides what becomes
            // of a failure.
            exceptionHolder.Execute(() => ClickOnSelectedPage(waitableDriver, driver, pageName));
        }

        /// <summary>Closes the notifications shown, where any are.</summary>
        public static void CheckNotification(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // One immediate look with no wait: nothing happens when the close-all link is missing
            // or hidden.
            IWebElement closeAll = driver.FindElementSafe(By.CssSelector("a.closeall"));
            if (closeAll != null && closeAll.Displayed)
                ExecuteClickEvent(closeAll, driver);
        }

        public static void CloseSyncFlowMessageDialog(WebDriverWait waitableDriver)
        {
            // Takes the first visible button in any dialog's button set. When none is found,
            // nothing is clicked.
            IWebElement ok = waitableDriver.GetElementByCssSelector(".ui-dialog .ui-dialog-buttonset button:visible");
            if (ok != null)
                ok.Click();
        }

        /// <summary>Accepts the designer's "not supported" warning where it is shown.</summary>
        public static void CheckDesignerNotSupportedWarningDialog(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // One immediate look with no wait. The OK button is clicked through script only when
            // it is present and displayed.
            IWebElement ok = driver.FindElementSafe(By.CssSelector(".designer-not-supported .ui-dialog-buttonset button"));
            if (ok != null && ok.Displayed)
                ExecuteClickEvent(ok, driver);
        }

        /// <summary>Fails unless <paramref name="expectedCount"/> validation marks show on the control (of the nth form).</summary>
        public static void CheckValidationOnControl(WebDriverWait waitableDriver, RemoteWebDriver driver, int formNumber, string controlSelector, int expectedCount, string expectedMessage, bool checkMessage = true)
        {
            // formNumber counts from 1 and becomes jQuery's zero-based :eq. For example,
            // formNumber 2 gives ":visible:eq(1)", the second visible match.
            IWebElement control = waitableDriver.GetElementByCssSelector(controlSelector + ":visible:eq(" + (formNumber - 1) + ")");
            FrameworkUnitTestAssertion.AssertNotNull(control, "Control '{0}' not found", controlSelector);
            // Marks are searched only inside the control, in either of two markups.
            ReadOnlyCollection<IWebElement> marks = control.FindElements(By.CssSelector(".validation-error, .validationMessage"));
            FrameworkUnitTestAssertion.Assert(marks.Count == expectedCount, "Expected {0} validation marks on '{1}', found {2}", expectedCount, controlSelector, marks.Count);
            // The message check runs only when checkMessage is set and a message is given. A mark
            // passes when its text or its title attribute contains the message.
            if (checkMessage && !string.IsNullOrEmpty(expectedMessage))
                FrameworkUnitTestAssertion.Assert(marks.Any(m => m.Text.Contains(expectedMessage) || (m.GetAttribute("title") ?? "").Contains(expectedMessage)), expectedMessage);
        }

        /// <summary>Opens the dialog of the action and checks the property's validation mark on its property grid.</summary>
        public static void CheckValidationOnPropertyGrid(WebDriverWait waitableDriver, RemoteWebDriver driver, string dialogTitle, string propertySelector, int propertyCount, int expectedCount, string expectedMessage, bool closeDialog = false)
        {
            IWebElement dialog = GetDialogByTitle(waitableDriver, dialogTitle);
            // The property is looked up inside the dialog found by title, so a property matching
            // the same selector elsewhere on the page is not picked.
            IWebElement property = waitableDriver.GetElementByCssSelector(dialog, propertySelector, true);
            ReadOnlyCollection<IWebElement> marks = property.FindElements(By.CssSelector(".validation-error, .validationMessage"));
            FrameworkUnitTestAssertion.Assert(marks.Count == expectedCount, "Expected {0} validation marks on '{1}', found {2}", expectedCount, propertySelector, marks.Count);
            // Unlike CheckValidationOnControl, the message is always checked here; either the text
            // or the title may hold it.
            FrameworkUnitTestAssertion.Assert(marks.Any(m => m.Text.Contains(expectedMessage) || (m.GetAttribute("title") ?? "").Contains(expectedMessage)), expectedMessage);
            // The dialog is closed through its title-bar close button only when closeDialog is
            // set, and only after both checks have passed.
            if (closeDialog)
                ExecuteClickEvent(dialog.FindElement(By.CssSelector(".ui-dialog-titlebar-close")), driver);
        }

        #endregion

        #region Property editors

        private static IWebElement GetPropertyEditor(WebDriverWait waitableDriver, IWebElement view, string dataPath)
        {
            // An editor is found inside the view by a data-path or data-label exactly equal to
            // dataPath, so either attribute can name it. The other editor helpers below start from
            // this element.
            return waitableDriver.GetElementByCssSelector(view, "[data-path='" + dataPath + "'], [data-label='" + dataPath + "']", true);
        }

        public static IWebElement GetPropertyEditorTextInput(WebDriverWait waitableDriver, IWebElement view, string dataPath)
        {
            // The first input or textarea inside the property's editor.
            return waitableDriver.GetElementByCssSelector(GetPropertyEditor(waitableDriver, view, dataPath), "input, textarea", true);
        }

        public static string GetPropertyEditorLabel(WebDriverWait waitableDriver, IWebElement view, string dataPath)
        {
            // Returns the text of the editor's label element.
            return waitableDriver.GetElementByCssSelector(GetPropertyEditor(waitableDriver, view, dataPath), "label", true).Text;
        }

        public static void SendKeysToPropertyEditorTextBox(WebDriverWait waitableDriver, IWebElement view, string dataPath, params string[] keys)
        {
            IWebElement input = GetPropertyEditorTextInput(waitableDriver, view, dataPath);
            // Keys are sent one string after another to the same input without clearing it, so
            // they add to what is already there.
            foreach (string key in keys)
                input.SendKeys(key);
        }

        /// <summary>Sets the check box of the property (in the category, where given) to the value.</summary>
        public static void CheckPropertyEditorCheckBox(WebDriverWait waitableDriver, IWebElement view, string dataPath, bool value = true, string category = null)
        {
            // With a category, the editor is looked up only inside that [data-category] block.
            // This tells apart properties of the same name in different categories.
            IWebElement editor = GetPropertyEditor(waitableDriver, category == null ? view : waitableDriver.GetElementByCssSelector(view, "[data-category='" + category + "']", true), dataPath);
            IWebElement box = waitableDriver.GetElementByCssSelector(editor, "input[type='checkbox']", true);
            // Clicks only when the state differs, so calling it twice with the same value leaves
            // the box as set.
            if (box.Selected != value)
                box.Click();
        }

        public static void ClickPropertyEditorButton(WebDriverWait waitableDriver, IWebElement view, string dataPath, string buttonText)
        {
            // Clicks the first button or link inside the editor whose text contains buttonText.
            waitableDriver.GetElementByCssSelector(GetPropertyEditor(waitableDriver, view, dataPath), "button:contains('" + buttonText + "'), a:contains('" + buttonText + "')", true).Click();
        }

        public static void SelectEntityPickerItem(WebDriverWait waitableDriver, IWebElement view, string entityName)
        {
            // Clicks the first entity picker item in the view whose text contains entityName.
            waitableDriver.GetElementByCssSelector(view, ".entity-picker li:contains('" + entityName + "')", true).Click();
        }

        public static void SelectMappingType(WebDriverWait waitableDriver, string mappingType)
        {
            // The mapping type is chosen from any visible dropdown list on the page, with no
            // parent to narrow the search.
            SelectCommonDropdownItem(waitableDriver, mappingType, null);
        }

        public static void SelectCommonDropdownItem(WebDriverWait waitableDriver, string itemText, IWebElement parent)
        {
            // Without a parent, every visible dropdown list on the page is searched; with one,
            // only the lists inside it.
            IWebElement item = parent == null
                ? waitableDriver.GetElementByCssSelector(".dropdown-list li:contains('" + itemText + "'):visible", true)
                : waitableDriver.GetElementByCssSelector(parent, ".dropdown-list li:contains('" + itemText + "'):visible", true);
            item.Click();
        }

        #endregion

        #region Folders

        public static void PortalToolBarActions(WebDriverWait waitableDriver)
        {
            waitableDriver.GetElementByCssSelector(".portal-toolbar .actions:visible", true).Click();
        }

        public static void PortalToolBarAddActionHover(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // Moves the pointer over the add action so that its hover menu opens; Perform sends
            // the move to the browser.
            new Actions(driver).MoveToElement(waitableDriver.GetElementByCssSelector(".portal-toolbar .action-add:visible", true)).Perform();
        }

        public static void PortalToolBarAtRootActionHover(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // Hovers over the root actions in the same way, so their menu appears.
            new Actions(driver).MoveToElement(waitableDriver.GetElementByCssSelector(".portal-toolbar .root-actions:visible", true)).Perform();
        }

        public static void HoverOverManageActionOnFolder(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // Hovers over the Manage entry in the menu container, which shows the submenu that
            // DeleteFolderAction reads.
            new Actions(driver).MoveToElement(FindActionElement(waitableDriver, "Manage")).Perform();
        }

        public static void AddFolderInput(WebDriverWait waitableDriver, string folderName)
        {
            // Tries the box labelled Folder Name first, and otherwise the first visible input of a
            // dialog's property grid. The box is cleared before the name is typed.
            FindElementAndProvideInput(waitableDriver, ".ui-dialog input[data-label='Folder Name'], .ui-dialog .PropertyGrid input:visible:first", "Folder name box not found", folderName);
        }

        public static void AddFolderOkButton(WebDriverWait waitableDriver)
        {
            waitableDriver.GetElementByCssSelector(".ui-dialog-buttonset #btnOk:visible", true).Click();
        }

        public static IWebElement GetNewAddedFolderElement(WebDriverWait waitableDriver, string folderName)
        {
            // Folder nodes in the jsTree are matched by substring of their link text.
            return waitableDriver.GetElementByCssSelector(".jstree a:contains('" + folderName + "'):visible", true);
        }

        public static void GetFocusOnAddedFolder(WebDriverWait waitableDriver, RemoteWebDriver driver, string rootFolderName, string subFolderName)
        {
            // The root is clicked first and the sub-folder second, each one looked up by name
            // after the previous click.
            ExecuteClickEvent(GetNewAddedFolderElement(waitableDriver, rootFolderName), driver);
            ExecuteClickEvent(GetNewAddedFolderElement(waitableDriver, subFolderName), driver);
        }

        public static void DeleteFolderAction(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // The hover must come first: the Delete entry is looked up in the submenu container
            // that the hover shows.
            HoverOverManageActionOnFolder(driver, waitableDriver);
            ExecuteClickEvent(GetActionElementFromSubMenuContainer(waitableDriver, "Delete"), driver);
        }

        /// <summary>Confirms the deletion of the folder and waits until it is done.</summary>
        public static void DeleteFolderComplete(WebDriverWait waitableDriver, RemoteWebDriver driver = null)
        {
            // Accepts either a Yes button or the OK button of the confirmation.
            IWebElement yes = waitableDriver.GetElementByCssSelector(".ui-dialog-buttonset button:contains('Yes'):visible, .ui-dialog-buttonset #btnOk:visible", true);
            // With a driver the click goes through script; without one it is Selenium's native
            // Click.
            if (driver != null)
                ExecuteClickEvent(yes, driver);
            else
                yes.Click();
            // The overlay wait covers the deletion itself before the caller goes on.
            DetectLoadingOverlay(waitableDriver);
        }

        public static void ClickOnDatatypes(BasePage page, RemoteWebDriver driver, string actionName, bool isSubAction)
        {
            // A new wait with the default timeout, made from the driver.
            WebDriverWait wait = driver.GetWaitableDriver();
            // In the non-sub branch, PrimaryActionButtonInActionsBar has already clicked the
            // button natively, and the script click below follows that click.
            IWebElement action = isSubAction ? GetActionElementFromSubMenuContainer(wait, actionName) : PrimaryActionButtonInActionsBar(wait, actionName);
            ExecuteClickEvent(action, driver);
        }

        public static void ClickOnDataTypeOrIntegrationEntity(RemoteWebDriver driver, string categoryName, string entityName)
        {
            WebDriverWait wait = driver.GetWaitableDriver();
            // The category comes first and the entity second, each matched by substring and each
            // with its own failure message.
            FindElementAndClickOnIt(wait, driver, ".datatypes-category:contains('" + categoryName + "'):visible", "Category '" + categoryName + "' not found");
            FindElementAndClickOnIt(wait, driver, ".datatypes-entity:contains('" + entityName + "'):visible", "Entry '" + entityName + "' not found");
        }

        public static IWebElement GetEntityElementByEntityNameOnReport(WebDriverWait waitableDriver, string entityName)
        {
            // A visible row of the report viewer whose text contains entityName.
            return waitableDriver.GetElementByCssSelector(".ReportViewerPart .grid-row:contains('" + entityName + "'):visible", true);
        }

        public static string GetFlowEntityIdByFlowName(WebDriverWait waitableDriver, string flowName)
        {
            // There is no ":visible" here, so a hidden designer item can also supply the id. The
            // id comes from its data-entity-id attribute and is what GetFlowItemTitleBar takes.
            return waitableDriver.GetElementByCssSelector(".DesignerItem:contains('" + flowName + "')", true).GetAttribute("data-entity-id");
        }

        public static IWebElement GetFlowItemTitleBar(WebDriverWait waitableDriver, string flowEntityId)
        {
            // The title bar inside the element whose data-entity-id equals flowEntityId.
            return waitableDriver.GetElementByCssSelector("[data-entity-id='" + flowEntityId + "'] .title-bar", true);
        }

        #endregion

        #region Images and layout

        /// <summary>The background position that puts an image in the centre ("50% 50%", as the browser reports it).</summary>
        public static string GetCenterBackgrounPosition(RemoteWebDriver driver)
        {
            // Returns the constant whatever the browser is.
            return "50% 50%";
        }

        public static string GetBackgroundSizeOfImage(RemoteWebDriver driver, IWebElement image)
        {
            // The computed background-size as the browser reports it, such as "cover" or "100px
            // 50px".
            return image.GetCssValue("background-size");
        }

        public static void TestHorizontalAndVerticalAlignedImage(IWebElement image, ExceptionHolder exceptions, string expectedPosition)
        {
            // The assertion runs inside exceptions.Execute. The position is compared as an exact
            // string, so "50% 50%" and "50%  50%" differ.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(image.GetCssValue("background-position") == expectedPosition, "Background position is '{0}', expected '{1}'", image.GetCssValue("background-position"), expectedPosition));
        }

        public static void TestBackgroundTypeAsImageForContainer(WebDriverWait waitableDriver, string containerId, ExceptionHolder exceptions, string expectedPosition, string attributeSelector)
        {
            exceptions.Execute(() =>
            {
                // The selector targets a descendant of the container that carries the attribute:
                // containerId "c1" with attributeSelector "data-image" gives "#c1 [data-image]".
                IWebElement container = waitableDriver.GetElementByCssSelector("#" + containerId + " [" + attributeSelector + "]", true);
                // A computed background-image of "none" means no image is set.
                FrameworkUnitTestAssertion.Assert(container.GetCssValue("background-image") != "none", "Container '{0}' has no background image", containerId);
                FrameworkUnitTestAssertion.Assert(container.GetCssValue("background-position") == expectedPosition, "Background position of '{0}' is '{1}', expected '{2}'", containerId, container.GetCssValue("background-position"), expectedPosition);
            });
        }

        #endregion

        #region Accounts

        /// <summary>A new portal account (unique e-mail, the password given), in the designers group where asked.</summary>
        public static Account CreateNewAccount(bool isDesigner = false, string password = "decisions", bool isNeedToThrowExceptionOnDeletion = true)
        {
            // GetUniqueText adds eight hex digits to "account", so repeated runs get different
            // addresses at the example domain.
            string email = WebTestsHelper.GetUniqueText("account") + "@testsite.example";
            // The account is placed in "ACCOUNTS FOLDER" and is allowed to use the portal.
            Account account = new Account { EmailAddress = email, EntityFolderID = "ACCOUNTS FOLDER", CanUsePortal = true };
            // Each service call gets its own new SystemUserContext; the password is passed
            // alongside the account.
            AccountService.Instance.AddNewAccount(new SystemUserContext(), account, null, password);
            if (isDesigner)
            {
                // The designers group is looked up by name, and the test fails when it does not
                // exist; the account then joins it by its AccountID.
                Group designers = GroupService.Instance.GetByGroupName(new SystemUserContext(), "DESIGNERS");
                FrameworkUnitTestAssertion.AssertNotNull(designers, "No DESIGNERS group");
                AccountService.Instance.AddAccountToGroups(new SystemUserContext(), account.AccountID, new[] { designers.GroupId });
            }
            return account;
        }

        /// <summary>A new group (in the folder given), with the accounts given.</summary>
        public static Group CreateNewGroup(string groupName, string folderId = null, string defaultUrl = null, string[] accountIds = null)
        {
            Group group = new Group { Name = groupName };
            // The folder is set only when one is given; otherwise Group's own default stays.
            if (folderId != null)
                group.EntityFolderID = folderId;
            // The group returned by AddNewGroup is kept, because its GroupId is what the
            // memberships below use.
            group = GroupService.Instance.AddNewGroup(new SystemUserContext(), group);
            // A null accountIds adds no one.
            foreach (string accountId in accountIds ?? new string[0])
                AccountService.Instance.AddAccountToGroups(new SystemUserContext(), accountId, new[] { group.GroupId });
            return group;
        }

        /// <summary>Logs out and signs in again as the account.</summary>
        public static void LoginUserAfterLogout(WebDriverWait waitableDriver, string userName, string password, RemoteWebDriver driver)
        {
            // Logging out first drops the current session. Login then maximises the window, signs
            // in with the given credentials and closes the notification pop-up.
            driver.Navigate().GoToUrl(Tests.Utilities.Helpers.GetBaseUrl() + "/Logout");
            WebTestsHelper.Login(driver, null, true, null, userName, password);
        }

        /// <summary>The id of the newest assignment of this name (for the user of the context, where given).</summary>
        public static string GetAssignmentId(string assignmentName, AbstractUserContext userContext = null)
        {
            // All assignments whose entity_name equals the name, fetched through the ORM.
            Assignment[] assignments = new ORM<Assignment>().Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, assignmentName));
            // With no context, or a context without an account, accountId stays null and no user
            // filter applies.
            string accountId = userContext == null ? null : userContext.GetAccount()?.AccountID;
            // Keeps the assignments that list the account among AssignedUsers, treating a null
            // list as empty, then takes the one with the latest StartDate.
            Assignment assignment = assignments
                .Where(a => accountId == null || (a.AssignedUsers ?? new string[0]).Contains(accountId))
                .OrderByDescending(a => a.StartDate)
                .FirstOrDefault();
            // Fails when no assignment is left after the filter.
            FrameworkUnitTestAssertion.AssertNotNull(assignment, "No assignment '{0}'", assignmentName);
            return assignment.AssignmentId;
        }

        #endregion

        /// <summary>
        /// Counts matches through jQuery's length so that :visible and :contains work. The selector
        /// sits inside a double-quoted script string, so it must not contain a double quote.
        /// </summary>
        private static long Count(IWebDriver driver, string selector)
        {
            return Convert.ToInt64(((IJavaScriptExecutor)driver).ExecuteScript("return $(\"" + selector + "\").length"));
        }

        private static string Normalize(string color)
        {
            // Removes spaces and lower-cases the colour; a null colour becomes an empty string.
            string text = (color ?? "").Replace(" ", "").ToLowerInvariant();
            // Example: "rgba(255,0,0,1)" has length 15, so Substring(5, 7) gives "255,0,0" and the
            // result is "rgb(255,0,0)". Any other alpha value is left as rgba.
            if (text.StartsWith("rgba(") && text.EndsWith(",1)"))
                text = "rgb(" + text.Substring(5, text.Length - 8) + ")";
            return text;
        }
    }
}
