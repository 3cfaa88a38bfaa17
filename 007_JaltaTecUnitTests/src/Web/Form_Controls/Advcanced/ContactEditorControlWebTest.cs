/*
 * Browser tests that log in, run a designer flow whose form hosts a contact editor control, and
 * then inspect or drive that control through Selenium. Each scenario passes a lambda to
 * WebTestRunner.LoginUserAndRunTest that builds a 60-second WebDriverWait, calls
 * GoToContactEditorFlow to open the flow's form, and only then looks up elements scoped to the
 * control's data-component-id. The add scenarios type literal values, press add or save, compare
 * the rendered list entry against the same literals through the Assert helpers, and end by
 * deleting the entry through DeleteAddedDetails. Init runs once before the tests.
 */
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Form_Controls.Advcanced
{
	/// <summary>
	/// The category attribute groups these tests under "Form Controls". The class holds no fields,
	/// so each scenario shares nothing with the others but what the browser session and the running
	/// application keep.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls")]
	public class ContactEditorControlWebTest
	{

		#region Initialization

		/// <summary>
		/// NUnit runs this once for the fixture, before any test in it, so a missing Selenium setup
		/// is reported before any browser work starts.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			// Checks the Selenium configuration only; it opens no page and logs nobody in, since
			// each scenario does that itself through LoginUserAndRunTest.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		#endregion

		#region Test Methods

		/// <summary>
		/// Smoke test: it passes as soon as the editor markup exists inside the named component,
		/// without touching any of its parts.
		/// </summary>
		[Test]
		public void SimpleContactEditor()
		{
			// The trailing arguments after the lambda are the same in every call in this file, so
			// all scenarios run under the same account and options.
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					// The wait object is what the lookup helpers receive; 60 seconds is the
					// longest any single lookup in this scenario may keep polling.
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					// Must come first: the control only exists on the form that running this flow
					// opens.
					GoToContactEditorFlow(waitableDriver, driver, "ContactEditorBehaviorFlow");

					// Not using GetDataComponentElement because it does not work correctly here, it returns whole section instead of control inside it.
					var contactEditorEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id = aa6256fc-3b8b-4f1c-a332-8d33056884fa] .divContactEditor");

					// Only existence is asserted; visibility and content of the editor are not
					// checked here.
					FrameworkUnitTestAssertion.AssertNotNull(contactEditorEl, "Fail: Contact editor does not loaded.");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Checks that a read-only contact editor hides its editing container and shows a read-only
		/// container, for both the first and the last section.
		/// </summary>
		[Test]
		public void ReadOnlyContactEditor()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					// Runs a different flow from the other scenarios, so the component id below
					// belongs to that flow's form rather than the one used by the add scenarios.
					GoToContactEditorFlow(waitableDriver, driver, "ReadOnlyContactEditor");

					// This lookup asserts the whole control is present before its two parts are
					// examined, so a missing control gives its own failure message.
					var contactEditorControlEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=2f4469f8-15c0-4373-9768-d8b5c48dc1fa]");

					FrameworkUnitTestAssertion.AssertNotNull(contactEditorControlEl, "Fail : Unable to find 'Read Only contact Editor' on form.");

					// "first" and "last" become jQuery-style pseudo-classes in the helper's
					// selectors, e.g. ".divCEEditContainer:first", so these two calls cover the
					// first and the last matching container.
					AssertReadOnlyContactEditorPart(waitableDriver, "first");
					AssertReadOnlyContactEditorPart(waitableDriver, "last");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Fills the inline address fields, adds the address, checks the resulting list entry, then
		/// deletes it. With six one-second pauses here plus one inside DeleteAddedDetails, the
		/// scenario takes at least seven seconds beyond its element waits.
		/// </summary>
		private void AddAddressDetailsDirectlyInContactEditor()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					// The address and contact-detail scenarios all use this flow; their selectors
					// below rely on the component id of the control on its form.
					GoToContactEditorFlow(waitableDriver, driver, "ContactInfoEditorFlow");

					// [id^='txtStreetLines_'] is a prefix match, so the lookup accepts whatever
					// follows the underscore in the rendered id.
					var addLineInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtStreetLines_']"); // Address Line input textbox on address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(addLineInputEl, "Fail : Unable to find address text area on contact editor control on form.");
					addLineInputEl.SendKeys("Sample Works, Eastside");
					// A fixed pause after each input gives the page time to react before the next
					// lookup; it is a sleep, not a condition, so it neither shortens nor extends
					// when the page is faster or slower.
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var cityInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtCity_']"); // City input textbox on Address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(cityInputEl, "Fail : Unable to find city input textbox on contact editor control on form.");
					cityInputEl.SendKeys("Mumbai");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var stateInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtState_']"); // State input textbox on Address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(stateInputEl, "Fail : Unable to find state input textbox on contact editor control on form.");
					stateInputEl.SendKeys("Maharashtra");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var zipInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtPostalCode_']"); // PostalCode input textbox on Address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(zipInputEl, "Fail : Unable to find zip input textbox on contact editor control on form.");
					zipInputEl.SendKeys("400022");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var countryInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtCountry_']"); // Country input textbox on Address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(countryInputEl, "Fail : Unable to find country input textbox on contact editor control on form.");
					countryInputEl.SendKeys("India");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var addButtonEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='btnAddAddress_']"); // btnAddAddress_ button on address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(addButtonEl, "Fail : Unable to find add button on address part of contact editor control.");
					// Clicking add is what turns the typed fields into a list entry;
					// AssertAddedAddressDetails below looks for that entry, so it must follow this
					// click and pause.
					addButtonEl.Click();
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					// Assert that added details has been correctly received by silverpart
					AssertAddedAddressDetails(waitableDriver);

					// The id prefix and dialog title must belong together: the address list item
					// prefix pairs with the "Delete Address" confirm dialog.
					DeleteAddedDetails(waitableDriver, driver, "divCEAddressListItemContent_", "Delete Address");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Same address entry as the inline scenario, but entered through the "Add New" dialog
		/// opened by the Advanced link, and then checked and deleted the same way.
		/// </summary>
		private void AddAddressDetailsThroughPropertyGridInContactEditor()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					GoToContactEditorFlow(waitableDriver, driver, "ContactInfoEditorFlow");
					
					var expandCollapseEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='btnAddressAdvancedDetails_']"); // Advanced link of Address silverpart

					FrameworkUnitTestAssertion.AssertNotNull(expandCollapseEl, "Fail : Unable to find 'Advanced Link' on contact editor control on form.");
					// This click opens the modal; the field lookups below are not scoped to the
					// component, so they depend on that dialog being the open one.
					expandCollapseEl.Click();

					// Get the modal dialog
					var dialogEl = WebElementHelper.GetDialogByTitle(waitableDriver, "Add New", true);

					// [data-path*='AddressLine1'] is a substring match, so any element whose
					// data-path contains that text qualifies; the lookup relies on only the
					// intended field matching on the open form.
					var addLineInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='AddressLine1'] input");

					FrameworkUnitTestAssertion.AssertNotNull(addLineInputEl, "Fail : Unable to find address line input element on 'Add New' dialog of contact editor control on form.");
					addLineInputEl.SendKeys("Sample Works, Eastside");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var cityInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='City'] input");
					
					FrameworkUnitTestAssertion.AssertNotNull(cityInputEl, "Fail : Unable to find city input element on 'Add New' dialog of contact editor control on form.");
					cityInputEl.SendKeys("Mumbai");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var stateInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='State'] input");
					
					FrameworkUnitTestAssertion.AssertNotNull(stateInputEl, "Fail : Unable to find state input element on 'Add New' dialog of contact editor control on form.");
					stateInputEl.SendKeys("Maharashtra");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var zipInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='PostalCode'] input");
					
					FrameworkUnitTestAssertion.AssertNotNull(zipInputEl, "Fail : Unable to find postalcode input element on 'Add New' dialog of contact editor control on form.");
					zipInputEl.SendKeys("400022");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var countryInputEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='Country'] input");
					
					FrameworkUnitTestAssertion.AssertNotNull(countryInputEl, "Fail :Unable to find country input element on 'Add New' dialog of contact editor control on form.");
					countryInputEl.SendKeys("India");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					// Prefix match on the save button id; the button is found anywhere on the
					// page, not only inside the dialog.
					var okButtonEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input[id^='btnSave_']");

					FrameworkUnitTestAssertion.AssertNotNull(okButtonEl, "Fail : Unable to find 'Ok' button on 'Add New' dialog.");
					okButtonEl.Click();
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					// Both address scenarios share one assertion helper, so the inline and dialog
					// paths must produce the same rendered values.
					AssertAddedAddressDetails(waitableDriver); // Assert that added details has been correctly received by silverpart

					DeleteAddedDetails(waitableDriver, driver, "divCEAddressListItemContent_", "Delete Address");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Adds an email entry through the inline contact-details inputs, checks it, then deletes
		/// it.
		/// </summary>
		private void AddContactDetailsDirectlyInContactEditor()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					GoToContactEditorFlow(waitableDriver, driver, "ContactInfoEditorFlow");
					// The contact-details inputs are read after the Email item is chosen in the
					// type dropdown, so this must run before the textbox lookup.
					PickEmailListItemForContactDetails(waitableDriver, driver);
					
					var emailTextboxEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='txtFirstField_']"); // first email textbox on Contact Details Silverpart

					FrameworkUnitTestAssertion.AssertNotNull(emailTextboxEl, "Fail : Unable to find email address input on 'Contact Details' part.");
					emailTextboxEl.SendKeys("admin@company.example");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var addButtonEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='btnAddContactDetailToList_']"); // btnAddContactDetailToList_ button on Contact Details Silverpart

					FrameworkUnitTestAssertion.AssertNotNull(addButtonEl, "Fail : Unable to find add button on 'Contact Details' part of contact details");
					addButtonEl.Click();
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					// Assert that added details has been correctly received by silverpart
					AssertAddedContactDetails(waitableDriver);

					// The email list item prefix pairs with the "Delete Email Address" confirm
					// dialog.
					DeleteAddedDetails(waitableDriver, driver, "divCEEmailAddressListItemContent_", "Delete Email Address");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Email variant of the dialog path: picks Email in the dropdown, opens the Advanced "Add
		/// New" dialog, types the address and saves.
		/// </summary>
		private void AddContactDetailsThroughPropertyGridInContactEditor()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					GoToContactEditorFlow(waitableDriver, driver, "ContactInfoEditorFlow");
					PickEmailListItemForContactDetails(waitableDriver, driver);
					
					var advLinkEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='btnContactDetailAdvancedDetails_']"); // Advanced link of Contact Details silverpart

					FrameworkUnitTestAssertion.AssertNotNull(advLinkEl, "Fail : Unable to find 'Advanced Link' on contact info silverpart.");
					advLinkEl.Click();

					// Get the modal dialog
					var dialogEl = WebElementHelper.GetDialogByTitle(waitableDriver, "Add New", true);

					// [data-path*='Address'] also matches any path merely containing "Address";
					// adding input.textbox narrows the match to text inputs inside such elements.
					var emailTextboxEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='Address'] input.textbox");

					FrameworkUnitTestAssertion.AssertNotNull(emailTextboxEl, "Fail : Unable to find email address input on 'Add New' dialog.");
					emailTextboxEl.SendKeys("admin@company.example");
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					var okButtonEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input[id^='btnSave_']");

					FrameworkUnitTestAssertion.AssertNotNull(okButtonEl, "Fail : Unable to find 'Ok' button on 'Add New' dialog.");
					okButtonEl.Click();
					System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

					// Assert that added details has been correctly received by silverpart
					AssertAddedContactDetails(waitableDriver);

					DeleteAddedDetails(waitableDriver, driver, "divCEEmailAddressListItemContent_", "Delete Email Address");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Each helper call clicks the section's first link once and then checks the edit
		/// container's display, so the expected values none, block assume each click toggles it:
		/// visible, then hidden after one click, then visible after the second.
		/// </summary>
		private void HideAddNewContactAndAddressDetails()
		{
			WebTestRunner.LoginUserAndRunTest
			(
				driver =>
				{
					var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, System.TimeSpan.FromSeconds(60));

					GoToContactEditorFlow(waitableDriver, driver, "ContactInfoEditorFlow");
					// Order matters: the "block" check for a section only holds after the
					// preceding "none" call has hidden that same section.
					HideAddNewContactInfoOfContactEditor(waitableDriver, driver, "first", "none");
					HideAddNewContactInfoOfContactEditor(waitableDriver, driver, "first", "block");
					HideAddNewContactInfoOfContactEditor(waitableDriver, driver, "last", "none");
					HideAddNewContactInfoOfContactEditor(waitableDriver, driver, "last", "block");
				},
				null,
				true,
				null,
				"admin@company.example",
				"admin"
			);
		}

		/// <summary>
		/// Opens the flow named flowName and waits for its form. The folder path is fixed, so every
		/// flow this is asked to run must live under Unit Tests, UI Testing, Flow With Form
		/// Controls. It assumes the user is already logged in, which holds when it runs inside
		/// LoginUserAndRunTest.
		/// </summary>
		private void GoToContactEditorFlow(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string flowName)
		{
			(new FolderTreeCommandHandler(driver)).Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

			// Selects the flow in the designer by name; the "Run Flow" action looked up next acts
			// on that selection.
			WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

			var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
			runFlowElement.Click();

			// check result form 
			var formEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.form-surface-view:visible");

			// A form surface that is found but not visible does not count, because the selector
			// carries :visible.
			FrameworkUnitTestAssertion.AssertNotNull(formEl, "Fail : Form is not loaded after running the flow");
		}

		/// <summary>
		/// Checks two things for the component whose id is sectionId: its CSS visibility equals
		/// visibilityValue, and the number of .ControlOverlay elements inside it equals
		/// expectedOverlayLength, with the overlay count read as the enabled state.
		/// </summary>
		private void AssertEnableAndVisibilityOfContactEditorControl(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string sectionId, string visibilityValue, int expectedOverlayLength)
		{
			// Not using GetDataComponentElement because it does not work correctly here, it returns whole section instead of control inside it.
			var contactInfoControlEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id = {0}]", sectionId));
			
			FrameworkUnitTestAssertion.AssertNotNull(contactInfoControlEl, "Fail : The contact info control not found on form.");

			// Assert enable and visibility of contact editor control
			var visibility = contactInfoControlEl.GetCssValue("visibility");

			// string.Equals here is ordinal and case-sensitive, so the expected value must match
			// the browser's computed value exactly, e.g. "visible" or "hidden".
			FrameworkUnitTestAssertion.Assert(visibility.Equals(visibilityValue), string.Format("Fail : Visibility value of contact info editor does not matched. The actual value of visibility is '{0}' and expected is '{1}'.", visibility, visibilityValue));

			// Assert enable property of contact editor
			var actualLength = driver.ExecuteScript(string.Format("return $('[data-component-id={0}] .ControlOverlay').length", sectionId));
			// The script result comes back as an object; converting it to int lets Equals compare
			// int with int. With one overlay in the section and expectedOverlayLength 1 the check
			// passes; with none found it fails with both counts in the message.
			var controlOverlayLength = System.Convert.ToInt32(actualLength);

			FrameworkUnitTestAssertion.Assert(controlOverlayLength.Equals(expectedOverlayLength), string.Format("Fail : The contact info editor either enable or disable. Its actual overlay lenth is '{0}' and expected overlay length is '{1}'.", controlOverlayLength, expectedOverlayLength));
		}

		/// <summary>
		/// contactPart is spliced in as a pseudo-class, so "first" gives
		/// ".divCEEditContainer:first". The edit container must be found and have display "none";
		/// the read-only container only has to exist.
		/// </summary>
		private void AssertReadOnlyContactEditorPart(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, string contactPart)
		{
			// Contact Editor part which is non read only part of contact editor
			var contactEditorEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=2f4469f8-15c0-4373-9768-d8b5c48dc1fa] .divCEEditContainer:{0}", contactPart));

			FrameworkUnitTestAssertion.AssertNotNull(contactEditorEl, "Fail : Unable to find contact editor part on form.");
			var displayValue = contactEditorEl.GetCssValue("display");
			
			// The null-or-empty guard comes first, so a missing display value fails the assertion
			// instead of throwing on Equals.
			FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(displayValue) && displayValue.Equals("none"), string.Format("Fail : Display value of contact editor part should be none as it is marked as 'Read Only'. Expected display value is 'none' and actual is '{0}'.", displayValue));

			// Read only part of contact editor
			var readOnlyEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=2f4469f8-15c0-4373-9768-d8b5c48dc1fa] .divCEReadOnlyContainer:{0}", contactPart));
			
			FrameworkUnitTestAssertion.AssertNotNull(readOnlyEl, "Fail : Unable to find read only part on contact editor control on form.");
		}

		/// <summary>
		/// Reads the rendered list entry cells by their datavalue attribute, limited to visible
		/// ones, and compares each text exactly with the literals the add scenarios typed; "mumbai"
		/// would fail against "Mumbai".
		/// </summary>
		private void AssertAddedAddressDetails(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver)
		{
			var addressLineEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[datavalue='AddressLine1']:visible");

			FrameworkUnitTestAssertion.AssertNotNull(addressLineEl, "Fail : Unable to find added address line details on contact editor control on form.");
			var addLine = addressLineEl.Text;
			FrameworkUnitTestAssertion.Assert(addLine.Equals("Sample Works, Eastside"), string.Format("Fail : Addressline value does not matched. Expected value is 'Sample Works, Eastside' and actual is '{0}.'", addLine));

			var countryEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[datavalue='Country']:visible");

			FrameworkUnitTestAssertion.AssertNotNull(countryEl, "Fail : Unable to find added country details on contact editor control on form.");
			var country = countryEl.Text;
			FrameworkUnitTestAssertion.Assert(country.Equals("India"), string.Format("Fail : Country value does not matched. Expected value is 'India' and actual is '{0}.'", country));
			
			var cityEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[datavalue='City']:visible");

			FrameworkUnitTestAssertion.AssertNotNull(cityEl, "Fail : Unable to find added city details on contact editor control on form..");
			var city = cityEl.Text;
			FrameworkUnitTestAssertion.Assert(city.Equals("Mumbai"), string.Format("Fail : City value does not matched. Expected value is 'Mumbai' and actual is '{0}.'", city));

			var postalCodeEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[datavalue='PostalCode']:visible");

			FrameworkUnitTestAssertion.AssertNotNull(postalCodeEl, "Fail : Unable to find added postalcode details on contact editor control on form.");
			var postlaCode = postalCodeEl.Text;
			FrameworkUnitTestAssertion.Assert(postlaCode.Equals("400022"), string.Format("Fail : Postalcode value does not matched. Expected value is '400022' and actual is '{0}.'", postlaCode));
		}

		/// <summary>
		/// Deletes one list entry: click the item, find it again by its clicked class and click it
		/// to open the action menu, choose Delete, then confirm with OK in the dialog titled
		/// dialogTitle. listItemId is an id prefix, such as "divCEAddressListItemContent_".
		/// </summary>
		private void DeleteAddedDetails(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string listItemId, string dialogTitle)
		{
			// First Clicking on the list item
			var listItemEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='{0}'] .divCEListItem", listItemId));
			
			FrameworkUnitTestAssertion.AssertNotNull(listItemEl, string.Format("Fail : Unable to find added details on contact editor control on form."));
			// After this click the item is expected to carry the clicked class; the second lookup
			// fails if the first click did not change it.
			listItemEl.Click();

			// Checking the content of the clicked list item
			listItemEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] [id^='{0}'] .divCEListItemClicked", listItemId));
			
			FrameworkUnitTestAssertion.AssertNotNull(listItemEl, string.Format("Fail : Unable to find added details on contact editor control on form."));
			listItemEl.Click();

			// :contains('Delete') matches any span whose text includes Delete, taken from the menu
			// list of the edit/delete actions dialog.
			var deleteAction = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#editdeleteactionsdialog ul.menu-holder-base li span:contains('Delete')");
			
			FrameworkUnitTestAssertion.AssertNotNull(deleteAction, "Fail : Unable to find 'Delete' action in opened action menu list");
			deleteAction.Click();
			System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(1));

			// Asserting the confirm
			var confirmDialogEl = WebElementHelper.GetDialogByTitle(waitableDriver, dialogTitle, true);

			// The OK button is found by id alone, so it must be the one belonging to the confirm
			// dialog just opened.
			var okEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input#btOK");
			
			FrameworkUnitTestAssertion.AssertNotNull(okEl, string.Format("Fail : Unable to find 'Yes' button on '{0}' dialog.", dialogTitle));
			okEl.Click();
		}

		/// <summary>
		/// Chooses Email as the contact-detail type: opens the dropdown through its arrow, waits
		/// for a visible picker list, then clicks the item whose datavalue is 'Email'.
		/// </summary>
		private void PickEmailListItemForContactDetails(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
		{
			var dropdownEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] .divCEEditContainer .common-dropdown-main"); // dropdown of Contact Details silverpart

			FrameworkUnitTestAssertion.AssertNotNull(dropdownEl, "Fail : Unable to find dropdown element on 'Contact Details' part.");

			var dropdownArrowEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] .divCEEditContainer .common-dropdown-main .commondropdownArrowBg");
			
			FrameworkUnitTestAssertion.AssertNotNull(dropdownArrowEl, "Fail : Unable to find dropdown arrow on dropdown element of 'Contact Details' part.");
			// The arrow is clicked through WebElementHelper.ExecuteClickEvent with the driver
			// instead of the element's own Click, unlike the other buttons in this file.
			WebElementHelper.ExecuteClickEvent(dropdownArrowEl, driver);

			// The list is asserted separately so a dropdown that did not open gives its own
			// message before the item lookup.
			var dropdownList = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.viewPicker-list-sub:visible ul");

			FrameworkUnitTestAssertion.AssertNotNull(dropdownList, "Fail : Unable to find dropdown list after click on dropdown arrow of dropdown element.");
			
			var emailListItemEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.viewPicker-list-sub:visible ul li[datavalue='Email']");
			
			FrameworkUnitTestAssertion.AssertNotNull(emailListItemEl, "Fail : Unable to find 'Email' list item inside dropdown list.");
			emailListItemEl.Click();
		}

		/// <summary>
		/// Checks the visible Address cell of the new email entry against the exact address the
		/// email scenarios typed.
		/// </summary>
		private void AssertAddedContactDetails(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver)
		{
			var addressEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[datavalue='Address']:visible");

			FrameworkUnitTestAssertion.AssertNotNull(addressEl, "Fail : Unable to find added email address details on contact details part of contact editor control.");
			var emailAddress = addressEl.Text;
			FrameworkUnitTestAssertion.Assert(emailAddress.Equals("admin@company.example"), string.Format("Fail : Email address value does not matched. Expected value is 'admin@company.example' and actual is '{0}.'", emailAddress));
		}

		/// <summary>
		/// Clicks the first .spanCELink of the section selected by contactPart ("first" or "last")
		/// and then asserts the edit container's computed display equals expectedDisplayValue, e.g.
		/// "none" after hiding.
		/// </summary>
		private void HideAddNewContactInfoOfContactEditor(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string contactPart, string expectedDisplayValue)
		{
			var contactPartEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] .divCESection:{0}", contactPart));
			
			FrameworkUnitTestAssertion.AssertNotNull(contactPartEl, string.Format("Fail : Unable to find contact editor '{0}' part.", contactPart));

			// Hide Form and Show Form link
			var hideFormLinkEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] .divCESection:{0} .spanCELink:eq(0)", contactPart));
			
			FrameworkUnitTestAssertion.AssertNotNull(hideFormLinkEl, string.Format("Fail : Unable to find 'Hide Form' element on contact info '{0}' part.", contactPart));
			// :eq(0) is the jQuery-style zero-based index, so only the first link in the section
			// is clicked.
			WebElementHelper.ExecuteClickEvent(hideFormLinkEl, driver);

			var addNewContainerEl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-component-id=495e7268-f97b-40ae-81b7-3f810a7284aa] .divCESection:{0} .divCEEditContainer", contactPart));
			
			FrameworkUnitTestAssertion.AssertNotNull(addNewContainerEl, string.Format("Fail : Unable to find contact details container of contact editor '{0}' part.", contactPart));
			var display = addNewContainerEl.GetCssValue("display");
			
			// The display is read right after the click with no pause, so the lookup wait is all
			// that separates the click from the check.
			FrameworkUnitTestAssertion.Assert(display.Equals(expectedDisplayValue), string.Format("Fail : Visibility value of contact details container of contact editor '{0}' part. Expected visibility value is '{1}' and actual is '{2}'.", contactPart, expectedDisplayValue, display));
		}

		#endregion
	}
}
