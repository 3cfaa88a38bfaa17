/*
 * Folder behavior that makes a folder a test set and builds its action menu. GetFolderActions
 * filters the platform's proposed actions and adds dialogs whose callbacks are the private
 * handlers here. These handlers bulk-add test cases as child folders, link existing test cases
 * through TestCaseLink records, and create test sessions. Sessions are created under the
 * TestSessionDefaultFolder from the module settings, so each session path throws a
 * BusinessRuleException when that setting is empty. Creating a session from the set copies its
 * test cases and links into new TestExecution records.
 */
namespace Decisions.TestManager.Service
{
using System;
using System.Collections.Generic;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.Utilities;

public class TestSet : DefaultFolderBehavior
{
	private void AddTestCases(AbstractUserContext usercontext, string entityid, string answer)
	{
		// Splitting on both '\n' and '\r' with RemoveEmptyEntries handles Windows line endings:
		// "A\r\nB\n\n" yields just "A" and "B". Lines holding only spaces are kept and become
		// folders.
		string[] names = answer.Split(new char[] { '\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);
		foreach (string name in names)
		{
			string id = FolderService.Instance.CreateSubFolder(usercontext, null, name, typeof(TestCaseFolderBehavior).FullName, entityid);
            this.NotificationTestCaseCreated(usercontext, entityid, id);
		}
	}

	private void LinkTestCase(AbstractUserContext usercontext, string entityid, string answer)
	{
		ORM<TestCaseLink> orm = new ORM<TestCaseLink>();
		TestCaseLink caseLink = new TestCaseLink();
		caseLink.EntityFolderID = entityid;
		// Setting LinkedTestCase runs its setter, which fetches the selected folder and names the
		// link after it. EntityFolderID ties the link to this set so that session creation can
		// find it later.
		caseLink.LinkedTestCase = answer;
		orm.Store(caseLink);
	}

	private void CreateTestSessionFromSet(AbstractUserContext usercontext, string entityid, TitleAndDescription answer)
	{
		TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
        // The check runs before any folder is created, so a missing setting leaves nothing
        // half-made.
        if (string.IsNullOrEmpty(settings.TestSessionDefaultFolder))
            throw new TorveNor.BusinessRuleException("Default Folder Not Selected For Test Sessions");
		string id = FolderService.Instance.CreateSubFolder(usercontext, null, answer.Title, typeof(TestSession).FullName, settings.TestSessionDefaultFolder);

		// The session folder is re-fetched and stored again only to save the description, because
		// the CreateSubFolder call here passes just the title.
		ORM<Folder> folderOrm = new ORM<Folder>();
		Folder folder = folderOrm.Fetch(id);
		folder.EntityDescription = answer.Description;
		folderOrm.Store(folder);
		
		ORM<TestExecution> executionOrm = new ORM<TestExecution>();
        // Only direct children of the set are matched, and only those with the test case behavior
        // get an execution. Each execution's folder is the new session.
        var testCases = folderOrm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, entityid));
        foreach(var test in testCases)
        {
            if (test.GetFolderBehavior() is TestCaseFolderBehavior)
            {
                TestExecution newTestExecution = new TestExecution();
                newTestExecution.EntityFolderID = id; 
                newTestExecution.TestCaseId = test.FolderID; 
                executionOrm.Store(newTestExecution);
            }
        }
        // Linked test cases are added after the contained ones, one execution per link pointing at
        // the linked ID. A test case that is both contained and linked therefore gets two
        // executions.
        ORM<TestCaseLink> linksOrm = new ORM<TestCaseLink>();
        var links = linksOrm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, entityid));
        if(links != null)
        {
            foreach (var link in links)
            {
                TestExecution newTestExecution = new TestExecution();
                newTestExecution.EntityFolderID = id;
                newTestExecution.TestCaseId = link.LinkedTestCase;
                executionOrm.Store(newTestExecution);
            }
        }
	}

	private void StartEmptyTestSession(AbstractUserContext usercontext, string entityid, string answer)
	{
		TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
        if (string.IsNullOrEmpty(settings.TestSessionDefaultFolder))
            throw new TorveNor.BusinessRuleException("Default Folder Not Selected For Test Sessions");
        string id = FolderService.Instance.CreateSubFolder(usercontext, null, answer, typeof(TestSession).FullName, settings.TestSessionDefaultFolder);
	}

	public void CreateTestCaseWithObject(AbstractUserContext context, object obj)
	{
		// The object comes from the Create Test Case edit dialog; any other type throws
		// InvalidCastException.
		var data = (EditTestCaseData)obj;
		
 		// Requirements is sent as the description, and the priority enum is turned into its name.
 		// For example, TestCasePriority.High (1) becomes "High".
 		string newTestCaseID = TestCaseService.Instance.CreateTestCaseWithExpectedResults(context,
			data.InFolderID, 
			data.TestCaseName, 
			data.Requirements,
			data.PreConditionsAndSetup, 
			Enum.GetName(typeof(TestCasePriority), data.Priority),
			data.TestSteps,
			data.ExpectedResults);
		// The new folder is fetched to learn its parent ID, which the notification needs.
		var newTestCase = FolderService.Instance.GetByID(context, newTestCaseID);
        this.NotificationTestCaseCreated(context, newTestCase.EntityFolderID, newTestCaseID);
	}

    private void NotificationTestCaseCreated(AbstractUserContext context, string parentFolderID, string testCaseID)
    {
        var testCaseData = FolderService.Instance.GetByID(context, testCaseID);
        var notificationType = NotificationService.Instance.GetNotificationTypeByName(context, "Test Case Created");
        // If no notification type named "Test Case Created" exists, creation proceeds silently
        // with no notification.
        if (notificationType != null)
        {
            NotificationMessage msg = new NotificationMessage();
            msg.Subject = "New TestCase : " + testCaseData.EntityName + " has been created";
            msg.FolderPath = testCaseData.FullPath;
            NotificationService.Instance.QueueNotification(context, notificationType.NotificationTypeID, testCaseID, parentFolderID, msg);
        }
    }

	public override bool CanBeSetByUser()
	{
		return true;
	}

	public override bool? CanBeRootFolder()
	{
		return true;
	}

	public override bool CanBeUnset()
	{
		return false;
	}
	
	public override bool RecordStateChange
	{
		get
		{
			return true;
		}
	}
	
	public override string GetFolderShortTypeName(Folder f)
	{
		return "Test Set";
	}
	
	public override string FolderBehaviorName
	{
		get
		{
			return "Test Set";
		}
	}

	public override Type GetFolderExtensionDataType()
	{
		return typeof(TestSetData);
	}
	
	public override ViewPageData[] GetViewPages(Folder folder)
	{
		var viewPages = new List<ViewPageData>();
		if (base.GetViewPages(folder) != null)
			viewPages.AddRange(base.GetViewPages(folder));

		viewPages.Add(new SilverlightPortalPage("Test Set View", -2, null, "8cbef0ef-f903-4dfc-a4d7-100d403365df"){ DisplayType = new DisplayType[] { DisplayType.Edit, DisplayType.Create, DisplayType.Drill } });
		return viewPages.ToArray();

	}

	public override DataPair[] GetAdditionalFolderViewData(Folder f)
	{
		List<DataPair> pairs = new List<DataPair>(base.GetAdditionalFolderViewData(f));
		pairs.AddRange(new DataPair[] 
		{
			new DataPair("FolderName", f.EntityName), 
		});

		return pairs.ToArray();
	}

	public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
	{
		TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
        // This check runs whenever the action list is built, so an unset default session folder
        // makes the whole menu throw, not just the session actions.
        if (string.IsNullOrEmpty(settings.TestSessionDefaultFolder))
            throw new TorveNor.BusinessRuleException("Please select a Default Test session Folder in Test Manager Settings");
		List<BaseActionType> actions = new List<BaseActionType>();
		
		foreach (BaseActionType action in proposedActions)
		{
			if (action.Category == "Manage")
			{
				actions.Add(action);
			}
		}

		actions.Add(new EditObjectAction(typeof(EditTestCaseData), "Create Test Case", "Create a new test case", null, "Add TestCase", 
			new EditTestCaseData(folder.FolderID), 
			new SetValueDelegate(this.CreateTestCaseWithObject)) {
			ActionAddsType = typeof(TestCase)
		});

		foreach (BaseActionType action in proposedActions)
		{
			if (action.Category == "Add")
			{
				if (action.Name.Contains("ToDo") || action.Name == "Comment" || action.Name == "Document")
				{
					actions.Add(action);
				}
			}
		}

		// Builds a unique default session name when the menu is built. It starts with the long
		// date, then tries "-1", "-2" and so on while a folder with that name exists under the
		// session folder. If the date and date-1 are both taken, the name becomes date-2.
		var defaultName = DateUtilities.Now().ToLongDateString();
		var name = defaultName;
		int i = 1;
		while (FolderService.Instance.ExistsFolderByParentIDAndName(UserContextHolder.GetCurrent(), settings.TestSessionDefaultFolder, name))
		{
			name = defaultName + "-" + i;
			i++;
		}
		
		TitleAndDescription defaults = new TitleAndDescription(name, null);
		actions.Add(new GetTitleAndDescriptionAction("From Test Set", "", "Create Test Session", this.CreateTestSessionFromSet, "Test Session Name And Description", "Name", defaults));
		actions.Add(new GetStringAction("Empty Test Session", "", "Create Test Session", this.StartEmptyTestSession, "Test Session", "Test Session Name", name, GetTextType.SingleLine));

		// Refreshing the folder scope makes the new child test cases appear right away.
		actions.Add(new GetStringAction("Add Test Cases", "Adds more than one test case", null, this.AddTestCases, "Add Test Case", "One Test Case Per Line", null, GetTextType.MultipleLines) { RefreshScope = ActionRefreshScope.Folder});
		actions.Add(new SelectFolderAction("Link Test Case", "Links a test case to current test set", null, new string[] { typeof(TestCase).FullName}, null, this.LinkTestCase) { FolderVisibility = PickerFolderVisibility.FullDescendants } );

		// The service's LinkMultipleTestCases is bound directly as the callback, so the picked
		// test case IDs go straight to the service.
		actions.Add(new SelectMultipleEntityAction("Link Multiple Test Cases", "Links Multiple Test Cases To A Test Set", null, new[] { new EntityTypeInfo() { EntityTypeName = typeof(Folder).FullName, ExtensionTypeName = typeof(TestCase).FullName } }, null, null, TestCaseService.Instance.LinkMultipleTestCases) { Title = "Pick Test Case", FolderVisibility = PickerFolderVisibility.FullDescendants});
		return actions.ToArray();
	}
}
}
