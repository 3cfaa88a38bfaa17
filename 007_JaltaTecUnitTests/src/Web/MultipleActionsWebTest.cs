/*
 * Drives a browser through a two-part check of the late-date action in a task folder's report
 * grid. First it sets a late date through the multiple-select group action and reads the value the
 * date picker writes into the dialog. Then it reopens the same dialog from that row's own menu and
 * asserts the date shown there matches. Every step looks up an element, asserts it is not null and
 * clicks it, so each lookup depends on the UI state the previous click left. Most lookups run
 * jQuery through the driver, so the page must have jQuery loaded.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class MultipleActionsWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the test in this fixture, checking the Selenium configuration
            // through the shared helper before any browser work starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void TestDateAndTimePicker()
        {

            // The callback receives an already logged-in driver; the trailing arguments pass no
            // root element to look for and the fixed admin account.
            WebTestRunner.LoginUserAndRunTest(
               (driver) =>
               {
                   // Every element lookup below goes through this wait, which allows up to 60
                   // seconds; only the hover step uses the raw driver.
                   var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                   //do the navigation to the 'ToDoTaskFolder' folder
                   Web.FolderTreeCommandHandler treeHan = new FolderTreeCommandHandler(waitableDriver, driver);
                   // The fluent chain names the path from the tree root down to the task folder,
                   // two expands then a click, and Execute closes it; the grid checked below
                   // belongs to this folder.
                   treeHan.Expand(@"Unit Tests").Expand(@"Reports Testing").Click(@"ToDoTaskFolder").Execute();

                   // These four action bar lookups, two primary and two secondary, discard their
                   // results, so any failure comes from the helpers themselves.
                   WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add");
                   WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Print Page");
                   WebElementHelper.GetSecondaryActionButtonInActionsBar(waitableDriver, "Manage");
                   WebElementHelper.GetSecondaryActionButtonInActionsBar(waitableDriver, "All");

                   //Confirm the Jq grid is available
                   var getJqGrid = waitableDriver.UntilWithoutTimeout((d) => d.FindElement(OpenQA.Selenium.By.ClassName("ui-jqgrid-bdiv")));
                   FrameworkUnitTestAssertion.AssertNotNull(getJqGrid, string.Format("Jq grid not found on the 'ToDoTaskFolder'"));

                   // grab the cell    
                   var taskNameCell = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\".DefaultGridAction\").filter(function(){{return $.trim($(this).text())=='Test Assignment 11'}})[0]")
                       : null
                       );
                   // The script above keeps the grid action cells whose trimmed text is exactly
                   // 'Test Assignment 11' and returns the first DOM node. jQuery's [0] on an empty
                   // set is undefined, which the driver returns as null, so a missing row fails
                   // this assertion.
                   FrameworkUnitTestAssertion.AssertNotNull(taskNameCell, string.Format("Task 'Test Assignment 1' not found on report"));

                   //grab the multiple select icon
                   var multipleSelect = waitableDriver.GetElementByCssSelector("a[aktion='multiselect']");
                   // The icon is matched by its custom aktion attribute; the checkbox lookup that
                   // follows runs only after this icon is clicked.
                   FrameworkUnitTestAssertion.AssertNotNull(multipleSelect, "Multiple Select icon not found on the RVSP");

                   multipleSelect.Click();

                   //grab the checkbox
                   var asscheckBox = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $('span.reportgridcheckbox label')[0]")
                       : null
                       );
                   // Takes the first checkbox label in the whole grid, so the final comparison
                   // relies on the grid's row order making that the row later reopened as 'Test
                   // Assignment 11'.
                   FrameworkUnitTestAssertion.AssertNotNull(asscheckBox, "Unable to find ReportGridCheckbox on report.");

                   asscheckBox.Click();

                   // Fixed five-second pause after ticking the row, unlike the condition-based
                   // waits elsewhere; the group actions lookup runs only after it.
                   System.Threading.Thread.Sleep(5000);

                   //Grab the Group Actions dropdown in RVSP
                   var groupActions = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\".groupActions\").find('a').find(\"span[class^='Action-text-center']\").filter(function(){{return $.trim($(this).text())=='Manage Assignment'}})[0]")
                       : null
                       );
                   // The group action is matched by the exact trimmed text of its centered label
                   // span inside the groupActions container.
                   FrameworkUnitTestAssertion.AssertNotNull(groupActions, "Group action 'Manage Assignments' not found on report");

                   //Mouse hover over Manage Assignments and grab the Set Late Date
                   var move = new OpenQA.Selenium.Interactions.Actions(driver);
                   // The submenu is searched only after this hover; Perform sends the built mouse
                   // move to the browser.
                   move.MoveToElement(groupActions).Perform();

                   // The submenu item must read exactly 'Set Late Date 2/2' after trimming; the
                   // container is matched by a prefix of its class name and the inner span is what
                   // gets clicked.
                   var setLateDate = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\"div[class^='temparory_sub_menu_container']\").find(\"li\").filter(function(){{return $.trim($(this).text())=='Set Late Date 2/2'}}).find('span')[0]")
                       : null
                       );
                   FrameworkUnitTestAssertion.AssertNotNull(setLateDate, "'Set Late Date' action not found on Group Actions");

                   setLateDate.Click();

                   //grab the actions Container 
                   var actionsContainer = waitableDriver.UntilWithoutTimeout((d) => d.FindElement(OpenQA.Selenium.By.Id("handlerHolder")));
                   // The dialog is found by its handlerHolder id; the text box and picker icon
                   // below are looked up only after it appears.
                   FrameworkUnitTestAssertion.AssertNotNull(actionsContainer, "'Set Late Date' dialog box not found");

                   //grab the ActionsContainer Date Textbox
                   var actionsContainerDatePicker = waitableDriver.GetElementByCssSelector(".silverdatepick input[type='text']");
                   // This text box reference is kept, because its value is read once the picker
                   // has written the chosen date.
                   FrameworkUnitTestAssertion.AssertNotNull(actionsContainerDatePicker, "'Date Picker' field not found on the 'Set Late Date' dialog box");

                   //Grab the ActionsContainer DatePicker - Icon
                   var actionsContainerDatePickerIcon = waitableDriver.GetElementByCssSelector("div.silverdatePickerIcon div");
                   FrameworkUnitTestAssertion.AssertNotNull(actionsContainerDatePickerIcon, "Date picker Icon not found");

                   //Click the DatePicker Icon
                   actionsContainerDatePickerIcon.Click();

                   //grab the Calendar wrapper title with 'MonthSpan
                   var calendarWrapperTitleMonthSpan = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return  $(\"div[class^='ui-datepicker-inline']\").find(\"span[class='ui-datepicker-year']:visible\")[0]")
                       : null
                       );
                   // Only the visible year span inside the inline calendar is taken, so hidden
                   // copies of the same header elsewhere in the page are skipped.
                   FrameworkUnitTestAssertion.AssertNotNull(calendarWrapperTitleMonthSpan, "The title of the Calendar comprising of the 'Month and Year' not found");

                   //now click on the Title
                   calendarWrapperTitleMonthSpan.Click();
                  

                   //grab the New Calendar wrapper title
                   var calendarWrapperTitle = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\"div[class^='ui-datepicker-header']\").find(\"span[class='ui-datepicker-year']:visible\")[0]")
                       : null
                       );
                   // After the first header click, the year span is looked up again under the
                   // ui-datepicker-header class, again keeping only a visible one.
                   FrameworkUnitTestAssertion.AssertNotNull(calendarWrapperTitle, "The title of the Calendar comprising of the 'Year Range' not found");

                   //now click on the Title
                   calendarWrapperTitle.Click();

                   // The visible next arrow is clicked once before the year cells are read, so the
                   // year is picked from the page of years that follows.
                   var calendarWrapperNextIcon= waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\".ui-datepicker-next:visible\")[0]")
                       : null
                       );
                   FrameworkUnitTestAssertion.AssertNotNull(calendarWrapperNextIcon, "'Next icon' on Calendar not found");

                   calendarWrapperNextIcon.Click();

                   //grab last 12 years
                   var calendarLast12Years= waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\"td[onclick^='Calender_Cell_Year_click']\")[11]")
                       : null
                       );
                   // Index 11 is the twelfth cell whose onclick starts with the year click
                   // handler; with fewer than twelve such cells the script returns null and this
                   // assertion fails.
                   FrameworkUnitTestAssertion.AssertNotNull(calendarLast12Years, "last year on the 'Calendar' not found");

                   calendarLast12Years.Click();

                   // Month cells carry a data-month attribute and 12 is chosen here; the day
                   // lookup that follows then expects a day 31 in that month.
                   var calendarSelectMonth= waitableDriver.GetElementByCssSelector("td[data-month='12']");
                   FrameworkUnitTestAssertion.AssertNotNull(calendarSelectMonth, "The month 'December' not found on the Calendar");

                   calendarSelectMonth.Click();

                   var calendarSelectMonthDate= waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\".ui-state-default:visible\").filter(function(){{return $.trim($(this).text())=='31'}})[0]")
                       : null
                       );
                   // Day 31 is matched among all visible ui-state-default elements by trimmed
                   // text, and the first match is used.
                   FrameworkUnitTestAssertion.AssertNotNull(calendarSelectMonthDate, "Date '31' not found on the Calendar in the month of December");

                   // Clicking the day fills the dialog's text box; its value is read right after,
                   // before OK, while the box is still present, and it is the only record of the
                   // chosen date for the final comparison.
                   calendarSelectMonthDate.Click();

                   //Grab the date that is set for comparison at the end
                   string dateSetInactionsContainer = actionsContainerDatePicker.GetAttribute("value");
                   //Click on the Ok button on the 'Set Late Date' dialog
                   var okButtonForSetLateDate = waitableDriver.UntilWithoutTimeout((d) => d.FindElement(OpenQA.Selenium.By.Id("btOK")));
                   FrameworkUnitTestAssertion.AssertNotNull(okButtonForSetLateDate, "'Date Picker' field not found on the 'Set Late Date' dialog box");
                   // Confirms the dialog; the error-dialog helper is then called with the folder
                   // name before the grid is used again.
                   okButtonForSetLateDate.Click();

                   //shoud be no error and quick success
                   WebElementHelper.DetectErrorDialog(driver, "ToDoTaskFolder");

                   //grab the multiple select icon
                   multipleSelect = waitableDriver.GetElementByCssSelector("a[aktion='multiselect']");
                   // Looked up again instead of reusing the earlier reference, so the click
                   // reaches the element in the page as it stands after the dialog.
                   FrameworkUnitTestAssertion.AssertNotNull(multipleSelect, "Multiple Select icon not found on the RVSP");

                   multipleSelect.Click();

                   //grab the Test Assignment 11 DefaultGridAction
                   var testAssignment11 = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\".DefaultGridAction\").filter(function(){{return $.trim($(this).text())=='Test Assignment 11'}})[0]")
                       : null
                       );
                   // Same lookup as the earlier row cell, but this time the cell is clicked to
                   // open the row's own menu instead of the group actions.
                   FrameworkUnitTestAssertion.AssertNotNull(testAssignment11, "'Assignment' with name 'Test Assignment 11' not found");

                   //click on the Default Grid Action to bring up the menu when you hover
                   testAssignment11.Click();

                   //grab the menu container with the Manage Assignment Action
                   var gridManageActionsContainer = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return  $(\".menu-container\").find(\"span[class^='Action-text-center']\").filter(function(){{return $.trim($(this).text())=='Manage Assignment'}})[0]")
                       : null
                       );
                   // Matched inside the row menu's menu-container by exact label text; on this
                   // path the submenu is opened with a click rather than a hover.
                   FrameworkUnitTestAssertion.AssertNotNull(gridManageActionsContainer, "The Menu Container containing the action 'Manage Assignment' not found");

                   //Click on the Action container-ie Manage Assignment so you can hover and grab the 'Set Late date'
                   gridManageActionsContainer.Click();

                   //Grab the Set Late date on the menu of the Manage Assignments bring up the corresponding ActionsContainer
                   var oSetLateDateOnManageAssignments = waitableDriver.UntilWithoutTimeout(d => (OpenQA.Selenium.IJavaScriptExecutor)d as OpenQA.Selenium.IJavaScriptExecutor != null
                       ? (OpenQA.Selenium.IWebElement)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $(\"div[class^='temparory_sub_menu_container']\").find(\"li\").filter(function(){{return $.trim($(this).text())=='Set Late Date'}}).find('span')[0]")
                       : null
                       );
                   // On this path the submenu text must be exactly 'Set Late Date', not the label
                   // used in the group actions menu.
                   FrameworkUnitTestAssertion.AssertNotNull(oSetLateDateOnManageAssignments, "'Set Late Date' action not found on assignment with name 'Test Assignment 11'");

                   oSetLateDateOnManageAssignments.Click();

                   //grab the actions Container 
                   actionsContainer = waitableDriver.UntilWithoutTimeout((d) => d.FindElement(OpenQA.Selenium.By.Id("handlerHolder")));
                   // The same dialog id and text box selector as before are reused, and the
                   // variables are reassigned to the elements of the newly opened dialog.
                   FrameworkUnitTestAssertion.AssertNotNull(actionsContainer, "'Set Late Date' dialog box not found");

                   //grab the ActionsContainer Date Textbox
                   actionsContainerDatePicker = waitableDriver.GetElementByCssSelector(".silverdatepick input[type='text']");
                   FrameworkUnitTestAssertion.AssertNotNull(actionsContainerDatePicker, "'Date Picker' field not found on the 'Set Late Date' dialog box");

                   //Date from previous step should correspond to the Set date on the Task 'Test Assignment 11'
                   string dateOnTestAssignment11 = actionsContainerDatePicker.GetAttribute("value");
                   // Plain string equality of the two text box values, so both must be rendered in
                   // the same format; for example, the same date shown once with a leading zero
                   // and once without would fail.
                   bool isDateEqual = dateOnTestAssignment11 == dateSetInactionsContainer;
                   FrameworkUnitTestAssertion.Assert(isDateEqual, "Set late date is not equal to the Late date on the Task 'Test Assignment 11'");
               },
               null, rootElementToLookFor: null,
               userName: "admin@testsite.example", password: "admin"
           );
        }
    }
}
