#if !DEBUG
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Editors
{
	[FrameworkUnitTestCategory("Editors")] 
	[TestFixture]
	public partial class EditorsWebTest
	{
		/// <summary>
		/// This will perform - 
		/// 1. Validation - Checking if selenium configs are available
		/// 2. Setups - Creates the test folder if it does not exist
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			
			// Setup: EditorsWebTest
			var folderOrm = new TorveNor.Data.ORMapper.ORM<Folder>();
			var folder = folderOrm.Fetch("EDITORS-TEST-FOLDER", false, false);
			if (folder == null)
			{
				folder = new Folder()
				{
					EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21",
					FolderID = "EDITORS-TEST-FOLDER",
					EntityName = "Testing Editor",
					FolderBehaviorType = typeof(EditorsTestFolderBehavior).FullName,
				};
				folder.Store();
			}
		}
		
		[Test]
		public void ApprovalChainEditorTest()
		{
			string adminUser = "admin@company.example";
			string users = "All Users";
			string editorName = "ApprovalChainEditor";

			WebTestRunner.RunTest(driver =>
			{
				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					ApprovalLevelsEditor approvalLevels = propDialog.PropertyGrid
						.GetEditorByDataLabel<ApprovalLevelsEditor>(editorName);
					approvalLevels.AddLevel();

					FrameworkUnitTestAssertion.Assert(approvalLevels.CountLevels() == 2,
						$"Fail: Not getting expected level count when adding a level, expected level count as '2' but getting {approvalLevels.CountLevels()}");

					approvalLevels.AddLevel();
					FrameworkUnitTestAssertion.Assert(approvalLevels.CountLevels() == 3,
						$"Fail: Not getting expected level count when adding a level, expected level count as '3' but getting {approvalLevels.CountLevels()}");

					approvalLevels.GetLevel(1).AddAccount(adminUser);

					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(1).HasAccount(adminUser),
						$"Fail: Not getting expected account as assignee for first level, expected assignee as '{adminUser}', but getting {string.Join("|", approvalLevels.GetLevel(1).GetAllItems())}");

					approvalLevels.GetLevel(2).AddGroup(users);

					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(2).HasGroup(users),
						$"Fail: Not getting expected group as assignee for second level, expected assignee as '{users}', but getting {string.Join("|", approvalLevels.GetLevel(2).GetAllItems())}");

					approvalLevels.GetLevel(1).MoveDown();

					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(1).HasGroup(users),
						$"Fail: After moving first level down, not getting expected group as assignee for first level, expected assignee as '{users}', but getting {string.Join("|", approvalLevels.GetLevel(1).GetAllItems())}");
					
					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(2).HasAccount(adminUser),
						$"Fail: After moving second level down, not getting expected account as assignee for second level, expected assignee as '{adminUser}', but getting {string.Join("|", approvalLevels.GetLevel(2).GetAllItems())}");

					approvalLevels.GetLevel(3).Delete();

					FrameworkUnitTestAssertion.Assert(approvalLevels.CountLevels() == 2,
						$"Fail: Not getting expected level count when deleting a level, expected level count as '2' but getting {approvalLevels.CountLevels()}");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					approvalLevels = propDialog.PropertyGrid
						.GetEditorByDataLabel<ApprovalLevelsEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(approvalLevels.CountLevels() == 2,
						$"Fail: Not getting expected level count on approvalChain Editor when editing created entity, expected level count as '2' but getting {approvalLevels.CountLevels()}");
					
					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(1).HasGroup(users),
						$"Fail: Not getting expected group as assignee for first level when editing created entity, expected assignee as '{users}', but getting {string.Join("|", approvalLevels.GetLevel(1).GetAllItems())}");
					
					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(2).HasAccount(adminUser),
						$"Fail: Not getting expected account as assignee for second level when editing created entity, expected assignee as '{adminUser}', but getting {string.Join("|", approvalLevels.GetLevel(2).GetAllItems())}");

					approvalLevels.AddLevel();

					FrameworkUnitTestAssertion.Assert(approvalLevels.CountLevels() == 3,
						$"Fail: Not getting expected level count when adding a level, expected level count as '3' but getting {approvalLevels.CountLevels()}");

					approvalLevels.GetLevel(3).AddAccount(adminUser);

					FrameworkUnitTestAssertion.Assert(approvalLevels.GetLevel(3).HasAccount(adminUser),
						$"Fail: Not getting expected account as assignee for third level when adding it after editing, expected assignee as '{adminUser}', but getting {string.Join("|", approvalLevels.GetLevel(3).GetAllItems())}");

				}
				
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}
		
		[Test]
		public void AssigneeListEditorTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string user = "admin@company.example";
				string userGrp = "Administrators";
				string editorName = "AssigneeListEditor";
				
				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					AssigneeListEditor assigneeListEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AssigneeListEditor>(editorName);
					assigneeListEditor.AddAccount(user);

					FrameworkUnitTestAssertion.Assert(assigneeListEditor.HasAccount(user),
						$"Fail: Not getting expected account as assignee, expected assignee as '{user}', but getting {string.Join("|", assigneeListEditor.AllAccountAssignee())}");

					propDialog.WaitUntilSpinnerGone();
					assigneeListEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AssigneeListEditor>(editorName);
					assigneeListEditor.AddGroup(userGrp);

					FrameworkUnitTestAssertion.Assert(assigneeListEditor.HasGroup(userGrp),
						$"Fail: Not getting expected group as assignee, expected assignee as '{userGrp}', but getting {string.Join("|", assigneeListEditor.AllGroupAssignee())}");

					propDialog.WaitUntilSpinnerGone();
					assigneeListEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AssigneeListEditor>(editorName);
					assigneeListEditor.DeleteAccount(user);

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);
					assigneeListEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AssigneeListEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(assigneeListEditor.HasGroup(userGrp),
						$"Fail: Not getting expected group as assignee for when editing created entity, expected assignee as '{userGrp}', but getting {string.Join("|", assigneeListEditor.AllGroupAssignee())}");

					assigneeListEditor.AddAccount(user);

					FrameworkUnitTestAssertion.Assert(assigneeListEditor.HasAccount(user),
						$"Fail: Not getting expected account as assignee when adding it after editing, expected assignee as '{user}', but getting {string.Join("|", assigneeListEditor.AllAccountAssignee())}");
					
				} finally
				{
					// cleanup
					DeleteCreatedEntity(editorName);
				}
			});
		}
		
		[Test]
		public void AccountsPickerEditorTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string designerUser = "designer@company.example";
				string adminUser = "admin@company.example";
				string editorName = "AccountsPickerEditor";

				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					AccountsPickerEditor accountsPickerEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AccountsPickerEditor>(editorName);

					accountsPickerEditor.AddAccount(designerUser);

					accountsPickerEditor.AssertAddedAccount(new []{designerUser});

					accountsPickerEditor.AddAccount(adminUser);

					accountsPickerEditor.AssertAddedAccount(new []{designerUser, adminUser});

					accountsPickerEditor.RemoveAccount(designerUser);

					accountsPickerEditor.AssertAddedAccountCount(1, 5);

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);
					accountsPickerEditor =
						propDialog.PropertyGrid.GetEditorByDataLabel<AccountsPickerEditor>(editorName);

					accountsPickerEditor.AssertAddedAccount(new[] {adminUser});
					
					accountsPickerEditor.AddAccount(designerUser);

					accountsPickerEditor.AssertAddedAccount(new []{adminUser,designerUser});
				}
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}

		[Test]
		public void BooleanEditorTest()
		{
			string editorName = "BooleanEditor";
			
			WebTestRunner.RunTest(driver =>
			{
				try
				{
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					BoolEditor boolEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<BoolEditor>(editorName);
					boolEditor.Value = true;

					FrameworkUnitTestAssertion.Assert(boolEditor.Value, "Fail: Bool editor's value is not set to true.");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					boolEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<BoolEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(boolEditor.Value, "Fail: Bool editor's value is not set to true when editing created entity.");

					boolEditor.Value = false;

					FrameworkUnitTestAssertion.Assert(!boolEditor.Value, "Fail: Bool editor's value is not set to false, after editing created entity.");
					
				}
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}
		
		[Test]
		public void NullableBooleanEditorTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string editorName = "NullableBooleanEditor";

				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					NullableBoolEditor boolEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<NullableBoolEditor>(editorName);
					boolEditor.Value = true;

					FrameworkUnitTestAssertion.Assert(boolEditor.Value == true, "Fail: Null bool editor's value is not set to true.");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					boolEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<NullableBoolEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(boolEditor.Value == true, "Fail: Null bool editor's value is not set to true when editing created entity.");

					boolEditor.Value = null;

					FrameworkUnitTestAssertion.Assert(boolEditor.Value == null, "Fail: Null bool editor's value is not set to null when setting it to null, after editing created entity.");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);
					boolEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<NullableBoolEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(boolEditor.Value == null, "Fail: Null bool editor's value is not set to null when editing created entity.");

					boolEditor.Value = false;

					FrameworkUnitTestAssertion.Assert(boolEditor.Value == false, "Fail: Null bool editor's value is not set to false when setting it to false, after editing created entity.");
				}

				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
				
			});
		}

		[Test]
		public void CalendarEditorTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string editorName = "CalendarEditor";
				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					var calendarEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<CalendarEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(calendarEditor.HasDate(DateTime.Now), $"Fail: Current date is not selected on calendar editor, expected selected date as '{DateTime.Now}' but getting '{calendarEditor.Value}'.");

					var date = new DateTime(1995, 6, 12);
					calendarEditor.Value = date;

					FrameworkUnitTestAssertion.Assert(calendarEditor.HasDate(date), $"Fail: Correct date is not selected on calendar editor after selecting it, expected selected date as '{date}' but getting '{calendarEditor.Value}'.");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);
					
					calendarEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<CalendarEditor>(editorName);

					FrameworkUnitTestAssertion.Assert(calendarEditor.HasDate(date), $"Fail: Correct date is not selected on calendar editor when editing created entity, expected selected date as '{date}' but getting '{calendarEditor.Value}'.");

					date = new DateTime(2018, 2, 2);
					calendarEditor.Value = date;

					FrameworkUnitTestAssertion.Assert(calendarEditor.HasDate(date), $"Fail: Correct date is not selected on calendar editor when selecting after editing created entity, expected selected date as '{date}' but getting '{calendarEditor.Value}'.");
				}
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}
		
		[Test]
		public void CheckListEditorTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string editorName = "CheckListEditor";

				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");
					
					var checkListEditor = propDialog.PropertyGrid.GetEditorByDataLabel<CheckListEditor>(editorName);
					string[] items = {"Dalrovel", "Decisions"};

					checkListEditor.ToggleSelectionOfItem(items);
					checkListEditor.AssertSelectedItems(items, null);
					
					string[] items2 = {"Dalrovel"};
					checkListEditor.ToggleSelectionOfItem(items2);
					checkListEditor.AssertDeselectedItems(items2, null);
					
					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					checkListEditor = propDialog.PropertyGrid.GetEditorByDataLabel<CheckListEditor>(editorName);
					checkListEditor.AssertSelectedItems(new [] {"Decisions"},
						$"Fail: Selected item is not selected on checkList editor when editing created entity");
					
					items = new [] {"India"};
					checkListEditor.ToggleSelectionOfItem(items);
					checkListEditor.AssertSelectedItems(items, null);
				}
				
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}


		[Test]
		public void CheckListEditorWithSearchBoxTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				string editorName = "CheckListEditor";

				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");

					var checkListEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<CheckListEditor>("CheckListEditorWithSearchBox");

					FrameworkUnitTestAssertion.Assert(checkListEditor.AllItemsCount == 32,
						$"Fail: Not getting expect count of items on checkListEditor expected '32' getting '{checkListEditor.AllItemsCount}'.");

					// Enter text and perform search action.
					checkListEditor.Search.Text = "ar";
					checkListEditor.Search.Submit();

					FrameworkUnitTestAssertion.Assert(checkListEditor.AllItemsCount == 11,
						$"Fail: Not getting expect count of items on checkListEditor after searching with 'ar' expected '11' getting '{checkListEditor.AllItemsCount}'.");

					// Select single item from the search list
					checkListEditor.ToggleSelectionOfItem(new[] {"Uttar Pradesh"});
					checkListEditor.AssertSelectedItems(new[] {"Uttar Pradesh"}, null);
					
					FrameworkUnitTestAssertion.Assert(checkListEditor.Search.Text == "ar",
						$"Fail: Not getting expected search text inside search box when selecting any item from search result on check list editor, expected 'ar' getting '{checkListEditor.Search.Text}' ");

					// Select multiple item from the search list
					checkListEditor.ToggleSelectionOfItem(new [] {"Maharashtra","Karnataka", "Bihar"});
					checkListEditor.AssertSelectedItems(new[] {"Uttar Pradesh","Maharashtra","Karnataka","Bihar"}, "Fail: Not getting expected items as selected when selecting item after search.");
					
					// De-Select item from the search list
					checkListEditor.ToggleSelectionOfItem(new[] {"Karnataka"});
					checkListEditor.AssertDeselectedItems(new string []{"Karnataka"}, "Fail: Not getting expected item as deselected when de-selecting item after search.");
					
					// Remove the searched text from the search box
					checkListEditor.Search.Remove();
					FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(checkListEditor.Search.Text),
						$"Fail: Not getting expected search text inside search box when clearing search text on check list editor, expected null or empty but getting '{checkListEditor.Search.Text}' ");
					FrameworkUnitTestAssertion.Assert(checkListEditor.AllItemsCount == 32,
						$"Fail: Not getting expect count of items on checkListEditor after removing search text expected '32' getting '{checkListEditor.AllItemsCount}'.");
					checkListEditor.ToggleSelectionOfItem(new[] {"Punjab"});
					checkListEditor.AssertSelectedItems(new[] {"Uttar Pradesh","Maharashtra","Punjab","Bihar"}, "Fail: Not getting expected item as selected after removing search text.");
					
					
					var checkListEditor2 = propDialog.PropertyGrid
						.GetEditorByDataLabel<CheckListEditor>("CheckListEditor");

					FrameworkUnitTestAssertion.Assert(checkListEditor2.AllItemsCount == 3,
						$"Fail: Not getting expect count of items on checkListEditor expected '3' getting '{checkListEditor2.AllItemsCount}'.");
					
					checkListEditor2.SelectDeselectAll();
					checkListEditor2.AssertSelectedItems(new[] {"Decisions","Dalrovel","India"}, "Fail: Not getting expected items as selected after clicking on 'Select/Deselect All'");
				
				
				
					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					checkListEditor = propDialog.PropertyGrid
						.GetEditorByDataLabel<CheckListEditor>("CheckListEditorWithSearchBox");
					FrameworkUnitTestAssertion.Assert(checkListEditor.AllItemsCount == 32,
						$"Fail: Not getting expect count of items on checkListEditor when editing created entity expected '32' getting '{checkListEditor.AllItemsCount}'.");
					checkListEditor.AssertSelectedItems(new[] {"Uttar Pradesh","Maharashtra","Punjab","Bihar"}, "Fail: Not getting expected items as selected after opening it again via edit action.");
					
					checkListEditor2 = propDialog.PropertyGrid
						.GetEditorByDataLabel<CheckListEditor>("CheckListEditor");
					FrameworkUnitTestAssertion.Assert(checkListEditor2.AllItemsCount == 3,
						$"Fail: Not getting expect count of items on checkListEditor expected '3' getting '{checkListEditor2.AllItemsCount}'.");
					checkListEditor2.AssertSelectedItems(new[] {"Decisions","Dalrovel","India"}, "Fail: Not getting expected items as selected after clicking on 'Select/Deselect All'");
					checkListEditor2.SelectDeselectAll();
					checkListEditor2.AssertSelectedItemCount(0, "Fail: All items are not get de-selected after clicking on 'Select/Deselect All' button.", 5);
				
					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);

					checkListEditor2 = propDialog.PropertyGrid
						.GetEditorByDataLabel<CheckListEditor>("CheckListEditor");
					FrameworkUnitTestAssertion.Assert(checkListEditor2.AllItemsCount == 3,
						$"Fail: Not getting expect count of items on checkListEditor expected '3' getting '{checkListEditor2.AllItemsCount}'.");
					checkListEditor2.AssertSelectedItemCount(0, "Fail: All items are not de-selected when editing created entity.", 5);
					propDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(propDialog.PropertyGrid.IsPropertyGridClosed(),
                            "Fail: After submitting value on EditorDialog, EditorDialog does not get closed");

					
				}
				
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}
		
		[Test]
		public void EnumPickerEditorTest()
		{	
			WebTestRunner.RunTest(driver =>
			{
				string editorName = "EnumPickerEditor";
				try
				{
					// ui testing
					PropertyGridDialog propDialog = OpenEditorTestDialog(driver, out HomePage homePage, editorName, "admin@company.example",
						"admin");
					
					var enumPicker = propDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("EnumPickerEditorForFolderPick");
					enumPicker.ClickOnDropDownButton();
					enumPicker.AssertListItemsCount(10, "Fail: Not getting expect count of items on list when clicking on arrow icon of combo editor", 5);
					enumPicker.SelectItem("DefaultExpand");
					
					string text = enumPicker.Text;
					FrameworkUnitTestAssertion.Assert(text == "DefaultExpand", $"Fail: Not getting expected item as selected, expected selected item as 'DefaultExpand' but getting '{text}'");

					propDialog = SaveAndEditCreatedEntity(driver, propDialog, homePage, editorName);
					
					enumPicker = propDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("EnumPickerEditorForFolderPick");
					text = enumPicker.Text;
					
					FrameworkUnitTestAssertion.Assert(text == "DefaultExpand", $"Fail: Not getting expected item as selected when editing created entity, expected selected item as 'DefaultExpand' but getting '{text}'");
				
				}
				// cleanup
				finally
				{
					DeleteCreatedEntity(editorName);
				}
			});
		}

	}
}
#endif
