/*
 * Runs browser tests against flows built with user control list containers: repeaters whose items
 * are user controls, some holding items of mixed types. Each test opens one flow by ID through
 * RunFlowPage, looks up components by ID and, inside a container, by item index, then types
 * values, clicks buttons and checks the result with FrameworkUnitTestAssertion. Order matters
 * throughout. A step that submits the form or runs a data flow must be followed by the matching
 * wait, WaitForFormSubmit or WaitUntilSpinnerGone, before the next lookup or check. After the flow
 * moves to a new form, components are looked up again by ID. The tests share no state; each builds
 * its own page inside the WebTestRunner.RunTest lambda.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
	/// <summary>
	/// The NUnit fixture groups the container tests. Each test method hands a lambda to
	/// WebTestRunner.RunTest, which supplies the Selenium driver, so every test body starts from a
	/// fresh RunFlowPage built on that driver. No test relies on another having run first.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
	[TestFixture]
	public class UserControlListContainerTest : BaseUnitTest
	{
		#region BasicTests
		/// <summary>
		/// Checks on one flow that two containers show their items on load and that values edited
		/// in them reach the next form. The first container is read and edited. The second
		/// container has its fields typed in. After the submit, both sets of values must reappear,
		/// on the same container ID and on a new container ID.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				// The second argument is the flow ID that RunFlowPage opens. Every later lookup in
				// this test goes through this page object, until the submit moves the flow on.
				var runFlowPage = new RunFlowPage(driver, "a7bd051c-ab46-11e8-9e88-902b34b80ee3");
				var button = runFlowPage.GetComponentByID<SilverButton>("1027f7c1-239d-4530-bc70-e56ea5d80331");
				var userControlListContainerWithDataPassToUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("a419b910-242a-42df-bc54-96c7416c889c");
				// GetComponentByID on a container takes a component ID and an item index. Index 0
				// reads from the first item and index 1 from the second. The label and number box
				// are therefore taken from different items even though they come from the same
				// container.
				SilverLabel nameLabelInside1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("3b8f5a0b-802c-4290-9572-de10e21ed594", 0);
				SilverNumberBox diameterNumberBoxInside1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				SilverLabel nameLabelInside2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("a3c19beb-e885-4651-9614-86645f603e8d", 1);
				SilverNumberBox bandInGhzNumberBoxInside2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("662e2524-ee59-4ae3-8952-cd1325998b82", 1);

				//Assert
				FrameworkUnitTestAssertion.Assert(userControlListContainerWithDataPassToUserControl.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 2 count on form load.");
				// The failure messages join the actual Text into the string. When a check fails,
				// the report shows what the page really held rather than only the expected value.
				FrameworkUnitTestAssertion.Assert(nameLabelInside1stUserControl.Text == "UTP", "Fail: Label value does not matched. Expected is 'UTP' and actual is '" + nameLabelInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(nameLabelInside2ndUserControl.Text == "Wireless Router", "Fail: Label value does not matched. Expected is 'Wireless Router' and actual is '" + nameLabelInside2ndUserControl.Text + "'");
				// Decimal equality ignores scale, so a box holding 5 or 5.0 still equals 5.00M
				// here. Changing the literal's trailing zeros would not change what passes.
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInside1stUserControl.ValueAsDecimal == 5.00M, $"Fail: Diameter value does not matched. Expected is '5.00' and actual is '{diameterNumberBoxInside1stUserControl.ValueAsDecimal}'");
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberBoxInside2ndUserControl.ValueAsDecimal == 5.00M, $"Fail: BandInGHz value does not matched. Expected is '5.00' and actual is '{bandInGhzNumberBoxInside2ndUserControl.ValueAsDecimal}'");

				//Act 
				diameterNumberBoxInside1stUserControl.ValueAsDecimal = 10.00M;
				// Both edits happen before the submit. The checks after the submit expect exactly
				// these two values, 10.00 and 20.00, on the next form. If either value here
				// changed, the matching assertion further down must change with it.
				bandInGhzNumberBoxInside2ndUserControl.ValueAsDecimal = 20.00M;

				// This container is checked for two items right after its lookup. Its items are
				// still found by index 0 and 1 like the first container's.
				UserControlListContainer emptyUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("be95b788-35d2-4d3c-925d-2dc3661210c6");
				SilverNumberBox launchYearNumberBoxInside1stUserControl = emptyUserControlListContainer.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				SilverTextBox gameNameTextboxInside1stUserControl = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("25e2ae43-7a5a-4c6b-b449-3606e6cfb978", 0);
				// The same component ID that named a label in the first container's item 0 is used
				// here at index 1 of a different container. IDs are only meaningful together with
				// the container and index they are looked up in.
				SilverLabel countryNameLabelInside2ndUserControl = emptyUserControlListContainer.GetComponentByID<SilverLabel>("3b8f5a0b-802c-4290-9572-de10e21ed594", 1);
				SilverLabel capitalNameLabelInside2ndUserControl = emptyUserControlListContainer.GetComponentByID<SilverLabel>("6e1855ad-1cf5-4833-93ec-d7425cc93594", 1);

				//Assert
				FrameworkUnitTestAssertion.Assert(emptyUserControlListContainer.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: Empty user control list container should have 2 count on form load.");
				// The number is compared through ValueAsInt, while the message prints Text. A
				// failure therefore shows the box's raw display string.
				FrameworkUnitTestAssertion.Assert(launchYearNumberBoxInside1stUserControl.ValueAsInt == 2018, "Fail: Launched year value does not matched. Expected is '2018' and actual is '" + launchYearNumberBoxInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(gameNameTextboxInside1stUserControl.Text == "PUBG", "Fail: Game name value does not matched. Expected is 'PUBG' and actual is '" + gameNameTextboxInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(countryNameLabelInside2ndUserControl.Text == "India", "Fail: Country name value does not matched. Expected is 'India' and actual is '" + countryNameLabelInside2ndUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(capitalNameLabelInside2ndUserControl.Text == "Delhi", "Fail: Captial name value does not matched. Expected is 'Delhi' and actual is '" + capitalNameLabelInside2ndUserControl.Text + "'");

				//Act
				gameNameTextboxInside1stUserControl.Text = "Mario";
				// Sets the launch year after typing the game name. The next line waits until the
				// name text matches, so the name is confirmed before the year is compared with
				// ValueAsInt.
				launchYearNumberBoxInside1stUserControl.ValueAsInt = 1980;
				// AssertUntilTextMatch waits on the text rather than comparing once. This keeps a
				// slow update of the text box from failing the test.
				gameNameTextboxInside1stUserControl.AssertUntilTextMatch("Mario", "Game name does not matched.");

				//Assert
				FrameworkUnitTestAssertion.Assert(launchYearNumberBoxInside1stUserControl.ValueAsInt == 1980, "Fail: Launched year value does not matched. Expected is '1980' and actual is '" + launchYearNumberBoxInside1stUserControl.Text + "'");

				//Act
				button.Click();
				// WaitForFormSubmit must come before any lookup, because the components after this
				// point belong to the form the flow shows next.
				runFlowPage.WaitForFormSubmit();
				SilverLabel outputStatusLabel = runFlowPage.GetComponentByID<SilverLabel>("627c3804-91df-41a0-8e71-d8cdc50f498b");

				//Re-find elements
				button = runFlowPage.GetComponentByID<SilverButton>("1027f7c1-239d-4530-bc70-e56ea5d80331");
				// Every component is fetched again by ID on runFlowPage after the submit instead
				// of reusing the earlier objects. The same container ID is looked up again here
				// because that container also appears on the next form.
				userControlListContainerWithDataPassToUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("a419b910-242a-42df-bc54-96c7416c889c");
				nameLabelInside1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("3b8f5a0b-802c-4290-9572-de10e21ed594", 0);
				diameterNumberBoxInside1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				nameLabelInside2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("a3c19beb-e885-4651-9614-86645f603e8d", 1);
				bandInGhzNumberBoxInside2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("662e2524-ee59-4ae3-8952-cd1325998b82", 1);
				// This container ID differs from the one the game and year were typed into. The
				// checks below expect those typed values, a year of 1980 and the new game name, to
				// be mapped into it on the next form.
				UserControlListContainer newUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("4e74429c-31f0-48ef-bada-759951e5d9d9");
				launchYearNumberBoxInside1stUserControl = newUserControlListContainer.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				gameNameTextboxInside1stUserControl = newUserControlListContainer.GetComponentByID<SilverTextBox>("25e2ae43-7a5a-4c6b-b449-3606e6cfb978", 0);
				countryNameLabelInside2ndUserControl = newUserControlListContainer.GetComponentByID<SilverLabel>("3b8f5a0b-802c-4290-9572-de10e21ed594", 1);
				capitalNameLabelInside2ndUserControl = newUserControlListContainer.GetComponentByID<SilverLabel>("6e1855ad-1cf5-4833-93ec-d7425cc93594", 1);

				//Assert
				FrameworkUnitTestAssertion.Assert(userControlListContainerWithDataPassToUserControl.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 2 count on form load.");
				FrameworkUnitTestAssertion.Assert(nameLabelInside1stUserControl.Text == "UTP", "Fail: Label value does not matched. Expected is 'UTP' and actual is '" + nameLabelInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(nameLabelInside2ndUserControl.Text == "Wireless Router", "Fail: Label value does not matched. Expected is 'Wireless Router' and actual is '" + nameLabelInside2ndUserControl.Text + "'");
				// These expect the values set before the submit, 10.00 and 20.00, not the 5.00
				// seen on load. That shows the edits were carried over to the next form.
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInside1stUserControl.ValueAsDecimal == 10.00M, $"Fail: Diameter value does not matched. Expected is '10.00' and actual is '{diameterNumberBoxInside1stUserControl.ValueAsDecimal}'");
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberBoxInside2ndUserControl.ValueAsDecimal == 20.00M, $"Fail: BandInGHz value does not matched. Expected is '20.00' and actual is '{bandInGhzNumberBoxInside2ndUserControl.ValueAsDecimal}'");

				FrameworkUnitTestAssertion.Assert(newUserControlListContainer.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: Empty user control list container should have 2 count on form load.");
				// The year and game name checked here are the ones typed on the previous form. The
				// country and capital labels must still hold their load-time values, because
				// nothing edited them.
				FrameworkUnitTestAssertion.Assert(launchYearNumberBoxInside1stUserControl.ValueAsInt == 1980, "Fail: Launched year value does not mapped correctly. Expected is '1980' and actual is '" + launchYearNumberBoxInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(gameNameTextboxInside1stUserControl.Text == "Mario", "Fail: Game name value does not mapped correctly. Expected is 'PUBG' and actual is '" + gameNameTextboxInside1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(countryNameLabelInside2ndUserControl.Text == "India", "Fail: Country name value does not mapped correctly. Expected is 'India' and actual is '" + countryNameLabelInside2ndUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(capitalNameLabelInside2ndUserControl.Text == "Delhi", "Fail: Captial name value does not mapped correctly. Expected is 'Delhi' and actual is '" + capitalNameLabelInside2ndUserControl.Text + "'");
			});
		}
		#endregion

		#region DataFlowTests
		/// <summary>
		/// Walks one flow through several forms, each submitted by a button, to check data flow
		/// behaviour in containers. The checks cover labels rebuilt from item values, repeaters
		/// filled by auto-run, constant and startup data flows, a question designer whose items are
		/// added by a hyperlink, a sub-dialog that writes back into an item, and a repeater
		/// repainted by value-change data flows. A change-event counter is checked after each
		/// repaint.
		/// </summary>
		[Test]
		public void DataFlowTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				// Opens the same flow ID as DisplayAttributeTest. Both tests read the same
				// container and component IDs from its first form.
				var runFlowPage = new RunFlowPage(driver, "6ae908ce-ac18-11e8-9e88-902b34b80ee3");
				var userControlListContainerWithDataPassToUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("016f2c24-2bd9-405b-bc50-dec43232105d");
				SilverTextBox nameTextbox1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverTextBox>("0a74befe-e1db-4671-a03b-2356b01e7568", 0);
				SilverNumberBox diameterNumberBox1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("48ede1cd-f7e3-4b50-a414-7cf2c2593370", 0);
				// This label is built from the item's name and diameter. The load-time text below
				// pairs the name UTP with diameter 5.
				SilverLabel nameLabel1stUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("c3adc28b-99ba-41b3-9251-13d5cb39b1ec", 0);
				SilverNumberBox bandInGhzNumberBox2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("9d102769-683a-4f23-8346-910e2ee0a240", 1);
				SilverTextBox routerTypeTextbox2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverTextBox>("f33d6008-d1c2-4e82-86ee-89727302dd83", 1);
				SilverLabel nameLabel2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("5180fed5-052c-4dc8-9911-85fd441c0a02", 1);
				SilverButton button = runFlowPage.GetComponentByID<SilverButton>("73f5d10e-8dbf-4f5c-8ccd-63a4f873b738");

				//Assert
				FrameworkUnitTestAssertion.Assert(nameTextbox1stUserControl.Text == "UTP", "Fail: Textbox value does not matched. Expected is 'UTP' and actual is '" + nameTextbox1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox1stUserControl.ValueAsDecimal == 5.00M, $"Fail: Diameter value does not matched. Expected is '10.00' and actual is '{diameterNumberBox1stUserControl.ValueAsDecimal}'");
				// The expected text is kept in a variable because it is used both in the
				// comparison and in the failure message. It is reassigned once the name and
				// diameter are edited.
				string nameLabel1stUserControlStringValue = "UTP has '5' inch diameter.";
				FrameworkUnitTestAssertion.Assert(nameLabel1stUserControl.Text == nameLabel1stUserControlStringValue, "Fail: Label value does not matched. Expected is '" + nameLabel1stUserControlStringValue + "' and actual is '" + nameLabel1stUserControl.Text + "'");
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberBox2ndUserControl.ValueAsDecimal == 5.00M, $"Fail: Diameter value should be '5.00', getting '{bandInGhzNumberBox2ndUserControl.Text}'.");
				FrameworkUnitTestAssertion.Assert(routerTypeTextbox2ndUserControl.Text == "Wireless Router", "Fail: Router type value should not be empty at startup.");

				//Act
				nameTextbox1stUserControl.Text = "TP";
				// After the name becomes TP and the diameter becomes 10, the label is expected to
				// read "TP has '10' inch diameter.". That is the load-time text with both values
				// replaced. The label therefore follows both fields.
				diameterNumberBox1stUserControl.ValueAsDecimal = 10.00M;
				nameLabel1stUserControlStringValue = "TP has '10' inch diameter.";
				// The third argument caps the wait at 2 seconds for this label. The router label
				// below is given 7 seconds.
				nameLabel1stUserControl.AssertUntilTextMatch(nameLabel1stUserControlStringValue, "Label value does not matched.", TimeSpan.FromSeconds(2));
				string nameLabel2ndUserControlStringValue = "Router Wireless Router is of 5 GHz";
				// Before the router fields are edited, the label must already show the load-time
				// router type and the band 5. This confirms the label reflects current values
				// before the change is made.
				nameLabel2ndUserControl.AssertUntilTextMatch(nameLabel2ndUserControlStringValue, "Label value does not matched.", TimeSpan.FromSeconds(7));
				routerTypeTextbox2ndUserControl.Text = "Broadband router";
				// Changing both router fields should yield "Router Broadband router is of 10 GHz".
				// The type and the band, now 10, are each placed into the label text.
				bandInGhzNumberBox2ndUserControl.ValueAsDecimal = 10.00M;
				nameLabel2ndUserControlStringValue = "Router Broadband router is of 10 GHz";
				nameLabel2ndUserControl.AssertUntilTextMatch(nameLabel2ndUserControlStringValue, "Label value does not matched.", TimeSpan.FromSeconds(7));

				//Act
				button.Click();
				// The submit leads to the next form. Every component used afterward is looked up
				// fresh by ID below.
				runFlowPage.WaitForFormSubmit();

				// Several containers on this form are fetched at once. Some are read only after a
				// button click fills them, so their item lookups are delayed until after the
				// matching click and wait.
				UserControlListContainer userControlListContainerWith2ListOfType = runFlowPage.GetComponentByID<UserControlListContainer>("e1ae03d7-7575-4f90-a807-a095608545ac");
				UserControlListContainer emptyUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("fbe6c1e0-78ed-4d2f-b8eb-e313e365ebc9");
				SilverEventButton autoRunButton = runFlowPage.GetComponentByID<SilverEventButton>("5c562e96-77f6-418e-8c16-4421d4263fd8");
				SilverEventButton setConstantButton = runFlowPage.GetComponentByID<SilverEventButton>("b664f2e4-2bfa-418a-8626-691eba76a0d2");
				UserControlListContainer mixedTypeRepeaterWithAutoRun = runFlowPage.GetComponentByID<UserControlListContainer>("02498d91-1047-4d0f-b7ce-0a9380a99c7c");
				UserControlListContainer mixedTypeRepeaterWithRunAtStartup = runFlowPage.GetComponentByID<UserControlListContainer>("1cd3c5bd-db3f-4fa1-8c4f-751d9c6da82e");
				UserControlListContainer mixedTypeRepeaterWithOnValueChange = runFlowPage.GetComponentByID<UserControlListContainer>("56bb158b-4560-44b7-9ebe-f4fa78577d3d");
				// The button variable is reused for this form's submit button. The old reference
				// is not used after this point.
				button = runFlowPage.GetComponentByID<SilverButton>("841846a1-0e61-4e04-a08e-2e34472d0ee7");

				//Assert
				FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterWithAutoRun.GetAllItemsWithWait(1, TimeSpan.FromSeconds(7)), $"Fail: Mixed Type Repeater With AutoRun should have 1 count. Actual count - {mixedTypeRepeaterWithAutoRun.GetUserControlItemsCount()}.");
				SilverNumberBox diameterNumberBoxFromDataFlowWhichGetsRun = mixedTypeRepeaterWithAutoRun.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				SilverTextBox nameTextboxFromDataFlowWhichGetsRun = mixedTypeRepeaterWithAutoRun.GetComponentByID<SilverTextBox>("969b1445-8952-4fab-9295-030270926138", 0);
				// These values come from the data flow that fills this repeater, 3.00 for the
				// diameter and UTP for the name. No field in it was typed into.
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxFromDataFlowWhichGetsRun.ValueAsDecimal == 3.00M, $"Fail: Value of the diameter numberbox does not matched on auto-run dataflow. Expected is '3.00' and actual is '{diameterNumberBoxFromDataFlowWhichGetsRun.ValueAsDecimal}'");
				FrameworkUnitTestAssertion.Assert(nameTextboxFromDataFlowWhichGetsRun.Text == "UTP", "Fail: Value of the cable type textbox does not matched on auto-run dataflow. Expected is 'UTP' and actual is '" + nameTextboxFromDataFlowWhichGetsRun.Text + "'");
				// Clicking the event button runs a data flow. WaitUntilSpinnerGone must finish
				// before the container count is read, or the item may not exist yet.
				autoRunButton.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(userControlListContainerWith2ListOfType.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 1 count.");
				SilverTextBox diskTypeTextbox = userControlListContainerWith2ListOfType.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				SilverTextBox vehicleNameTextbox = userControlListContainerWith2ListOfType.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				SilverNumberBox diameterNumberBox = userControlListContainerWith2ListOfType.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				// Just after the first run, the item's text fields are expected to be empty and
				// its number 0.
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox.Text == String.Empty, "Fail: Value of the 'diskTypeTextbox' does not matched. Expected is empty and actual is '" + diskTypeTextbox.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox.Text == String.Empty, "Fail: Value of the 'vehicleNameTextbox' does not matched. Expected is empty and actual is '" + vehicleNameTextbox.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox.ValueAsInt == 0, "Fail: Value of the diameter should be '0' and actual is '" + diameterNumberBox.Text + "'");

				//Act
				diskTypeTextbox.Text = "admin";
				// The disk type is changed to admin and then the same data flow is run again. The
				// checks below expect the field back to empty, so the run replaces the item rather
				// than keeping the edit.
				autoRunButton.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(userControlListContainerWith2ListOfType.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 1 count.");
				// The item's components are fetched again after the re-run rather than reusing the
				// ones from before it.
				diskTypeTextbox = userControlListContainerWith2ListOfType.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				vehicleNameTextbox = userControlListContainerWith2ListOfType.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				diameterNumberBox = userControlListContainerWith2ListOfType.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				// Waits for the disk type to become empty before the single-shot checks that
				// follow. Those checks would otherwise read the text before the re-run has cleared
				// it.
				diskTypeTextbox.AssertUntilTextMatch(String.Empty, " Value of the 'diskTypeTextbox' does not matched.");
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox.Text == String.Empty, "Fail: Value of the 'diskTypeTextbox' does not matched. Expected is empty and actual is '" + diskTypeTextbox.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox.Text == String.Empty, "Fail: Value of the 'vehicleNameTextbox' does not matched. Expected is empty and actual is '" + vehicleNameTextbox.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox.ValueAsInt == 0, "Fail: Value of the diameter should be '0' and actual is '" + diameterNumberBox.Text + "'");

				//Act
				setConstantButton.Click();
				// This button fills the empty container with constant data. The checks below
				// expect two items, with disk type, vehicle name and diameter of ST, 20 in the
				// first and HST, 30 in the second.
				runFlowPage.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(emptyUserControlListContainer.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 1 count.");
				// The three components in each item share IDs across items. Only the index, 0 or
				// 1, tells the two rows apart.
				SilverTextBox constantDiskTypeTextbox1 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				SilverTextBox constantVehicleNameTextbox1 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				SilverNumberBox constantDiameterNumberBox1 = emptyUserControlListContainer.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				SilverTextBox constantDiskTypeTextbox2 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 1);
				SilverTextBox constantVehicleNameTextbox2 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 1);
				SilverNumberBox constantDiameterNumberBox2 = emptyUserControlListContainer.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 1);
				FrameworkUnitTestAssertion.Assert(constantDiskTypeTextbox1.Text == "ST", "Fail: Value of the 'firstDiskTypeTextbox' does not matched. Expected is 'ST' and actual is '" + constantDiskTypeTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantVehicleNameTextbox1.Text == "Tarzan", "Fail: Value of the 'firstVehicleNameTextbox' does not matched. Expected is 'Tarzan' and actual is '" + constantVehicleNameTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiameterNumberBox1.ValueAsInt == 20, "Fail: Value of the diameter should be '20' and actual is '" + constantDiameterNumberBox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiskTypeTextbox2.Text == "HST", "Fail: Value of the 'secondDiskTypeTextbox' does not matched. Expected is 'HST' and actual is '" + constantDiskTypeTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantVehicleNameTextbox2.Text == "Creta", "Fail: Value of the 'secondVehicleNameTextbox' does not matched. Expected is 'Creta' and actual is '" + constantVehicleNameTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiameterNumberBox2.ValueAsInt == 30, "Fail: Value of the diameter should be '30' and actual is '" + constantDiameterNumberBox2.Text + "'");

				//Act
				constantDiskTypeTextbox1.Text = "admin";
				// The first disk type is edited to admin and then the constant flow is run again.
				// The item must return to ST, so a re-run restores the constant values over user
				// edits.
				setConstantButton.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(emptyUserControlListContainer.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 1 count.");
				constantDiskTypeTextbox1 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				constantVehicleNameTextbox1 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				constantDiameterNumberBox1 = emptyUserControlListContainer.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				constantDiskTypeTextbox2 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 1);
				constantVehicleNameTextbox2 = emptyUserControlListContainer.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 1);
				constantDiameterNumberBox2 = emptyUserControlListContainer.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 1);
				// AssertUntilTextMatch waits for ST to come back first. The later single-shot
				// checks then read the item only after the repaint has finished.
				constantDiskTypeTextbox1.AssertUntilTextMatch("ST", " Value of the 'firstDiskTypeTextbox' does not matched.");
				FrameworkUnitTestAssertion.Assert(constantDiskTypeTextbox1.Text == "ST", "Fail: Value of the 'firstDiskTypeTextbox' does not matched. Expected is 'ST' and actual is '" + constantDiskTypeTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantVehicleNameTextbox1.Text == "Tarzan", "Fail: Value of the 'firstVehicleNameTextbox' does not matched. Expected is 'Tarzan' and actual is '" + constantVehicleNameTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiameterNumberBox1.ValueAsInt == 20, "Fail: Value of the diameter should be '20' and actual is '" + constantDiameterNumberBox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiskTypeTextbox2.Text == "HST", "Fail: Value of the 'secondDiskTypeTextbox' does not matched. Expected is 'HST' and actual is '" + constantDiskTypeTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantVehicleNameTextbox2.Text == "Creta", "Fail: Value of the 'secondVehicleNameTextbox' does not matched. Expected is 'Creta' and actual is '" + constantVehicleNameTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(constantDiameterNumberBox2.ValueAsInt == 30, "Fail: Value of the diameter should be '30' and actual is '" + constantDiameterNumberBox2.Text + "'");

				//Assert
				FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterWithRunAtStartup.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Fail: Mixed Type Repeater With RunAtStartup should have 2 count ");
				SilverTextBox diskTypeTextbox1 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				SilverTextBox vehicleNameTextbox1 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				SilverNumberBox diameterNumberBox1 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				SilverTextBox diskTypeTextbox2 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 1);
				SilverTextBox vehicleNameTextbox2 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 1);
				SilverNumberBox diameterNumberBox2 = mixedTypeRepeaterWithRunAtStartup.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 1);
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox1.Text == "ST", "Fail: Value of the 'firstDiskTypeTextbox' does not matched. Expected is 'ST' and actual is '" + diskTypeTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox1.Text == "Tarzan", "Fail: Value of the 'firstVehicleNameTextbox' does not matched. Expected is 'Tarzan' and actual is '" + vehicleNameTextbox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox1.ValueAsInt == 20, "Fail: Value of the diameter should be '20' and actual is '" + diameterNumberBox1.Text + "'");
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox2.Text == "HST", "Fail: Value of the 'secondDiskTypeTextbox' does not matched. Expected is 'HST' and actual is '" + diskTypeTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox2.Text == "Creta", "Fail: Value of the 'secondVehicleNameTextbox' does not matched. Expected is 'Creta' and actual is '" + vehicleNameTextbox2.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox2.ValueAsInt == 30, "Fail: Value of the diameter should be '30' and actual is '" + diameterNumberBox2.Text + "'");

				//Assert
				FrameworkUnitTestAssertion.Assert(!mixedTypeRepeaterWithOnValueChange.IsDisabled(), $"Fail: mixedTypeRepeaterWithOnValueChange Displayed before MTRWithRunAtStartup value change ");
				// With the first vehicle name not yet set to the value the rule wants, the
				// diameter box in that row must be hidden. The next edit makes it visible.
				FrameworkUnitTestAssertion.Assert(diameterNumberBox1.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: The Diameter element i.e; numberbox is not hidden as the vehichle name is not 'Creta' actual vehicle name is '{vehicleNameTextbox1.Text}'.");

				//Act
				vehicleNameTextbox1.Text = "Creta";
				// Typing the vehicle name in the startup repeater does two things. It shows the
				// diameter box, and it drives the on-value-change repeater's data flow, whose two
				// rows are checked next.
				vehicleNameTextbox1.AssertUntilTextMatch("Creta", "Vehicle name value does not matched.");

				//Assert 
				FrameworkUnitTestAssertion.Assert(diameterNumberBox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: The Diameter element i.e; numberbox is hidden as the vehichle name is 'Creta' actual vehicle name is '{vehicleNameTextbox1.Text}'.");
				FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterWithOnValueChange.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Fail: Mixed Type Repeater With OnValueChange should have 2 count ");
				SilverTextBox diskTypeTextbox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				SilverTextBox vehicleNameTextbox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				SilverNumberBox diameterNumberBox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				SilverTextBox diskTypeTextbox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 1);
				SilverTextBox vehicleNameTextbox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 1);
				SilverNumberBox diameterNumberBox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 1);
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox3.Text == "ST", "Fail: Value of the 'firstDiskTypeTextbox' does not matched. Expected is 'ST' and actual is '" + diskTypeTextbox3.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox3.Text == "Tarzan", "Fail: Value of the 'firstVehicleNameTextbox' does not matched. Expected is 'Tarzan' and actual is '" + vehicleNameTextbox3.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox3.ValueAsInt == 20, "Fail: Value of the diameter should be '20' and actual is '" + diameterNumberBox3.Text + "'");
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox4.Text == "HST", "Fail: Value of the 'secondDiskTypeTextbox' does not matched. Expected is 'HST' and actual is '" + diskTypeTextbox4.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox4.Text == "Creta", "Fail: Value of the 'secondVehicleNameTextbox' does not matched. Expected is 'Creta' and actual is '" + vehicleNameTextbox4.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox4.ValueAsInt == 30, "Fail: Value of the diameter should be '30' and actual is '" + diameterNumberBox4.Text + "'");

				//Act
				diskTypeTextbox3.Text = "admin";
				// Two edits are made: admin into the disk type of the on-value-change repeater,
				// and a new vehicle name into the startup repeater. The second edit fires the data
				// flow again. The checks below expect the disk type back to ST, so that edit is
				// overwritten by the repaint.
				vehicleNameTextbox1.Text = "Honda";
				vehicleNameTextbox1.AssertUntilTextMatch("Honda", "Vehicle name value does not matched.");

				//Assert
				FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterWithOnValueChange.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Fail: Mixed Type Repeater With OnValueChange should have 2 count ");
				diskTypeTextbox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				vehicleNameTextbox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				diameterNumberBox3 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				diskTypeTextbox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 1);
				vehicleNameTextbox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 1);
				diameterNumberBox4 = mixedTypeRepeaterWithOnValueChange.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 1);
				// The disk type is waited on with AssertUntilTextMatch because it changes only
				// once the repaint triggered by the vehicle name edit completes.
				diskTypeTextbox3.AssertUntilTextMatch("ST", $" Value of the 'firstDiskTypeTextboxInMTRWithOnValueChange' does not matched.");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox3.Text == "Tarzan", "Fail: Value of the 'firstVehicleNameTextbox' does not matched. Expected is 'Tarzan' and actual is '" + vehicleNameTextbox3.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox3.ValueAsInt == 20, "Fail: Value of the diameter should be '20' and actual is '" + diameterNumberBox3.Text + "'");
				FrameworkUnitTestAssertion.Assert(diskTypeTextbox4.Text == "HST", "Fail: Value of the 'secondDiskTypeTextbox' does not matched. Expected is 'HST' and actual is '" + diskTypeTextbox4.Text + "'");
				FrameworkUnitTestAssertion.Assert(vehicleNameTextbox4.Text == "Creta", "Fail: Value of the 'secondVehicleNameTextbox' does not matched. Expected is 'Creta' and actual is '" + vehicleNameTextbox4.Text + "'");
				FrameworkUnitTestAssertion.Assert(diameterNumberBox4.ValueAsInt == 30, "Fail: Value of the diameter should be '30' and actual is '" + diameterNumberBox4.Text + "'");

				//Act
				button.Click();
				runFlowPage.WaitForFormSubmit();
				// On this designer form, clicking the create hyperlink adds a question item of the
				// type selected in the list. The container count grows 1, 2, 3 as MCQ, checkbox
				// and text questions are added.
				UserControlListContainer decisionProcedureDesignContainer = runFlowPage.GetComponentByID<UserControlListContainer>("8a867e37-91fe-44ec-87fe-ceed87d52262");
				SilverList activeSpecifiedQuestionsList = runFlowPage.GetComponentByID<SilverList>("4c462c72-3da8-4c08-816d-4c58f64db034");
				SilverEventHyperlink createQuestionHyperlink = runFlowPage.GetComponentByID<SilverEventHyperlink>("e9a89beb-f062-4785-af4f-f050b77df541");
				button = runFlowPage.GetComponentByID<SilverButton>("a841688e-9917-4cb3-83c9-a48386154ac7");

				// IsInList checks the three question types offered. SelectItem then picks one, and
				// IsItemSelected confirms the pick before the hyperlink is clicked.
				FrameworkUnitTestAssertion.Assert(activeSpecifiedQuestionsList.IsInList(new[] { "Textbox", "Checkbox", "MCQ" }), "List box value does not matched.");
				activeSpecifiedQuestionsList.SelectItem("MCQ");
				FrameworkUnitTestAssertion.Assert(activeSpecifiedQuestionsList.IsItemSelected(new[] { "MCQ" }), "Fail: 'MCQ' item does not selected");
				createQuestionHyperlink.Click();
				FrameworkUnitTestAssertion.Assert(decisionProcedureDesignContainer.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: User control list container should have 1 count. Actual count is - '{decisionProcedureDesignContainer.GetUserControlItemsCount()}");
				SilverTextBox mcqQuestionTextbox = decisionProcedureDesignContainer.GetComponentByID<SilverTextBox>("7617be37-8919-48eb-ae17-df33f958d4e8", 0);
				SilverTextBox mcqAnswerTextbox = decisionProcedureDesignContainer.GetComponentByID<SilverTextBox>("478349e4-3083-46ef-b375-c593db0f3289", 0);
				SilverEventHyperlink addAnswerHyperlink = decisionProcedureDesignContainer.GetComponentByID<SilverEventHyperlink>("d9c0d9d1-d9fb-45f2-9888-106747d942b1", 0);
				SilverList mcqOptionsList = decisionProcedureDesignContainer.GetComponentByID<SilverList>("cbab64b4-019c-4de0-9d9f-9af6db667f16", 0);
				var mcqQuestion = "What are the types of the media?";
				// The question text is confirmed with AssertUntilTextMatch before the answers are
				// typed. This keeps the first answer from being entered while the question is
				// still being set.
				mcqQuestionTextbox.Text = mcqQuestion;
				mcqQuestionTextbox.AssertUntilTextMatch(mcqQuestion, "Question does not added properly.");
				mcqAnswerTextbox.Text = "NewsPaper";
				// Each answer is typed into the same text box and added with the hyperlink. Three
				// clicks give three options. The text box is then expected empty, which shows it
				// is cleared after each add.
				addAnswerHyperlink.Click();
				mcqAnswerTextbox.Text = "Mobile";
				addAnswerHyperlink.Click();
				mcqAnswerTextbox.Text = "TV";
				addAnswerHyperlink.Click();
				mcqAnswerTextbox.AssertUntilTextMatch(String.Empty, "Textbox value shoudl be empty.");
				// The failure message joins the list's current items with commas, so a mismatch
				// shows all options actually present.
				FrameworkUnitTestAssertion.Assert(mcqOptionsList.IsInList(new[] { "NewsPaper", "Mobile", "TV" }), "Fail: List box value does not updated via data flow. Expected is 'NewsPaper,Mobile,TV' and actual is '" + String.Join(", ", mcqOptionsList.GetListItems()) + "'");
				activeSpecifiedQuestionsList.SelectItem("Checkbox");
				FrameworkUnitTestAssertion.Assert(activeSpecifiedQuestionsList.IsItemSelected(new[] { "Checkbox" }), "Fail: 'Checkbox' item does not selected");
				createQuestionHyperlink.Click();
				FrameworkUnitTestAssertion.Assert(decisionProcedureDesignContainer.GetAllItemsWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: User control list container should have 2 count. Actual count is - '{decisionProcedureDesignContainer.GetUserControlItemsCount()}'");
				// After the count reaches 2, the checkbox question's components are looked up at
				// index 0, and after it reaches 3 the text question's are too. The test expects
				// the last-created question at index 0.
				var checkboxQuestionTextbox = decisionProcedureDesignContainer.GetComponentByID<SilverTextBox>("49a8c192-4a46-4894-8bd3-f26616b06a85", 0);
				var checboxAnswerCheckbox = decisionProcedureDesignContainer.GetComponentByID<SilverCheckBox>("f449d79e-7c9e-40a0-9363-6f6927133728", 0);
				var checkboxQuestion = "Are you 21 or older?";
				checkboxQuestionTextbox.Text = checkboxQuestion;
				checkboxQuestionTextbox.AssertUntilTextMatch(checkboxQuestion, "Checkbox type question does not added properly.");
				checboxAnswerCheckbox.Value = true;
				activeSpecifiedQuestionsList.SelectItem("Textbox");
				FrameworkUnitTestAssertion.Assert(activeSpecifiedQuestionsList.IsItemSelected(new[] { "Textbox" }), "Fail: 'Textbox' item does not selected");
				createQuestionHyperlink.Click();
				// The third question is only looked up after the count reaches 3. Its controls are
				// read at index 0 of the designer container.
				FrameworkUnitTestAssertion.Assert(decisionProcedureDesignContainer.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: User control list container should have 3 count. Actual count is - '{decisionProcedureDesignContainer.GetUserControlItemsCount()}");
				var textboxQuestionTextbox = decisionProcedureDesignContainer.GetComponentByID<SilverTextBox>("a057f9d9-4964-42b6-b714-a7cec2a4d408", 0);
				var textboxAnswerTextbox = decisionProcedureDesignContainer.GetComponentByID<SilverTextArea>("565ce0f1-e065-455b-98cf-ab7b05bb5b53", 0);
				var textboxQuestion = "President of India?";
				textboxQuestionTextbox.Text = textboxQuestion;
				textboxQuestionTextbox.AssertUntilTextMatch(textboxQuestion, "Text type question does not added properly.");
				var textboxAnswer = "Ram Nath Kovind";
				textboxAnswerTextbox.Text = textboxAnswer;
				textboxAnswerTextbox.AssertUntilTextMatch(textboxAnswer, "Answer does not added properly.");

				//Act
				button.Click();
				// Submits the three designed questions. The next form's container is expected to
				// show them again.
				runFlowPage.WaitForFormSubmit();

				//Assert
				UserControlListContainer mcqQuestionAdded = runFlowPage.GetComponentByID<UserControlListContainer>("d661665b-38b1-445f-a687-4696dfdd803f");
				button = runFlowPage.GetComponentByID<SilverButton>("f4da5e20-a335-4fce-bee4-94f38c2caf5b");
				// On this form the MCQ question is read at index 2, the checkbox one at 1 and the
				// text one at 0. That is the reverse of the order they were created in.
				mcqQuestionTextbox = mcqQuestionAdded.GetComponentByID<SilverTextBox>("7617be37-8919-48eb-ae17-df33f958d4e8", 2);
				mcqAnswerTextbox = mcqQuestionAdded.GetComponentByID<SilverTextBox>("478349e4-3083-46ef-b375-c593db0f3289", 2);
				addAnswerHyperlink = mcqQuestionAdded.GetComponentByID<SilverEventHyperlink>("d9c0d9d1-d9fb-45f2-9888-106747d942b1", 2);
				mcqOptionsList = mcqQuestionAdded.GetComponentByID<SilverList>("cbab64b4-019c-4de0-9d9f-9af6db667f16", 2);
				mcqQuestionTextbox.AssertUntilTextMatch(mcqQuestion, "MCQ question does not mapped properly.");
				FrameworkUnitTestAssertion.Assert(mcqOptionsList.IsInList(new[] { "NewsPaper", "Mobile", "TV" }), "Fail: List box value does not mapped correctly. Expected is 'NewsPaper,Mobile,TV' and actual is '" + String.Join(", ", mcqOptionsList.GetListItems()) + "'");
				checkboxQuestionTextbox = mcqQuestionAdded.GetComponentByID<SilverTextBox>("49a8c192-4a46-4894-8bd3-f26616b06a85", 1);
				checboxAnswerCheckbox = mcqQuestionAdded.GetComponentByID<SilverCheckBox>("f449d79e-7c9e-40a0-9363-6f6927133728", 1);
				checkboxQuestionTextbox.AssertUntilTextMatch(checkboxQuestion, "Checkbox type question does not mapped properly.");
				// The checkbox answer set to true before the submit must still be true here. The
				// message prints the actual Value.
				FrameworkUnitTestAssertion.Assert(checboxAnswerCheckbox.Value == true, $"Fail: Checkbox value does not mapped correctly. Expected is 'true' and actual is '{checboxAnswerCheckbox.Value}'");
				textboxQuestionTextbox = mcqQuestionAdded.GetComponentByID<SilverTextBox>("a057f9d9-4964-42b6-b714-a7cec2a4d408", 0);
				textboxAnswerTextbox = mcqQuestionAdded.GetComponentByID<SilverTextArea>("565ce0f1-e065-455b-98cf-ab7b05bb5b53", 0);
				textboxQuestionTextbox.AssertUntilTextMatch(textboxQuestion, "Text type question does not mapped properly.");
				textboxAnswerTextbox.AssertUntilTextMatch(textboxAnswer, "Textbox answer does not mapped properly.");

				//Act
				button.Click();
				// Moves to the sub-dialog form. The counter number box on it tracks value-change
				// events of the repeater.
				runFlowPage.WaitForFormSubmit();

				//Refind Elements
				var constantListUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("cd8428fa-40dd-4412-bad1-c2dd70ecedf9");
				button = runFlowPage.GetComponentByID<SilverButton>("a9c62253-556d-48ec-a4d7-0a9827af5759");
				var listRepeaterCountNumberbox = runFlowPage.GetComponentByID<SilverNumberBox>("edcbf67d-b113-461d-9dc1-60d41686a86c");

				//Assert
				FrameworkUnitTestAssertion.Assert(constantListUserControl.IsLoaded, $"Data Repeater is not loaded on the form");
				FrameworkUnitTestAssertion.Assert(constantListUserControl.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Mixed type data repeater row count does not match on form load where it gets constant value, Expected: '1' but Getting: '{constantListUserControl.GetAllItems().Count()}'");
				FrameworkUnitTestAssertion.Assert(listRepeaterCountNumberbox.IsLoaded, $"Numberbox is not loaded on the form");
				FrameworkUnitTestAssertion.Assert(listRepeaterCountNumberbox.IsIntValueMatched(0, TimeSpan.FromSeconds(10)), $"Number box value should be '0' on form load as no change was made on mixed type data repeater. Getting number box value as: '{listRepeaterCountNumberbox.ValueAsInt}'.");
				var bookIdTextboxInsideItem1 = constantListUserControl.GetComponentByID<SilverTextBox>("7837d060-39d6-4de1-9145-3fd033315ec7", 0);
				var emailIdTextboxInsideItem1 = constantListUserControl.GetComponentByID<SilverTextBox>("9d7c6b9f-14f7-4b84-acd0-8620c86ed451", 0);
				var subDataFlowButtonInsideItem1 = constantListUserControl.GetComponentByID<SilverSubDataFlowButton>("2659c82d-510d-4a36-8788-1a8e6895aa53", 0);
				FrameworkUnitTestAssertion.Assert(bookIdTextboxInsideItem1.IsLoaded, $"Book Id Textbox inside mixed type data repeater 'first item/row' in not loaded");
				FrameworkUnitTestAssertion.Assert(emailIdTextboxInsideItem1.IsLoaded, $"EmailId Number Box inside mixed type data repeater 'first item/row' in not loaded");

				//Act
				subDataFlowButtonInsideItem1.Click();
				// The sub-dialog button opens a dialog whose components are looked up on
				// runFlowPage. The wait must finish first, or those lookups may run before the
				// dialog is shown.
				runFlowPage.WaitUntilSpinnerGone();

				//Find Element
				var accountIdTextboxOnSubDialog = runFlowPage.GetComponentByID<SilverTextBox>("1e036ca0-b77d-445f-a04b-77874ac8b782");

				//Assert
				FrameworkUnitTestAssertion.Assert(accountIdTextboxOnSubDialog.IsLoaded, $"Fail: Account Textbox on sub-dialog form is not loaded");

				//Re-find Element
				var emailIdTextboxOnSubDialog = runFlowPage.GetComponentByID<SilverTextBox>("3a76acb3-cf15-4aba-a3dc-a7641b9c3586");

				//Assert
				FrameworkUnitTestAssertion.Assert(emailIdTextboxOnSubDialog.IsLoaded, $"Fail: EmailId Textbox on sub-dialog form is not loaded");

				//Re-find Element
				var cancelButtonOnSubDialog = runFlowPage.GetComponentByID<SilverButton>("fce2b1a6-f7f5-45e9-8aed-2e5c1940ff42");

				//Assert
				FrameworkUnitTestAssertion.Assert(cancelButtonOnSubDialog.IsLoaded, $"Fail: Cancel button on sub-dialog form is not loaded");

				//Re-find Element
				var doneButtonOnSubDialog = runFlowPage.GetComponentByID<SilverButton>("896e37a1-392d-427d-aeca-3ed1854685d2");

				//Assert
				FrameworkUnitTestAssertion.Assert(doneButtonOnSubDialog.IsLoaded, $"Fail: Done button on sub-dialog form is not loaded");

				//Act
				accountIdTextboxOnSubDialog.Text = "5";
				// Tabout moves focus off the account text box before Done is clicked. This lets
				// the typed value be taken before the dialog closes.
				accountIdTextboxOnSubDialog.Tabout();
				doneButtonOnSubDialog.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Re-find elements
				constantListUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("cd8428fa-40dd-4412-bad1-c2dd70ecedf9");
				listRepeaterCountNumberbox = runFlowPage.GetComponentByID<SilverNumberBox>("edcbf67d-b113-461d-9dc1-60d41686a86c");

				//Assert
				FrameworkUnitTestAssertion.Assert(constantListUserControl.IsLoaded, $"Mixed Type Data Repeater is not re-loaded on the form after closing sub-dialog form");
				FrameworkUnitTestAssertion.Assert(constantListUserControl.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Mixed Type Data repeater row count does not match, Expected: '1' but Getting: '{constantListUserControl.GetAllItems().Count()}'");
				bookIdTextboxInsideItem1 = constantListUserControl.GetComponentByID<SilverTextBox>("7837d060-39d6-4de1-9145-3fd033315ec7", 0);
				FrameworkUnitTestAssertion.Assert(bookIdTextboxInsideItem1.IsLoaded, $"BookID textbox inside mixed type data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
				bookIdTextboxInsideItem1.AssertUntilTextMatch("5", "Mapping between sub-dialog to mixed type data repeater is not working. BookId textbox value on mixed type data repeater does not match.", TimeSpan.FromSeconds(10));
				// A Done with account ID 5 maps 5 into the row's book ID and raises the counter
				// from 0 to 1. The repeater sees the dialog's write-back as one change.
				FrameworkUnitTestAssertion.Assert(listRepeaterCountNumberbox.IsIntValueMatched(1, TimeSpan.FromSeconds(10)), $"Number box value deos not match. MixedTypeDataRepeater is recognizing a change value occurrence from a sub dialog within the repeater itself. Expected number box value: '1' and actual value: '{listRepeaterCountNumberbox.ValueAsInt}'.");

				//Act
				subDataFlowButtonInsideItem1.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Find Element
				accountIdTextboxOnSubDialog = runFlowPage.GetComponentByID<SilverTextBox>("1e036ca0-b77d-445f-a04b-77874ac8b782");

				//Assert
				FrameworkUnitTestAssertion.Assert(accountIdTextboxOnSubDialog.IsLoaded, $"Fail: Account Textbox on sub-dialog form is not loaded for the second time");

				//Re-find Element
				var emailIdTextboxOnSubDialog1 = runFlowPage.GetComponentByID<SilverTextBox>("3a76acb3-cf15-4aba-a3dc-a7641b9c3586");

				//Assert
				FrameworkUnitTestAssertion.Assert(emailIdTextboxOnSubDialog1.IsLoaded, $"Fail: EmailId Textbox on sub-dialog form is not loaded for the second time");

				//Find Element
				var cancelButtonOnSubDialog1 = runFlowPage.GetComponentByID<SilverButton>("fce2b1a6-f7f5-45e9-8aed-2e5c1940ff42");

				//Assert
				FrameworkUnitTestAssertion.Assert(cancelButtonOnSubDialog1.IsLoaded, $"Fail: Cancel button on sub-dialog form is not loaded for the second time");

				//Find Element
				var doneButtonOnSubDialog1 = runFlowPage.GetComponentByID<SilverButton>("896e37a1-392d-427d-aeca-3ed1854685d2");

				//Assert
				FrameworkUnitTestAssertion.Assert(doneButtonOnSubDialog1.IsLoaded, $"Fail: Done button on sub-dialog form is not loaded for the second time");

				//Act
				accountIdTextboxOnSubDialog.Text = "9";
				accountIdTextboxOnSubDialog.Tabout();
				// The second round uses account ID 9 and the Done button fetched for this opening
				// of the dialog.
				doneButtonOnSubDialog1.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Re-find elements
				constantListUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("cd8428fa-40dd-4412-bad1-c2dd70ecedf9");
				listRepeaterCountNumberbox = runFlowPage.GetComponentByID<SilverNumberBox>("edcbf67d-b113-461d-9dc1-60d41686a86c");

				//Assert
				FrameworkUnitTestAssertion.Assert(constantListUserControl.IsLoaded, $"Mixed Type Data Repeater is not re-loaded on the form after closing sub-dialog form");
				FrameworkUnitTestAssertion.Assert(constantListUserControl.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Mixed Type Data repeater row count does not match, Expected: '1' but Getting: '{constantListUserControl.GetAllItems().Count()}'");
				bookIdTextboxInsideItem1 = constantListUserControl.GetComponentByID<SilverTextBox>("7837d060-39d6-4de1-9145-3fd033315ec7", 0);
				FrameworkUnitTestAssertion.Assert(bookIdTextboxInsideItem1.IsLoaded, $"BookID textbox inside mixed type data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
				bookIdTextboxInsideItem1.AssertUntilTextMatch("9", "Mapping between sub-dialog to mixed type data repeater is not working for the second time. BookId textbox value on mixed type data repeater does not match.", TimeSpan.FromSeconds(10));
				// After the second Done, the book ID must read 9 and the counter 2. Each completed
				// dialog adds exactly one change event.
				FrameworkUnitTestAssertion.Assert(listRepeaterCountNumberbox.IsIntValueMatched(2, TimeSpan.FromSeconds(10)), $"Number box value deos not match. MixedTypeDataRepeater is recognizing a change value occurrence from a sub dialog within the repeater itself for the second time. Expected number box value: '2' and actual value: '{listRepeaterCountNumberbox.ValueAsInt}'.");

				//Act
				subDataFlowButtonInsideItem1.Click();
				runFlowPage.WaitUntilSpinnerGone();

				//Find Element
				accountIdTextboxOnSubDialog = runFlowPage.GetComponentByID<SilverTextBox>("1e036ca0-b77d-445f-a04b-77874ac8b782");

				//Assert
				FrameworkUnitTestAssertion.Assert(accountIdTextboxOnSubDialog.IsLoaded, $"Fail: Account Textbox on sub-dialog form is not loaded for the second time");

				//Re-find Element
				var emailIdTextboxOnSubDialog2 = runFlowPage.GetComponentByID<SilverTextBox>("3a76acb3-cf15-4aba-a3dc-a7641b9c3586");

				//Assert
				FrameworkUnitTestAssertion.Assert(emailIdTextboxOnSubDialog2.IsLoaded, $"Fail: EmailId Textbox on sub-dialog form is not loaded for the second time");

				//Find Element
				var cancelButtonOnSubDialog2 = runFlowPage.GetComponentByID<SilverButton>("fce2b1a6-f7f5-45e9-8aed-2e5c1940ff42");

				//Assert
				FrameworkUnitTestAssertion.Assert(cancelButtonOnSubDialog2.IsLoaded, $"Fail: Cancel button on sub-dialog form is not loaded for the second time");

				//Act
				cancelButtonOnSubDialog2.Click();
				// This round closes the dialog with Cancel and no edit.
				runFlowPage.WaitUntilSpinnerGone();

				//Re-find elements
				constantListUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("cd8428fa-40dd-4412-bad1-c2dd70ecedf9");
				listRepeaterCountNumberbox = runFlowPage.GetComponentByID<SilverNumberBox>("edcbf67d-b113-461d-9dc1-60d41686a86c");

				//Assert
				FrameworkUnitTestAssertion.Assert(constantListUserControl.IsLoaded, $"Mixed Type Data Repeater is not re-loaded on the form after closing sub-dialog form");
				FrameworkUnitTestAssertion.Assert(constantListUserControl.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Mixed Type Data repeater row count does not match, Expected: '1' but Getting: '{constantListUserControl.GetAllItems().Count()}'");
				bookIdTextboxInsideItem1 = constantListUserControl.GetComponentByID<SilverTextBox>("7837d060-39d6-4de1-9145-3fd033315ec7", 0);
				FrameworkUnitTestAssertion.Assert(bookIdTextboxInsideItem1.IsLoaded, $"BookID textbox inside mixed type data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
				bookIdTextboxInsideItem1.AssertUntilTextMatch("9", "BookId textbox value on mixed type data repeater does not match when opening sub-dialog form and clicking on cancel buttton without making any change.", TimeSpan.FromSeconds(10));
				// After Cancel, the book ID must stay 9 and the counter stay 2. A cancelled dialog
				// must not count as a change.
				FrameworkUnitTestAssertion.Assert(listRepeaterCountNumberbox.IsIntValueMatched(2, TimeSpan.FromSeconds(10)), $"Number box value deos not match. MixedTypeDataRepeater recognizing a change value occurrence from a sub dialog even when no changes was made on the sub-dialog form. Expected number box value: '2' and actual value: '{listRepeaterCountNumberbox.ValueAsInt}'.");

				//Act
				button.Click();
				// The click is not followed by WaitForFormSubmit. The lookups and the waiting
				// assertions below are relied on to find the next form's components.
				var mixedTypeRepeaterWithRunOnInitalitzationFalse = runFlowPage.GetComponentByID<UserControlListContainer>("d472b82e-1e48-4f2a-b595-dff040f89ee0");

				//Assert
				var nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverTextBox>("70246e4e-b389-41c1-80bc-341e8328cc5b", 0);
				var textboxToChangeDataFlowValues = runFlowPage.GetComponentByID<SilverTextBox>("46242288-2f43-442c-92b3-f6f89af81330");
				var numberboxToStoreEventsOnMTRValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("5021c531-62ed-4458-b4a8-99b98972878e");
				var labelInsideMTRWithVisibilityRule1 = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverLabel>("bd47d6f1-2c1b-4888-802d-9fd493fefd6d", 0);
				var button23WithRunAtInitializationFalse = runFlowPage.GetComponentByID<SilverEventButton>("083f2cd8-d5bd-419e-8f13-705d54871030");
				var button24WithRunAtInitializationFalse = runFlowPage.GetComponentByID<SilverButton>("53ca79b3-89d6-42a9-9bf3-bd232619e5a6");

				// On this form a repeater is repainted by a data flow whenever the outer text box
				// changes. A counter number box records each repeater value change, starting at 1
				// from the startup data flow. The label in each item is shown by a visibility
				// rule. In these steps it is expected visible only when the item's name is admin.
				FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterWithRunOnInitalitzationFalse.IsLoaded, $"Fail on form no. 6: MTR does not loaded");
				FrameworkUnitTestAssertion.Assert(!labelInsideMTRWithVisibilityRule1.IsVisible(), $"Fail on form no. 6: On form load, Label does not disable even after initially visible set as false");
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("Lenora", $"Fail on form no. 6: On form load, textbox value on user control does not matched when value coming from dataflow that triggerd on startup");
				// The counter is 1 on load because the startup data flow has already filled the
				// repeater once.
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 1, $"Fail on form no. 6: On form load, Number of MTR value change events should be 1 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");

				//Act
				textboxToChangeDataFlowValues.Text = "decisions";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("decisions", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				// Each new value typed into the outer text box repaints the item with that name
				// and adds one event. The values decisions, this, admin and mixed take the counter
				// from 2 to 5.
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 2, $"Fail on form no. 6: Number of MTR value change events should be 2 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				FrameworkUnitTestAssertion.Assert(!labelInsideMTRWithVisibilityRule1.IsVisible(), $"Fail on form no. 6: Label gets visible after changing value of textbox even after visibility rule evaluates false");

				textboxToChangeDataFlowValues.Text = "this";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("this", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 3, $"Fail on form no. 6: Number of MTR value change events should be 3 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				FrameworkUnitTestAssertion.Assert(!labelInsideMTRWithVisibilityRule1.IsVisible(), $"Fail on form no. 6: Label gets visible after changing value of textbox even after visibility rule evaluates false");

				textboxToChangeDataFlowValues.Text = "admin";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("admin", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 4, $"Fail on form no. 6: Number of MTR value change events should be 4 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				// With the name admin, the label is expected visible. The next value hides it
				// again.
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsVisibleWithWait(), $"Fail on form no. 6: Label does not get visible after changing value of textbox even after visibility rule evaluates true");

				textboxToChangeDataFlowValues.Text = "mixed";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("mixed", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 5, $"Fail on form no. 6: Number of MTR value change events should be 5 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

				textboxToChangeDataFlowValues.Text = "mixed";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("mixed", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				// Typing mixed a second time leaves the counter at 5. Setting the same value again
				// does not count as a value change.
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 5, $"Fail on form no. 6: Number of MTR value change events should be 5 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				FrameworkUnitTestAssertion.Assert(!labelInsideMTRWithVisibilityRule1.IsVisible(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

				// Editing the name inside the item counts too. Admin brings the label back and the
				// counter to 6. The next edit hides the label and takes the counter to 7.
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.Text = "admin";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("admin", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsVisibleWithWait(), $"Fail on form no. 6: Label does not get visible after changing value of textbox even after visibility rule evaluates true");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 6, $"Fail on form no. 6: Number of MTR value change events should be 6 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");

				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.Text = "hey";
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("hey", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on textboxToRunDataFlow value change");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 7, $"Fail on form no. 6: Number of MTR value change events should be 7 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				// This event button adds an item to the repeater. The item count reaches 2 and the
				// counter reaches 8, while the first item keeps its edited name.
				button23WithRunAtInitializationFalse.Click();
				mixedTypeRepeaterWithRunOnInitalitzationFalse.WaitUntilSpinnerGone();
				//Act
				var nameTextboxOnSecondItemUnderMTRWithRunAtInitializationFalse = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverTextBox>("70246e4e-b389-41c1-80bc-341e8328cc5b", 1);
				var labelInsideMTRWithVisibilityRule2 = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverLabel>("bd47d6f1-2c1b-4888-802d-9fd493fefd6d", 1);
				// The first row must keep the name typed into it. The new second row gets the
				// flow's default name, whose label stays hidden.
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("hey", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on add data event button click");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 8, $"Fail on form no. 6: Number of MTR value change events should be 8 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
				nameTextboxOnSecondItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("Lenora", $"Fail on form no. 6: Textbox value on second surface does not matched when repaint MTR via dataflow that triggerd on add data event button click");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule2.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

				nameTextboxOnSecondItemUnderMTRWithRunAtInitializationFalse.Text = "admin";
				// The counter is compared through its text with a waiting match. This reaches 9
				// after the second row's name is set to admin.
				numberboxToStoreEventsOnMTRValueChange.AssertUntilTextMatch("9", $"Fail on form no. 6: Number of MTR value change events does not matched");

				// A second click adds a third row. The earlier rows keep their names and label
				// states, and the counter reaches 10.
				button23WithRunAtInitializationFalse.Click();
				mixedTypeRepeaterWithRunOnInitalitzationFalse.WaitUntilSpinnerGone();
				//Act
				var nameTextboxOnThirdItemUnderMTRWithRunAtInitializationFalse = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverTextBox>("70246e4e-b389-41c1-80bc-341e8328cc5b", 2);
				var labelInsideMTRWithVisibilityRule3 = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverLabel>("bd47d6f1-2c1b-4888-802d-9fd493fefd6d", 2);
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("hey", $"Fail on form no. 6: Textbox value on user control does not matched when repaint MTR via dataflow that triggerd on add data event button click");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

				nameTextboxOnSecondItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("admin", $"Fail on form no. 6: Textbox value on second surface does not matched when repaint MTR via dataflow that triggerd on add data event button click");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule2.IsVisibleWithWait(), $"Fail on form no. 6: Label gets hidden after changing value of textbox even after visibility rule evaluates true");

				nameTextboxOnThirdItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("Lenora", $"Fail on form no. 6: Textbox value on third surface does not matched when repaint MTR via dataflow that triggerd on add data event button click");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule3.IsHiddenWithWait(), $"Fail on form no. 6: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 10, $"Fail on form no. 6: Number of MTR value change events should be 10 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");

				// Typing admin in the outer box repaints the repeater, so the first row is fetched
				// again after the wait. It must show admin with its label visible, and the counter
				// must reach 11.
				textboxToChangeDataFlowValues.Text = "admin";
				mixedTypeRepeaterWithRunOnInitalitzationFalse.WaitUntilSpinnerGone();
				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverTextBox>("70246e4e-b389-41c1-80bc-341e8328cc5b", 0);
				labelInsideMTRWithVisibilityRule1 = mixedTypeRepeaterWithRunOnInitalitzationFalse.GetComponentByID<SilverLabel>("bd47d6f1-2c1b-4888-802d-9fd493fefd6d", 0);

				nameTextboxOnFirstItemUnderMTRWithRunAtInitializationFalse.AssertUntilTextMatch("admin", $"Fail on form no. 6: On form load, textbox value on user control does not matched when value coming from dataflow that triggerd on startup");
				FrameworkUnitTestAssertion.Assert(labelInsideMTRWithVisibilityRule1.IsVisibleWithWait(), $"Fail on form no. 6: On form load, Label does not disable even after initially visible set as false");
				FrameworkUnitTestAssertion.Assert(numberboxToStoreEventsOnMTRValueChange.ValueAsInt == 11, $"Fail on form no. 6: On form load, Number of MTR value change events should be 11 but it is: {numberboxToStoreEventsOnMTRValueChange.ValueAsInt}");
			});
		}
		#endregion

		#region ValidationTests
		/// <summary>
		/// Checks validations on fields inside a container, and on the container itself. The rules
		/// tested are required values, value-range rules run on change and on submit, warnings, and
		/// custom validation styles. The submits are followed by checks on the same component
		/// objects, so the form is expected to stay in place while fatal validations stand.
		/// </summary>
		[Test]
		public void ValidationTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				// Opens the same flow and component IDs as TabbingTest.
				var runFlowPage = new RunFlowPage(driver, "d70f6988-ac40-11e8-9e88-902b34b80ee3");
				var validationTextbox = runFlowPage.GetComponentByID<SilverTextBox>("308ef951-b1c8-4a4b-8e77-019661610ad8");
				var button = runFlowPage.GetComponentByID<SilverButton>("884ebabe-4316-49c8-bb1e-7d894a7ca833");
				var userControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("d7dc371d-cbd3-410f-8fe8-3887eb1debd2");
				SilverTextBox cableTypeTextbox1 = userControlListContainer.GetComponentByID<SilverTextBox>("a8f0fb47-d93c-4787-93e3-6c221a0d3968", 0);
				SilverNumberBox diameterNumberbox1 = userControlListContainer.GetComponentByID<SilverNumberBox>("3e7e1dbe-c3a2-41cb-bcc2-e822f0ab1724", 0);
				// The band and router fields are in item 1, while the cable type and diameter are
				// in item 0.
				SilverNumberBox bandInGhzNumberbox1 = userControlListContainer.GetComponentByID<SilverNumberBox>("50826356-31f9-4440-b6db-0dd6a7d4452c", 1);
				SilverTextBox routerTypeTextbox1 = userControlListContainer.GetComponentByID<SilverTextBox>("b7b6eeb5-7650-4fee-ba3a-8fa8083e9cd9", 1);

				//Act
				cableTypeTextbox1.Text = Keys.Clear;
				// Each field is given Selenium's Keys.Clear as its text. The checks after the
				// submit expect required-value messages, so the test relies on this leaving the
				// fields empty.
				diameterNumberbox1.Text = Keys.Clear;
				bandInGhzNumberbox1.Text = Keys.Clear;
				routerTypeTextbox1.Text = Keys.Clear;
				button.Click();
				// The checks after this submit read the same objects found before it. They expect
				// validation messages there, so the submit must leave the form in place.
				runFlowPage.WaitForFormSubmit();

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberbox1.HasValidationWithMessage("'CabelType.Diameter' must be specified"), $"Required validation does not appear on 'CableType.Diameter' numberbox.");
				FrameworkUnitTestAssertion.Assert(validationTextbox.HasValidationWithMessage("'ValidationTextbox' must be specified"), $"Required validation does not appear on validation textbox.");
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberbox1.HasValidationWithMessage("Band size should be greater than 2GHz"), $"Required validation does not appear on 'bandInGhzNumberbox' numberbox, when run rule at outcome(button click).");
				// Warnings are read as a list, and Any passes if one entry equals the expected
				// text exactly. A change of wording in the rule breaks this check.
				FrameworkUnitTestAssertion.Assert(cableTypeTextbox1.GetAllWarningValidations().Any(a => a == "Cabel type should be of 'Twisted Pair' type."), $"Warning Validation is not shown on 'CableType' textbox, when run rule at outcome(button click).");

				//Act
				diameterNumberbox1.ValueAsDecimal = 20.00M;
				// A diameter of 20 must produce the "less than 10" message. Setting it to 5 below
				// must clear it. The cable type warning stays until the text becomes a twisted
				// pair type.
				cableTypeTextbox1.Text = "Coaxial Cabel";

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberbox1.HasValidationWithMessage("Cabel diameter should be less than 10"), $"Required validation does not appear on 'CableType.Diameter' numberbox.");
				FrameworkUnitTestAssertion.Assert(cableTypeTextbox1.GetAllWarningValidations().Any(a => a == "Cabel type should be of 'Twisted Pair' type."), $"Warning Validation is not shown on 'CableType' textbox, when run rule at value change.");

				//Act
				diameterNumberbox1.ValueAsDecimal = 5.00M;
				cableTypeTextbox1.Text = "Unshielded Twisted Pair";

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberbox1.WaitUntilAllValidationsGone(), $"Fatal validation is displayed though rule evaluates true, when rule run at value change.");
				FrameworkUnitTestAssertion.Assert(cableTypeTextbox1.WaitUntilAllValidationsGone(), $"Warning validation is displayed though rule evaluates true, when rule run at value change.");

				//Act
				bandInGhzNumberbox1.ValueAsDecimal = 2.00M;
				// A band of 2.00 fails the "greater than 2GHz" rule because 2 is not greater than
				// 2. The value 2.50 below passes. AssertCustomValidation checks the outline,
				// display mode and the two colour values given for this rule.
				bandInGhzNumberbox1.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 32, 96, 1)", "rgba(255, 255, 102, 1)");

				//Assert
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberbox1.HasValidationWithMessage("Band size should be greater than 2GHz"), $"Required validation does not appear on 'bandInGhzNumberbox' numberbox, when run rule at value change.");

				//Act
				bandInGhzNumberbox1.ValueAsDecimal = 2.50M;

				//Assert
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberbox1.WaitUntilAllValidationsGone(), $"Fatal validation is displayed though rule evaluates true, when rule run at value change.");

				//Act
				routerTypeTextbox1.Text = "azad";
				// A router type other than wireless shows the fatal message with this rule's
				// colours. Typing wireless then clears it, and a valid message with a different
				// colour pair is shown.
				routerTypeTextbox1.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(190, 227, 150, 1)");

				//Assert
				FrameworkUnitTestAssertion.Assert(routerTypeTextbox1.HasValidationWithMessage("Router Type should be wireless"), $"Required validation does not appear on 'routerTypeTextbox' textbox, when run rule at value change.");

				//Act
				routerTypeTextbox1.Text = "wireless";
				// The validation must be gone before the valid-state style is checked. Otherwise
				// AssertCustomValidation could read the failed state's colours.
				routerTypeTextbox1.WaitUntilAllValidationsGone();
				routerTypeTextbox1.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(191, 0, 0, 1)", "rgba(147, 226, 255, 1)");

				//Assert
				FrameworkUnitTestAssertion.Assert(routerTypeTextbox1.HasValidMessage("All Ok"), $"Required valid message does not appear on 'routerTypeTextbox' textbox, when run rule at value change.");

				//Act
				button.Click();
				runFlowPage.WaitForFormSubmit();

				//Assert
				FrameworkUnitTestAssertion.Assert(validationTextbox.HasValidationWithMessage("'ValidationTextbox' must be specified"), $"Required validation does not appear on validation textbox.");
				// The second submit leaves the container itself with a validation tied to the
				// outer text box value.
				FrameworkUnitTestAssertion.Assert(userControlListContainer.HasValidationWithMessage("Textbox value should be admin"), $"Required validation does not appear on validation textbox when rule run at outcome(button click).");

				//Act
				validationTextbox.Text = "admin";

				//Assert
				FrameworkUnitTestAssertion.Assert(validationTextbox.WaitUntilAllValidationsGone(), $"Fatal validation is displayed though rule evaluates true, when rule run at value change.");
				// Typing admin into the outer text box clears its own validation and also the
				// container's.
				FrameworkUnitTestAssertion.Assert(userControlListContainer.WaitUntilAllValidationsGone(), $"Fatal validation is displayed though rule evaluates true, when rule run at value change.");

				//Act
				button.Click();
				// The final submit follows once every validation is gone. No assertion follows it;
				// the step ends the test.
				runFlowPage.WaitForFormSubmit();
			});
		}
		#endregion

		#region CustomValidationTest
		/// <summary>
		/// Checks custom validation messages and styles on text boxes inside two items of a
		/// container. Rules fire at startup or on change and give fatal, warning or valid results.
		/// Each check pairs the expected message with AssertCustomValidation, which takes the
		/// outline, display mode and two rgba colour strings.
		/// </summary>
		[Test]
		public void CustomValidationTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				var runFlowPage = new RunFlowPage(driver, "f0fd7625-15ba-11ea-9c52-e0d55e923878");
				var userControlList = runFlowPage.GetComponentByID<UserControlListContainer>("b0e2ad5a-592b-47ea-ab0e-e035b61f91c6");
				var button = runFlowPage.GetComponentByID<SilverButton>("afeb92b9-3def-4533-ba08-fe8d97dd0000");

				// Three boxes are in item 0 and three in item 1. Each box is identified by its own
				// component ID together with the item index.
				var userNameStartup = userControlList.GetComponentByID<SilverTextBox>("07259e8c-e212-47fe-bc2a-a4e3bef703cc", 0);
				var userNameOnChangeWarning = userControlList.GetComponentByID<SilverTextBox>("a1d0f466-d224-4019-b7db-5c6c76049ee9", 0);
				var userNameOnStartupValid = userControlList.GetComponentByID<SilverTextBox>("7676a989-c131-4e27-b082-573cb3968b4a", 0);
				var userNameOnChangeFatal = userControlList.GetComponentByID<SilverTextBox>("bedfe89c-a4d8-4bd7-9aae-432a1cde9e3b", 1);
				var userNameOnStartupWarning = userControlList.GetComponentByID<SilverTextBox>("417e64b7-b3c8-461f-ac8c-0954100e506d", 1);
				var userNameOnStartupFatal = userControlList.GetComponentByID<SilverTextBox>("e19891c7-b847-41b4-9515-7f862f73561b", 1);

				// At startup this box must already have a fatal validation. Typing admin clears it
				// and switches it to the valid message and the valid colour pair.
				FrameworkUnitTestAssertion.Assert(userNameStartup.HasValidations(), "Fail: Text-box labeled 'On Start Up - Fatal' expected to have fatal validation on form start up");
				FrameworkUnitTestAssertion.Assert(userNameStartup.HasValidationWithMessage("Name must be 'admin'"), "Fail: Text-box labeled 'On Start Up - Fatal' does not have expected validation message");
				userNameStartup.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");

				userNameStartup.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameStartup.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Start Up - Fatal' expected have no validation after submitting valid value");
				FrameworkUnitTestAssertion.Assert(userNameStartup.HasValidMessage("This is valid"), "Fail: Text-box labeled 'On Start Up - Fatal' expected to have valid message");
				// The valid state here uses the same colour pair as the other valid checks in this
				// test.
				userNameStartup.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");

				FrameworkUnitTestAssertion.Assert(!userNameOnChangeWarning.HasValidations(), "Fail: Text-box labeled 'On Change - Warning' expected to have no validation on start up");

				// This box has no validation until it changes. An invalid value gives a warning
				// with an underline outline, the only underline in this test, and admin then
				// clears it.
				userNameOnChangeWarning.Text = "invalid";
				FrameworkUnitTestAssertion.Assert(userNameOnChangeWarning.HasWarningValidations(), "Fail: Text-box labeled 'On Change - Warning' expected to have no warning validation on after submitting invalid value");
				FrameworkUnitTestAssertion.Assert(userNameOnChangeWarning.HasValidationWithMessage("Expected name is 'admin'"), "Fail: Text-box labeled 'On Change - Warning' does not have expected validation message");
				userNameOnChangeWarning.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(146, 208, 80, 1)", "rgba(255, 242, 204, 1)");

				userNameOnChangeWarning.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameOnChangeWarning.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Change - Warning' expected to have no validations after submitting valid value");

				// On startup, Surface - Surround, Position - IconAndText, Font Color - Green, Background Color - PaleGreen
				FrameworkUnitTestAssertion.Assert(userNameOnStartupValid.HasValidMessage("This is valid"), "Fail: Text-box labeled 'On Start up - Valid' expected to have valid message on form start up");
				userNameOnStartupValid.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");

				// This box's rule runs the other way. Admin gives a fatal message, and another
				// value like user clears every validation.
				userNameOnStartupValid.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameOnStartupValid.HasValidationWithMessage("Value cant be 'admin'"), "Fail: Text-box labeled 'On Start up - Valid' expected to have fatal validation message after submitting invalid value");
				userNameOnStartupValid.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");

				userNameOnStartupValid.Text = "user";
				FrameworkUnitTestAssertion.Assert(userNameOnStartupValid.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Start up - Valid' expected to have no validation message after submitting valid value");

				// Check value for Hide validation when not filled in property
				var userControlList2 = runFlowPage.GetComponentByID<UserControlListContainer>("e20478ca-5b5a-47c5-ba24-1a18b5df8e66");
				var userNameValidationPropertyOn = userControlList2.GetComponentByID<SilverTextBox>("7ab20f84-c883-447b-a007-519716fe440d", 0);
				// The second container's box has a setting to hide the valid message while empty.
				// The check passes only if the message is absent before any value is entered.
				FrameworkUnitTestAssertion.Assert(!userNameValidationPropertyOn.HasValidMessage("This is valid"), "Fail: Text-box labeled 'Only Show Valid Message When FilledIn : ON' does show valid message even when it is not filled yet.");

				// This box behaves like the "On Start up - Valid" one. It shows the valid message
				// at startup, turns fatal on admin and clears on user.
				FrameworkUnitTestAssertion.Assert(userNameOnStartupFatal.HasValidMessage("This is valid"), "Fail: Text-box labeled 'On Start up - Valid' expected to have valid message on form start up");
				userNameOnStartupFatal.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");

				userNameOnStartupFatal.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameOnStartupFatal.HasValidationWithMessage("Value cant be 'admin'"), "Fail: Text-box labeled 'On Start up - Valid' expected to have fatal validation message after submitting invalid value");
				userNameOnStartupFatal.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");

				userNameOnStartupFatal.Text = "user";
				FrameworkUnitTestAssertion.Assert(userNameOnStartupFatal.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Start up - Valid' expected to have no validation message after submitting valid value");

				// The warning box is already invalid at startup, with its own amber-and-pale
				// colour pair. Typing admin removes the warning.
				FrameworkUnitTestAssertion.Assert(userNameOnStartupWarning.HasWarningValidations(), "Fail: Text-box labeled 'On Start Up - Warning' expected to have no warning validation on after submitting invalid value");
				FrameworkUnitTestAssertion.Assert(userNameOnStartupWarning.HasValidationWithMessage("Expected value is 'admin'"), "Fail: Text-box labeled 'On Start Up - Warning' does not have expected validation message");
				userNameOnStartupWarning.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 192, 0, 1)", "rgba(255, 242, 204, 1)");

				userNameOnStartupWarning.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameOnStartupWarning.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Start Up - Warning' expected to have no validations after submitting valid value");

				// The on-change fatal box must show nothing at startup. Its message is expected
				// only after the button click.
				FrameworkUnitTestAssertion.Assert(!userNameOnChangeFatal.HasValidations(), "Fail: Text-box labeled 'On Change - Fatal' expected to have no validation on form start up");

				// No wait follows this click. The next line checks a validation on this same form
				// rather than a submitted one.
				button.Click();

                FrameworkUnitTestAssertion.Assert(userNameOnChangeFatal.HasValidationWithMessage("Name must be 'admin'"), "Fail: Text-box labeled 'On Change - Fatal' does not have expected validation message");
                userNameOnChangeFatal.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");

                // Typing admin clears the fatal validation and gives the valid message with the
                // green pair seen on the other valid checks.
                userNameOnChangeFatal.Text = "admin";
				FrameworkUnitTestAssertion.Assert(userNameOnChangeFatal.WaitUntilAllValidationsGone(), "Fail: Text-box labeled 'On Change - Fatal' expected have no validation after submitting valid value");
				FrameworkUnitTestAssertion.Assert(userNameOnChangeFatal.HasValidMessage("This is valid"), "Fail: Text-box labeled 'On Change - Fatal' expected to have valid message");
				userNameOnChangeFatal.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");
			});
		}
		#endregion

		#region VisibilityTest
		/// <summary>
		/// Checks visibility and enable rules on containers and on controls inside them. The rules
		/// are driven by typed values, by startup or constant data flows, and by repaints from data
		/// flows. It also checks that a disabled number box hides its value.
		/// </summary>
		[Test]
		public void VisibilityTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				var runFlowPage = new RunFlowPage(driver, "ca02355c-af6b-11e8-9e88-902b34b80ee3");
				// Typing show or hide here toggles the visibility of the container held in
				// enableDisableUserControlListContainer. The enable text box toggles the container
				// held in visibilityUserControlListContainer. The variable names are crossed
				// relative to the rules they test.
				var visibilityTextbox = runFlowPage.GetComponentByID<SilverTextBox>("97482a35-4450-4ee7-ab8f-dd9653918d08");
				var enableDisableTextbox = runFlowPage.GetComponentByID<SilverTextBox>("b1aac1e3-73a5-496b-916c-4bc17102f0ca");
				var visibilityUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("e4ed51ab-e4d1-4a07-a8b6-8c5cd59fcc5c");
				var enableDisableUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("7ef1736c-709d-427e-add8-5b91e2b15087");
				var visiblefromDataFlowUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("5c5a3cb0-bb27-4209-b3c2-df28b5fe5ac4");
				var invisiblefromDataFlowUserControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("c55c754e-a737-4eb6-ae2a-1b3f739b6eae");

				//Assert user control container HideWhenHidden and DisableWhenDisabled true
				SilverTextBox initiallyVisibleDisableTextbox1 = enableDisableUserControlListContainer.GetComponentByID<SilverTextBox>("d1f1f61d-da51-48c9-be88-289ec831bda7", 0);
				SilverNumberBox enableVisibleNumberbox1 = enableDisableUserControlListContainer.GetComponentByID<SilverNumberBox>("5117bad9-c1af-4b11-b25c-4e108da714fa", 0);
				SilverTextBox initiallyHideTextbox1 = enableDisableUserControlListContainer.GetComponentByID<SilverTextBox>("52a794db-9d02-436c-a80b-510be9c77169", 0);
				SilverTextBox textboxToDisplayBasedOnRule = enableDisableUserControlListContainer.GetComponentByID<SilverTextBox>("d8caeb23-09d4-4904-890a-4e6aa77cb0eb", 0);
				SilverTextBox initiallyVisibleTextboxInside2ndUserControl = visibilityUserControlListContainer.GetComponentByID<SilverTextBox>("969b1445-8952-4fab-9295-030270926138", 0);
				SilverNumberBox initiallyDisableNumberboxInside2ndUserControl = visibilityUserControlListContainer.GetComponentByID<SilverNumberBox>("0abe20d2-590b-4ea8-b84a-a4d56839e72b", 0);
				SilverButton autoRunButton = runFlowPage.GetComponentByID<SilverButton>("451e0fae-16d7-45c7-aa09-a0ff4c1e40df");

				//Assert
				FrameworkUnitTestAssertion.Assert(enableDisableUserControlListContainer.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: VisibilityUserControlListContainer is expected to be visible initially.");
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableDisableUserControlListContainer is expected to be disable initially.");

				//Act
				visibilityTextbox.Text = "show";

				//Assert
				FrameworkUnitTestAssertion.Assert(enableDisableUserControlListContainer.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: VisibilityUserControlListContainer is expected to be visible after triggering the visibility rule.");

				//Act
				visibilityTextbox.Text = "hide";

				//Assert
				FrameworkUnitTestAssertion.Assert(enableDisableUserControlListContainer.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: VisibilityUserControlListContainer is expected to be hidden after triggering the visibility rule.");

				//Act
				visibilityTextbox.Text = "show";

				//Assert
				FrameworkUnitTestAssertion.Assert(enableDisableUserControlListContainer.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: VisibilityUserControlListContainer is expected to be visible after triggering the visibility rule.");

				//Act
				enableDisableTextbox.Text = "enable";

				//Assert
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableDisableUserControlListContainer is expected to be enable after triggering the visibility rule.");

				//Act
				enableDisableTextbox.Text = "disable";

				//Assert
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableDisableUserControlListContainer is expected to be disable after triggering the visibility rule.");

				//Act
				enableDisableTextbox.Text = "enable";

				//Assert
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableDisableUserControlListContainer is expected to be enable after triggering the visibility rule.");
				FrameworkUnitTestAssertion.Assert(initiallyVisibleDisableTextbox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: InitiallyVisibleDisableTextbox is expected to be visible initially.");
				FrameworkUnitTestAssertion.Assert(initiallyVisibleDisableTextbox1.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: InitiallyVisibleDisableTextbox is expected to be disable initially.");
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberbox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableVisibleNumberBox is expected to be visible initially.");
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberbox1.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Fail: EnableVisibleNumberBox is expected to be enable initially.");
				FrameworkUnitTestAssertion.Assert(initiallyHideTextbox1.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: InitiallyHideTextbox is expected to be hide initially.");
				// On load the item's number box holds 8, and both dependent text boxes are hidden.
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberbox1.IsDecimalValueMatched(8.00M, TimeSpan.FromSeconds(5)), $"Fail: Value in enableVisibleNumberBox does not match, Expected: '8.00' and Actual: {enableVisibleNumberbox1.ValueAsDecimal}");
				FrameworkUnitTestAssertion.Assert(textboxToDisplayBasedOnRule.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: Textbox is visible on form load, even after rule evaluates false that run on startup");
				
				// Values 10 and 16 make the two text boxes visible. Values 7 and 5, like the
				// initial 8, leave them hidden. Each step checks both boxes, so every switch of
				// the rule is seen from both sides.
				enableVisibleNumberbox1.ValueAsDecimal = 10.00M;
				FrameworkUnitTestAssertion.Assert(initiallyHideTextbox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyHideTextbox is not visible even after rule statisfied with the valid value.");
				FrameworkUnitTestAssertion.Assert(textboxToDisplayBasedOnRule.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: Textbox is not visible even after rule evaluates true.");

				enableVisibleNumberbox1.ValueAsDecimal = 7.00M;
				FrameworkUnitTestAssertion.Assert(initiallyHideTextbox1.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyHideTextbox is visible even after rule run with the invalid value.");
				FrameworkUnitTestAssertion.Assert(textboxToDisplayBasedOnRule.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: Textbox is visible even after rule evaluates false.");

				enableVisibleNumberbox1.ValueAsDecimal = 16.00M;
				FrameworkUnitTestAssertion.Assert(initiallyHideTextbox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyHideTextbox is not visible even after rule statisfied with the valid value.");
				FrameworkUnitTestAssertion.Assert(textboxToDisplayBasedOnRule.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: Textbox is not visible even after rule evaluates true.");

				enableVisibleNumberbox1.ValueAsDecimal = 5.00M;
				FrameworkUnitTestAssertion.Assert(initiallyHideTextbox1.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyHideTextbox is visible even after rule run with the invalid value.");
				FrameworkUnitTestAssertion.Assert(textboxToDisplayBasedOnRule.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: Textbox is visible even after rule evaluates false.");

				// The number box in the other container is enabled only by the text tp. A
				// different value like Decisions disables it.
				initiallyVisibleTextboxInside2ndUserControl.Text = "Decisions";
				FrameworkUnitTestAssertion.Assert(initiallyDisableNumberboxInside2ndUserControl.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyVisibleNumberbox is expected to be disable after rule run with the invalid value.");

				initiallyVisibleTextboxInside2ndUserControl.Text = "tp";
				FrameworkUnitTestAssertion.Assert(initiallyDisableNumberboxInside2ndUserControl.IsEnabledWithWait(TimeSpan.FromSeconds(2)), $"Fail: InitiallyVisibleNumberbox is expected to be enable after rule statisfied with the valid value.");

				FrameworkUnitTestAssertion.Assert(visiblefromDataFlowUserControlListContainer.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Fail: initiallyVisibleFromFlowDataUserControlListContainer is expected to be visible initially.");
				FrameworkUnitTestAssertion.Assert(visiblefromDataFlowUserControlListContainer.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Fail: initiallyVisibleFromFlowDataUserControlListContainer is expected to be disable initially.");
				FrameworkUnitTestAssertion.Assert(invisiblefromDataFlowUserControlListContainer.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Fail: initiallyHiddenFromFlowDataUserControlListContainer is expected to be hidden initially.");

				// The click leads to the next form. The containers and buttons below are looked up
				// after the wait.
				autoRunButton.Click();
				runFlowPage.WaitUntilSpinnerGone();

				// Assert user control container HideWhenHidden and DisableWhenDisabled false
				UserControlListContainer visibilityUserControlListContainer2 = runFlowPage.GetComponentByID<UserControlListContainer>("34da0f0e-9bd8-415e-b295-853f96c882e2");
				SilverTextBox initiallyVisibleDisableTextboxInside3rdUserControl = visibilityUserControlListContainer2.GetComponentByID<SilverTextBox>("65e6b8d6-5439-4de6-a49a-33470b6f342a", 0);
				SilverNumberBox enableVisibleNumberBoxtInside3rdUserControl = visibilityUserControlListContainer2.GetComponentByID<SilverNumberBox>("28807ad1-2d05-4196-9881-ce9240855d19", 0);
				SilverButton autoRunButton2 = runFlowPage.GetComponentByID<SilverButton>("80be0bc1-a605-4710-9e33-01a8c3e3fee2");

				// Assert user control container HideWhenHidden and DisableWhenDisabled false and rule run at the value change of the textbox (with constant data flow)
				FrameworkUnitTestAssertion.Assert(
					enableVisibleNumberBoxtInside3rdUserControl.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
					$"Fail: Numberbox was expected to get disabled when incorrect input is provided on textbox, but it is enable ");
				// IsValueHiddenWhenControlIsDisabled is checked together with a text colour of
				// rgba(255, 255, 255, 0). The alpha of 0 makes the digits invisible while the box
				// is disabled.
				FrameworkUnitTestAssertion.Assert(
					enableVisibleNumberBoxtInside3rdUserControl.IsValueHiddenWhenControlIsDisabled(),
					$"Fail: Numberbox value is displayed when control is disabled even after 'HideValueWhenControlIsDisabled' set as true");
				enableVisibleNumberBoxtInside3rdUserControl.AssertTextInputStyle("color","rgba(255, 255, 255, 0)", $"Fail: Expected color of numberBox as transparent(rgba(255, 255, 255, 0))");

				initiallyVisibleDisableTextboxInside3rdUserControl.Text = "admin";
				FrameworkUnitTestAssertion.Assert(
					enableVisibleNumberBoxtInside3rdUserControl.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
					$"Fail: Numberbox was expected to get enabled when correct input is provided on textbox, but it is disable ");
				// Once admin enables the box, the text colour must be opaque black with alpha 1.
				// Typing decisions next must return it to the transparent, disabled state.
				enableVisibleNumberBoxtInside3rdUserControl.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", $"Fail: Expected css property - color of numberBox as rgba(0, 0, 0, 1))");

				initiallyVisibleDisableTextboxInside3rdUserControl.Text = "decisions";
				FrameworkUnitTestAssertion.Assert(
					enableVisibleNumberBoxtInside3rdUserControl.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
					$"Fail: Numberbox was expected to get disabled when incorrect input is provided on textbox, but it is enable ");
				FrameworkUnitTestAssertion.Assert(
					enableVisibleNumberBoxtInside3rdUserControl.IsValueHiddenWhenControlIsDisabled(),
					$"Fail: Numberbox value is displayed when control is disabled even after 'HideValueWhenControlIsDisabled' set as true");
				enableVisibleNumberBoxtInside3rdUserControl.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", $"Fail: Expected color of numberBox as transparent(rgba(255, 255, 255, 0))");

				// Another auto-run step. The two containers below are filled by startup data flows
				// with one item each.
				autoRunButton2.Click();
				runFlowPage.WaitUntilSpinnerGone();

				// Assert user control container HideWhenHidden and DisableWhenDisabled false and data gets validate via data flow
				UserControlListContainer visibilityUserControlListContainer3 = runFlowPage.GetComponentByID<UserControlListContainer>("1e0d0862-0755-42f7-8ff8-747382596514");
				SilverNumberBox enableVisibleNumberBoxInside4thUserControl = visibilityUserControlListContainer3.GetComponentByID<SilverNumberBox>("2b630d16-e716-4d8a-b433-cda3fdd54d3b", 0);
				SilverLabel labelWhichGetsDisabledOnFormLoad1 = visibilityUserControlListContainer3.GetComponentByID<SilverLabel>("44be8495-3750-460f-acde-796b18c1ee0e", 0);
				SilverLabel labelWhichGetsHiddenOnFormLoad1 = visibilityUserControlListContainer3.GetComponentByID<SilverLabel>("f84bc4b1-c282-46be-a719-e6849ae260ad", 0);
				UserControlListContainer visibilityUserControlListContainer4 = runFlowPage.GetComponentByID<UserControlListContainer>("d6c2c6e0-bbd1-42b2-817f-4928ede91877");
				SilverNumberBox enableVisibleNumberBoxInside5thUserControl = visibilityUserControlListContainer4.GetComponentByID<SilverNumberBox>("2b630d16-e716-4d8a-b433-cda3fdd54d3b", 0);
				SilverLabel labelWhichGetsDisabledOnFormLoad2 = visibilityUserControlListContainer4.GetComponentByID<SilverLabel>("44be8495-3750-460f-acde-796b18c1ee0e", 0);
				SilverLabel labelWhichGetsHiddenOnFormLoad2 = visibilityUserControlListContainer4.GetComponentByID<SilverLabel>("f84bc4b1-c282-46be-a719-e6849ae260ad", 0);
				SilverEventButton button = runFlowPage.GetComponentByID<SilverEventButton>("270184a8-e1c2-4f70-9256-1d02c9a4d335");
				SilverButton autoRunButton1 = runFlowPage.GetComponentByID<SilverButton>("a16976d5-4139-4efd-9b1d-49a9132b2a35");

				// The count is checked before the labels are read. Their lookups at index 0 need
				// the startup data flow to have produced the item.
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer3.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Data flow at start-up is not executed. Mixed Type Repeater not loaded with one item/row on form load. Expected count: '1' and Actual count: '{visibilityUserControlListContainer3.GetUserControlItemsCount()}'.");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsDisabledOnFormLoad1.IsDisabled(), "Fail: Brand label inside mixed type repeater is not disable on form load when visibility rule gets triggers at startup and evaluates as false");
				FrameworkUnitTestAssertion.Assert(!labelWhichGetsHiddenOnFormLoad1.IsVisible(), "Fail: Material label inside mixed type repeater is not hidden on form load when visibility rule gets triggers at startup and evaluates as false");

				enableVisibleNumberBoxInside4thUserControl.ValueAsInt = 1;
				// Tabout after setting 1 makes the value change take effect. The repaint then sets
				// the box back to 8 and leaves both labels disabled or hidden.
				enableVisibleNumberBoxInside4thUserControl.Tabout();
				visibilityUserControlListContainer3.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(labelWhichGetsDisabledOnFormLoad1.IsDisabledWithWait(TimeSpan.FromSeconds(5)), "Fail: Brand label inside mixed type repeater is not disable after execution of data flow which gets triggered by mixed type repeater value change event when rule evaluates as false");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsHiddenOnFormLoad1.IsHiddenWithWait(TimeSpan.FromSeconds(5)), "Fail: Material label inside mixed type repeater is not hidden after execution of data flow which gets triggered by mixed type repeater value change event when rule evaluates as false");
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberBoxInside4thUserControl.IsIntValueMatched(8, TimeSpan.FromSeconds(10)), $"Data flow does not repaint the mixed type repeater control via data flow which was triggered by mixed type repeater value change event. Size number box value does not match. Expected: '8' and Actual: '{enableVisibleNumberBoxInside4thUserControl.ValueAsInt}'.");

				//Act
				enableVisibleNumberBoxInside4thUserControl.ValueAsInt = 5;
				enableVisibleNumberBoxInside4thUserControl.Tabout();
				visibilityUserControlListContainer3.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberBoxInside4thUserControl.IsIntValueMatched(8, TimeSpan.FromSeconds(10)), $"Data flow does not repaint the mixed type repeater control via data flow more than once when data flow was triggered by mixed type repeater value change event. Size number box value does not match. Expected: '8' and Actual: '{enableVisibleNumberBoxInside4thUserControl.ValueAsInt}'.");
				FrameworkUnitTestAssertion.Assert(visibilityUserControlListContainer4.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Data flow at start-up is not executed. Mixed Type Repeater not loaded with one item/row on form load. Expected count: '1' and Actual count: '{visibilityUserControlListContainer4.GetUserControlItemsCount()}'.");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsDisabledOnFormLoad2.IsDisabled(), "Fail: Brand label inside mixed type repeater is not disable on form load when visibility rule gets triggers at startup and evaluates as false");
				FrameworkUnitTestAssertion.Assert(!labelWhichGetsHiddenOnFormLoad2.IsVisible(), "Fail: Material label inside mixed type repeater is not hidden on form load when visibility rule gets triggers at startup and evaluates as false");

				//Act
				enableVisibleNumberBoxInside5thUserControl.ValueAsInt = 10;
				// In the second container, setting 10 must enable and show both labels. There is
				// no Tabout here; the waits give the rule time to run.
				visibilityUserControlListContainer4.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(labelWhichGetsDisabledOnFormLoad2.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Fail: Brand label inside mixed type repeater does not get enable after execution of rule which results value as true where rule was trigger by 'size' number box value change event.");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsHiddenOnFormLoad2.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: Material label inside mixed type repeater does not get visible after execution of rule which results value as true where rule was trigger by 'size' number box value change event.");

				//Act
				button.Click();
				// The event button repaints the container with constant data. The size returns to
				// 8, and both labels go back to disabled and hidden.
				visibilityUserControlListContainer4.WaitUntilSpinnerGone();

				//Assert
				FrameworkUnitTestAssertion.Assert(enableVisibleNumberBoxInside5thUserControl.IsIntValueMatched(8, TimeSpan.FromSeconds(10)), $"Data flow does not repaint the mixed type repeater control via data flow which was triggered by event button. Size number box value does not match. Expected: '8' and Actual: '{enableVisibleNumberBoxInside5thUserControl.ValueAsInt}'.");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsDisabledOnFormLoad2.IsDisabledWithWait(TimeSpan.FromSeconds(5)), "Fail: Brand label inside mixed type repeater does not get disable after execution of data flow which repaints the mixed type repeater with constant data where Size number box value becomes 8 making enable/disable rule resturns as false");
				FrameworkUnitTestAssertion.Assert(labelWhichGetsHiddenOnFormLoad2.IsHiddenWithWait(TimeSpan.FromSeconds(5)), "Fail: Material label inside mixed type repeater does not get hidden after execution of data flow which repaints the mixed type repeater with constant data where Size number box value becomes 8 making hide/show rule resturns as false");
			});
		}
		#endregion


		#region TabbingTest
		/// <summary>
		/// Checks tab order through fields that sit inside container items and outside them, on two
		/// flows. On the second flow the repeater adds items when options change, and focus must
		/// stay where it was after each refresh.
		/// </summary>
		[Test]
		public void TabbingTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				// The expected order on this form is cable type, then diameter (item 0), then
				// router type, then band (item 1), then the outer text box and the button. It then
				// wraps back to cable type. Inside item 1 the router type comes before the band.
				var runFlowPage = new RunFlowPage(driver, "d70f6988-ac40-11e8-9e88-902b34b80ee3");
				var validationTextbox = runFlowPage.GetComponentByID<SilverTextBox>("308ef951-b1c8-4a4b-8e77-019661610ad8");
				var button = runFlowPage.GetComponentByID<SilverButton>("884ebabe-4316-49c8-bb1e-7d894a7ca833");
				var userControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("d7dc371d-cbd3-410f-8fe8-3887eb1debd2");
				var cableTypeTextbox = userControlListContainer.GetComponentByID<SilverTextBox>("a8f0fb47-d93c-4787-93e3-6c221a0d3968", 0);
				var diameterNumberbox = userControlListContainer.GetComponentByID<SilverNumberBox>("3e7e1dbe-c3a2-41cb-bcc2-e822f0ab1724", 0);
				var bandInGhzNumberbox = userControlListContainer.GetComponentByID<SilverNumberBox>("50826356-31f9-4440-b6db-0dd6a7d4452c", 1);
				var routerTypeTextbox = userControlListContainer.GetComponentByID<SilverTextBox>("b7b6eeb5-7650-4fee-ba3a-8fa8083e9cd9", 1);

				//Assert
				FrameworkUnitTestAssertion.Assert(cableTypeTextbox.IsActive(), $"Fail: 'cableTypeTextbox' does not have focus on it initially.");

				//Act
				cableTypeTextbox.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberbox.IsActive(), $"Fail: 'diameterNumberbox' does not have focus on it after tabbing from the 'cableTypeTextbox'.");

				//Act
				diameterNumberbox.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(routerTypeTextbox.IsActive(), $"Fail: 'routerTypeTextbox' does not have focus on it after tabbing from the 'diameterNumberbox'.");

				//Act
				routerTypeTextbox.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(bandInGhzNumberbox.IsActive(), $"Fail: 'bandInGhzNumberbox' does not have focus on it after tabbing from the 'routerTypeTextbox'.");

				//Act
				bandInGhzNumberbox.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(validationTextbox.IsActive(), $"Fail: 'validationTextbox' does not have focus on it after tabbing from the 'bandInGhzNumberbox'.");

				//Act
				validationTextbox.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(button.IsActive(), $"Fail: Button does not have focus on it after tabbing from the 'validationTextbox'.");

				//Act
				button.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(cableTypeTextbox.IsActive(), $"Fail: 'cableTypeTextbox' does not have focus on it after tabbing from the button.");

				//Observer List container test
				runFlowPage = new RunFlowPage(driver, "9557bc96-8380-11e9-a3a2-902b34bb47a3");
				// The second flow is opened on the same driver, with a new RunFlowPage. The wait
				// lets its startup data flow finish before the repeater is read.
				runFlowPage.WaitUntilSpinnerGone();
				var observeListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("7153e4f0-f31a-4f69-87ed-e82d6dbff74e");
				var questionTextbox = observeListContainer.GetComponentByID<SilverTextBox>("5b0e01bf-b242-45f2-a001-940b3b435e42", 0);
				var firstOptionList = observeListContainer.GetComponentByID<SilverCheckBoxList>("eca787d4-6524-4491-ba9f-6b209061a86c", 0);
				var resetButton = runFlowPage.GetComponentByID<SilverButton>("8c6b706f-09e8-4ac4-b942-4b96843a84ab");

				//Assert
				FrameworkUnitTestAssertion.Assert(observeListContainer.IsLoaded, $"Mixed Type Repeater is loaded on form");
				FrameworkUnitTestAssertion.Assert(questionTextbox.IsDisabled(), $"Fail: 'Question' textbox does not disabled initially.");
				// At load the question box in item 0 is disabled, and the first option list has
				// focus.
				FrameworkUnitTestAssertion.Assert(firstOptionList.IsActive(), $"Fail: 'Option' radio button list does not active on form load");

				//Act
				firstOptionList.Selected = new[] { "1" };
				// Selecting option 1 makes the data flow add a second item, which is looked up at
				// index 1 after the wait. The first list must keep focus after the refresh.
				runFlowPage.WaitUntilSpinnerGone();

				//Assert 
				var questionTextbox2 = observeListContainer.GetComponentByID<SilverTextBox>("5b0e01bf-b242-45f2-a001-940b3b435e42", 1);
				var secondOptionList = observeListContainer.GetComponentByID<SilverCheckBoxList>("eca787d4-6524-4491-ba9f-6b209061a86c", 1);
				FrameworkUnitTestAssertion.Assert(firstOptionList.IsActiveWithWait(), $"Fail: Focus is lost from 'Options' checkboxlist after data flow refreshes list on value change");

				//Act
				firstOptionList.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(secondOptionList.IsActiveWithWait(), $"Fail: Second Options does not have focus on it after tabbing from the First Options.");

				//Act
				secondOptionList.Uncheck(new[] { "1" });
				// Unchecking option 1 in the second list adds a third item. Focus must stay on the
				// second list.
				runFlowPage.WaitUntilSpinnerGone();

				//Assert
				var questionTextbox3 = observeListContainer.GetComponentByID<SilverTextBox>("5b0e01bf-b242-45f2-a001-940b3b435e42", 2);
				var thirdOptionList = observeListContainer.GetComponentByID<SilverCheckBoxList>("eca787d4-6524-4491-ba9f-6b209061a86c", 2);
				FrameworkUnitTestAssertion.Assert(secondOptionList.IsActiveWithWait(), $"Fail: Focus is lost from 'Options' checkboxlist after data flow refreshes list on value change");

				//Act
				secondOptionList.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(thirdOptionList.IsActiveWithWait(), $"Fail: Second Options does not have focus on it after tabbing from the First Options.");

				//Act
				thirdOptionList.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(resetButton.IsActiveWithWait(), $"Fail: Submit button does not have focus on it after tabbing from the Third Options.");

				//Act
				resetButton.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(firstOptionList.IsActiveWithWait(), $"Fail: First Options does not have focus on it after tabbing from the Submit button.");

				//Began state
				resetButton.Click();
			});
		}
		#endregion


		#region KeyTriggerTest
		/// <summary>
		/// Checks key triggers. Typing a letter into a text box in the container moves focus, runs
		/// a validation, runs a data flow or fills a list, depending on the letter. The same is
		/// then done inside a mixed type repeater on the next form, where the letters and their
		/// effects are checked item by item.
		/// </summary>
		[Test]
		public void KeyTriggerTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				var runFlowPage = new RunFlowPage(driver, "d98a2c64-c622-11e8-9e8d-902b34b80ee3");
				var userControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("257294cc-9fa0-458d-825a-e4bb90f3b82e");
				// The count wait comes first, because the item at index 0 may not exist until the
				// container has loaded.
				FrameworkUnitTestAssertion.Assert(userControlListContainer.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), "Fail: User control list container should have 1 count.");
				var cableTypeTextbox = userControlListContainer.GetComponentByID<SilverTextBox>("d285b1da-316f-4188-86ab-60d5078a0780", 0);
				var diskTypeTextbox = userControlListContainer.GetComponentByID<SilverTextBox>("bb5d0325-43ec-423b-9fd9-8e586f773e76", 0);
				var diameterNumberbox = userControlListContainer.GetComponentByID<SilverNumberBox>("de07b99b-73cb-4a74-a591-0864f43d72cb", 0);
				var validationTextbox = runFlowPage.GetComponentByID<SilverTextBox>("6d65aca2-9e5a-433e-9047-2b5d85a73016");
				var labelForTextbox = runFlowPage.GetComponentByID<SilverTextBox>("0f9da5ce-6029-4e58-87e3-1cc30b874085");
				var autoRunButton = runFlowPage.GetComponentByID<SilverEventButton>("89e10b32-67e3-4823-ac2a-9b89a8422388");
				var dropDown = runFlowPage.GetComponentByID<SilverCombo>("e7b4f0dd-5c99-4cc0-a54e-d5cca0efda0f");
				var button = runFlowPage.GetComponentByID<SilverButton>("dc7e4c16-642b-4b54-9b08-9d5ed0d1cc01");

				//Act
				cableTypeTextbox.AppendText("G");

				//Assert
				FrameworkUnitTestAssertion.Assert(button.IsActive(), $"Trigger Type - GoToControl not working. Done button is expected to get focus.");

				//Act
				diskTypeTextbox.AppendText("R");

				//Assert
				FrameworkUnitTestAssertion.Assert(validationTextbox.HasValidationWithMessage("Value should be admin"), $"Trigger Type - RunValidation not working. Fatal validation was expected on 'validationTextbox' but no validation found.");

				//Act
				validationTextbox.Text = "admin";
				// After the outer text box is set to admin, pressing number pad 1 in the diameter
				// box fires a data flow. The flow copies admin into labelForTextbox.
				diameterNumberbox.AppendText(Keys.NumberPad1);

				//Assert
				labelForTextbox.AssertUntilTextMatch("admin", "Textbox value does not update properly via data flow trigger type.");

				//Act
				cableTypeTextbox.AppendText("T");

				//Assert
				FrameworkUnitTestAssertion.Assert(dropDown.IsInList(new[] { "BMW", "Audi", "Ferrari" }), $"Fail : Dropdown list does not update via key trigger type trigger action.");

				//Act
				dropDown.SelectItem("Audi");
				// Selecting a dropdown entry and clicking the button submits. The wait comes
				// before the repeater on the next form is read.
				button.Click();
				runFlowPage.WaitForFormSubmit();

				//Assert
				var updateStatus = runFlowPage.GetComponentByID<SilverButton>("5cdde106-52e1-4a29-8d3a-94e937adf8d1");
				var mixedTypeRepeater = runFlowPage.GetComponentByID<UserControlListContainer>("2511f33c-720c-4d98-b638-f696d57a6348");
				var typeTextboxInsideMTR = mixedTypeRepeater.GetComponentByID<SilverTextBox>("aabbc4fa-33a2-46c2-a3e0-2c5017d3bd7f", 0);
				var diameterNumberBoxInsideMTR = mixedTypeRepeater.GetComponentByID<SilverNumberBox>("52d7abf2-7a7a-4990-9b7a-ef036880b70c", 0);
				var searchBrandEventButtonInsideMTR = mixedTypeRepeater.GetComponentByID<SilverEventButton>("05a2ff51-76c2-4849-8537-65b21eb14c4f", 0);
				var diameterLabelInsideMTR = mixedTypeRepeater.GetComponentByID<SilverLabel>("1a270708-ee54-4746-8906-d3d4328c9a5e", 0);
				// Inside the repeater's first item, appending G moves focus to the diameter box,
				// and V raises the diameter validation. C sets the type label, and D rebuilds the
				// diameter label from the type and the diameter 15.
				var typeLabelInsideMTR = mixedTypeRepeater.GetComponentByID<SilverLabel>("4300d987-bb74-40e1-95cf-6bf188ace0bf", 0);

				//Act
				typeTextboxInsideMTR.AppendText("G");

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInsideMTR.IsActive(), $"Trigger Type - GoToControl not working. DiameterNumberbox is expected to get focus.");

				//Act
				typeTextboxInsideMTR.AppendText("V");

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInsideMTR.HasValidationWithMessage("Value should be less than 10"), $"Trigger Type - RunValidation not working. Fatal validation was expected on numberbox 'diameterNumberbox' but no validation found.");

				//Act
				typeTextboxInsideMTR.AppendText("C");

				//Assert
				typeLabelInsideMTR.AssertUntilTextMatch("Rubber", "Label value does not matched.");

				//Act
				typeTextboxInsideMTR.AppendText("D");

				//Assert
				diameterLabelInsideMTR.AssertUntilTextMatch("Rubber has '15' inch diameter.", "Label value does not matched.");

				//Act
				mixedTypeRepeater = runFlowPage.GetComponentByID<UserControlListContainer>("2511f33c-720c-4d98-b638-f696d57a6348");
				// The repeater is fetched again before its second item is read. The item has
				// different IDs for its type text box, but the same IDs for diameter and button as
				// item 0.
				var typeTextboxInsideMTR1 = mixedTypeRepeater.GetComponentByID<SilverTextBox>("a800814e-ab40-4ef0-b596-6d309af1668c", 1);
				var diskTypeTextboxInsideMTR = mixedTypeRepeater.GetComponentByID<SilverTextBox>("aabbc4fa-33a2-46c2-a3e0-2c5017d3bd7f", 1);
				var diameterNumberBoxInsideMTR1 = mixedTypeRepeater.GetComponentByID<SilverNumberBox>("52d7abf2-7a7a-4990-9b7a-ef036880b70c", 1);
				var searchBrandListEventButton = mixedTypeRepeater.GetComponentByID<SilverEventButton>("05a2ff51-76c2-4849-8537-65b21eb14c4f", 1);
				var diskTypeLabelInsideMTR = mixedTypeRepeater.GetComponentByID<SilverLabel>("f832a7be-840b-4dbf-ba1d-3248827e7026", 1);
				var listTypeLabelInsideMTR = mixedTypeRepeater.GetComponentByID<SilverLabel>("2ded9e69-f3e1-4067-91ff-37a994c03a63", 1);

				//Assert 
				typeTextboxInsideMTR1.AppendText("G");
				// The same four letters are used on the second item, with its own messages. G must
				// move focus to that item's diameter box, not to the first one's.
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInsideMTR1.IsActive(), $"Trigger Type - GoToControl not working. DiameterNumberbox is expected to get focus.");

				//Act
				diskTypeTextboxInsideMTR.AppendText("V");

				//Assert
				FrameworkUnitTestAssertion.Assert(diameterNumberBoxInsideMTR1.HasValidationWithMessage("Disk diameter should be less than 10m"), $"Trigger Type - RunValidation not working. Fatal validation was expected on numberbox 'diameterNumberbox' but no validation found.");

				//Act
				diskTypeTextboxInsideMTR.AppendText("C");

				//Assert
				listTypeLabelInsideMTR.AssertUntilTextMatch("Creta", "Label value does not matched.");

				//Act
				diskTypeTextboxInsideMTR.AppendText("D");

				//Assert
				diskTypeLabelInsideMTR.AssertUntilTextMatch("Grooved discs has '20' inch diameter.", "Label value does not matched.");
			});
		}
		#endregion

		#region DisplayAttributeTest
		/// <summary>
		/// Checks fonts, text styles and border styles on the textbox, number box and label in the
		/// second item of the DataFlowTest flow's first container.
		/// </summary>
		[Test]
		public void DisplayAttributeTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				// Opens the same flow as DataFlowTest. Nothing is edited, so the styles are read
				// in their load state.
				var runFlowPage = new RunFlowPage(driver, "6ae908ce-ac18-11e8-9e88-902b34b80ee3");
				var userControlListContainerWithDataPassToUserControl = runFlowPage.GetComponentByID<UserControlListContainer>("016f2c24-2bd9-405b-bc50-dec43232105d");
				SilverNumberBox bandInGhzNumberBox2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverNumberBox>("9d102769-683a-4f23-8346-910e2ee0a240", 1);
				SilverTextBox routerTypeTextbox2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverTextBox>("f33d6008-d1c2-4e82-86ee-89727302dd83", 1);
				SilverLabel nameLabel2ndUserControl = userControlListContainerWithDataPassToUserControl.GetComponentByID<SilverLabel>("5180fed5-052c-4dc8-9911-85fd441c0a02", 1);
				SilverButton button = runFlowPage.GetComponentByID<SilverButton>("73f5d10e-8dbf-4f5c-8ccd-63a4f873b738");

				//Assert Textbox
				FrameworkUnitTestAssertion.Assert(
					routerTypeTextbox2ndUserControl.HasFontFamily("Arial"),
					"Fail : 'Arial'Font family does not matched on textbox.");
				// The expected values are computed CSS values as a browser reports them. Bold is
				// given as 700 and colours in rgba form, so the text must match that exact form.
				routerTypeTextbox2ndUserControl.AssertTextInputStyle("font-size", "13px", "Font size does not matched.");
				routerTypeTextbox2ndUserControl.AssertTextInputStyle("font-style", "italic", "Font style does not matched.");
				routerTypeTextbox2ndUserControl.AssertTextInputStyle("font-weight", "700", "Font weight does not matched.");
				routerTypeTextbox2ndUserControl.AssertTextInputStyle("text-decoration", "underline", "Text decoration does not matched.");
				routerTypeTextbox2ndUserControl.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

				//Assert Numberbox
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-top-width", "5px", "Border top width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-top-style", "solid", "Border top style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-top-color", "rgba(204, 204, 204, 1)", "Border top color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-right-width", "5px", "Border right width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-right-style", "solid", "Border right style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-right-color", "rgba(204, 204, 204, 1)", "Border right color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-bottom-width", "5px", "Border bottom width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-bottom-style", "solid", "Border bottom style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-bottom-color", "rgba(204, 204, 204, 1)", "Border bottom color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-left-width", "2px", "Border left width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-left-style", "solid", "Border left style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("border-left-color", "rgba(0, 128, 0, 1)", "Border left color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
				bandInGhzNumberBox2ndUserControl.AssertTextInputStyle("background-color", "rgba(122, 237, 199, 1)", "Background color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");

				//Assert Label
				FrameworkUnitTestAssertion.Assert(nameLabel2ndUserControl.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail : updatedLabelByDataFlowOnAutoRun is not visible in 5 second");
				FrameworkUnitTestAssertion.Assert(nameLabel2ndUserControl.HasFontFamily("Arial"), "Fail : 'Arial'Font family does not matched on silver label.");
				nameLabel2ndUserControl.AssertLabelStyle("font-size", "12px", "Font size does not matched.");
				nameLabel2ndUserControl.AssertLabelStyle("font-style", "normal", "Font style does not matched.");
				nameLabel2ndUserControl.AssertLabelStyle("font-weight", "700", "Font weight does not matched.");
				nameLabel2ndUserControl.AssertLabelStyle("color", "rgba(64, 175, 255, 1)", "Color value does not matched.");
			});
		}
		#endregion

		#region SubDialogTest
		/// <summary>
		/// Checks that a sub-dialog opened from a container item shows the item's values and writes
		/// edits back into the item when Done is clicked.
		/// </summary>
		[Test]
		public void SubDialogTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				var runFlowPage = new RunFlowPage(driver, "3e875137-134e-11e9-a390-902b34bb47a3");
				var userControlListContainer = runFlowPage.GetComponentByID<UserControlListContainer>("7153e4f0-f31a-4f69-87ed-e82d6dbff74e");
				// The row shows constant values at load, which the sub-dialog must also show when
				// it opens.
				var accountIdOnFormLoad = userControlListContainer.GetComponentByID<SilverTextBox>("7837d060-39d6-4de1-9145-3fd033315ec7", 0);
				var emailIdOnFormLoad = userControlListContainer.GetComponentByID<SilverTextBox>("9d7c6b9f-14f7-4b84-acd0-8620c86ed451", 0);
				var subDataFlowButtonInside1stUserControl = userControlListContainer.GetComponentByID<SilverSubDataFlowButton>("2659c82d-510d-4a36-8788-1a8e6895aa53", 0);
				var autoRunButton = runFlowPage.GetComponentByID<SilverButton>("de6be0e5-1588-45b7-bdd2-4c7e5b141e41");

				//Assert
				accountIdOnFormLoad.AssertUntilTextMatch("12345", "Fail: Constant value of AccountIdTextbox does not match, Expected:'12345' Actual:'" + accountIdOnFormLoad.Text + "'", TimeSpan.FromSeconds(3));
				emailIdOnFormLoad.AssertUntilTextMatch("abc@mail.example", "Fail: Constant value of EmailAddressTextbox does not match, Expected:'abc@mail.example' Actual:'" + emailIdOnFormLoad.Text + "'", TimeSpan.FromSeconds(3));

				//Act on first user control
				subDataFlowButtonInside1stUserControl.Click();
				// Waits for the dialog to open. Its text boxes and buttons are then looked up on
				// runFlowPage by ID.
				runFlowPage.WaitForFormSubmit();

				//Assert
				var accountIdTextboxOnSubDialogForm = runFlowPage.GetComponentByID<SilverTextBox>("1e036ca0-b77d-445f-a04b-77874ac8b782");
				var emailAddressTextboxOnSubDialogForm = runFlowPage.GetComponentByID<SilverTextBox>("3a76acb3-cf15-4aba-a3dc-a7641b9c3586");
				var cancelButtonOnSubDialogForm = runFlowPage.GetComponentByID<SilverButton>("fce2b1a6-f7f5-45e9-8aed-2e5c1940ff42");
				var doneButtonOnSubDialogForm = runFlowPage.GetComponentByID<SilverButton>("896e37a1-392d-427d-aeca-3ed1854685d2");

				accountIdTextboxOnSubDialogForm.AssertUntilTextMatch("12345", "Fail: AccountIdTextboxOnSubDialogForm value does not match coming from sub dialog flow, Expected:'12345' Actual:'" + accountIdTextboxOnSubDialogForm.Text + "'", TimeSpan.FromSeconds(3));
				emailAddressTextboxOnSubDialogForm.AssertUntilTextMatch("abc@mail.example", "Fail: EmailAddressTextboxOnSubDialogForm value does not match coming from sub dialog flow, Expected:'abc@mail.example' Actual:'" + emailAddressTextboxOnSubDialogForm.Text + "'", TimeSpan.FromSeconds(3));

				// Both fields are changed, and each is confirmed with AssertUntilTextMatch before
				// Done is clicked.
				emailAddressTextboxOnSubDialogForm.Text = "admin@mail.example";
				accountIdTextboxOnSubDialogForm.Text = "abc123";
				emailAddressTextboxOnSubDialogForm.AssertUntilTextMatch("admin@mail.example", "Fail: Constant value of EmailAddressTextboxOnSubDialogForm does not match, Expected:'admin@mail.example' Actual:'" + emailAddressTextboxOnSubDialogForm.Text + "'", TimeSpan.FromSeconds(3));
				accountIdTextboxOnSubDialogForm.AssertUntilTextMatch("abc123", "Fail: Constant value of AccountIdTextboxOnSubDialogForm does not match, Expected:'abc123' Actual:'" + accountIdTextboxOnSubDialogForm.Text + "'", TimeSpan.FromSeconds(3));

				doneButtonOnSubDialogForm.Click();
				// After Done, the same row objects found at load are read again. Each must show
				// the edited email and account ID.
				runFlowPage.WaitForFormSubmit(); 

				emailIdOnFormLoad.AssertUntilTextMatch("admin@mail.example", "Fail: EmailAddressTextbox value does not updated, Expected:'admin@mail.example' Actual:'" + emailIdOnFormLoad.Text + "'", TimeSpan.FromSeconds(3));
				accountIdOnFormLoad.AssertUntilTextMatch("abc123", "Fail: Constant value of AccountIdTextbox does not match, Expected:'abc123' Actual:'" + accountIdOnFormLoad.Text + "'", TimeSpan.FromSeconds(3));
			});
		}
		#endregion

		#region SimpleTypesTest
		/// <summary>
		/// Checks a data repeater whose four rows each hold a different simple type: boolean, date,
		/// number and text. In each row a label shows the value, and both the control and the label
		/// are compared with the expected value.
		/// </summary>
		[Test]
		public void SimpleTypesTest()
		{
			//Arrange
			WebTestRunner.RunTest((driver) =>
			{
				var runFlowPage = new RunFlowPage(driver, "327b1cca-c8b2-11e9-a3b0-902b34bb47a3");
				// The wait comes before the repeater is read, since the rows are only checked for
				// being loaded, not counted.
				runFlowPage.WaitUntilSpinnerGone();
				var dataRepeater = runFlowPage.GetComponentByID<UserControlListContainer>("5a6a7b68-33d8-423d-b9d5-88173b53492e");
				FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Fail: Data repeater with date time type is not loaded on form load");
				// Index 0 holds the checkbox row, 1 the date row, 2 the number row and 3 the text
				// row. Each row's label is read at the same index as its control.
				var checkbox = dataRepeater.GetComponentByID<SilverCheckBox>("05f7a5db-d515-46d4-b8c8-640c053b5081", 0);
				var checboxLabel = dataRepeater.GetComponentByID<SilverLabel>("a3822961-e6e1-4da0-9b67-9d2ce593f887", 0);
				var datePicker = dataRepeater.GetComponentByID<SilverDateTimePicker>("ec939d2f-0b4f-461a-b4bf-6467bb0170d2", 1);
				var dateLabel = dataRepeater.GetComponentByID<SilverLabel>("28073dee-41e1-4b5f-92ba-324c973bf65d", 1);
				var numberbox = dataRepeater.GetComponentByID<SilverNumberBox>("6e20c1a3-e244-4841-a397-23793eb4969e", 2);
				var numberboxLabel = dataRepeater.GetComponentByID<SilverLabel>("04a22675-1541-4fe9-9091-635f1bdb5bb6", 2);
				var textbox = dataRepeater.GetComponentByID<SilverTextBox>("fe9ce06c-57e5-473b-82e5-64534f364067", 3);
				var nameLabel = dataRepeater.GetComponentByID<SilverLabel>("6f6e09ed-c8e6-408e-bca8-d17bae20cff8", 3);

				FrameworkUnitTestAssertion.Assert(checkbox.IsLoaded, "Fail: Checkbox is not loaded on data repeater first row");
				FrameworkUnitTestAssertion.Assert(checboxLabel.IsLoaded, "Fail: Label is not loaded on data repeater first row");
				FrameworkUnitTestAssertion.Assert(datePicker.IsLoaded, "Fail: Datetime picker is not loaded on data repeater second row");
				FrameworkUnitTestAssertion.Assert(dateLabel.IsLoaded, "Fail: Label is not loaded on data repeater second row");
				FrameworkUnitTestAssertion.Assert(numberbox.IsLoaded, "Fail: Numberbox is not loaded on data repeater third row");
				FrameworkUnitTestAssertion.Assert(numberboxLabel.IsLoaded, "Fail: Label is not loaded on data repeater third row");
				FrameworkUnitTestAssertion.Assert(textbox.IsLoaded, "Fail: Textbox is not loaded on data repeater fourth row");
				FrameworkUnitTestAssertion.Assert(nameLabel.IsLoaded, "Fail: Label is not loaded on data repeater fourth row");

				var expectedDateTime = new DateTime(2018, 3, 23);
				FrameworkUnitTestAssertion.Assert(datePicker.DateControl.HasDateTimeValue(expectedDateTime), $"Fail: DateTime value does not matched. Expected DateTime:'{expectedDateTime}' Getting:'{datePicker.DateControl.Value}'");

				String dateLabelValue = dateLabel.Text;
				// The label text is parsed with the en-US culture, so month and day are read in
				// that order. DateTime.Equals then compares the parsed value with the expected one
				// by ticks, so a time other than midnight would fail.
				DateTime returnedLabelDT = System.DateTime.Parse(dateLabelValue, new CultureInfo("en-US"));
				FrameworkUnitTestAssertion.Assert(DateTime.Equals(expectedDateTime, returnedLabelDT),
					$"Fail: DateTime value does not matched on label. Expected DateTime:'{expectedDateTime}' Getting:'{returnedLabelDT}'");

				textbox.AssertUntilTextMatch("Decisions", "Textbox value does not matched");
				nameLabel.AssertUntilTextMatch("Decisions", "Name on label does not matched");

				// The number box is checked through IsIntValueMatched with 12, and its label
				// through a waiting text match on "12".
				FrameworkUnitTestAssertion.Assert(numberbox.IsIntValueMatched(12), "Number-box value does not matched");
				numberboxLabel.AssertUntilTextMatch("12", "Age value on label does not matched");

				FrameworkUnitTestAssertion.Assert(checkbox.Value == true, $"Fail: Checkbox value does not matched, Expected: 'true' but Actual: {checkbox.Value}");
				// The label is compared ignoring case, so "True" or "TRUE" also pass. The checkbox
				// itself must hold true.
				FrameworkUnitTestAssertion.Assert(checboxLabel.Text.Equals("true", StringComparison.OrdinalIgnoreCase), "Fail: IsMarriedValueOnLabel does not matched. Expected: true and Actual: " + checboxLabel.Text);
			});
		}
		#endregion
	}
}
