/*
 * Controls how test-case folders behave: they inherit parent permissions, stay out of the tree
 * view, and cannot be renamed, made root or marked as favorites. They carry TestCase extension
 * data. The folder's display name is built from the test case number, its HTML description from
 * the extension fields, and its action list from the current state. The actions edit through
 * EditTestCaseData and EditTestCase, run flows, create tasks in the folder set in
 * TestManagerSettings, and delete via TestCaseService. They also switch the state among Active,
 * Not Active and Blocked; each switch reloads the folder and saves it.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace Decisions.TestManager.Service
{
    public class TestCaseFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// These three strings are the only values this class writes to Folder.State, and the
        /// action list compares against them exactly.
        /// </summary>
        public static string ACTIVE_STATUS = "Active";
        public static string NO_ACTIVE_STATUS = "Not Active";
        public static string BLOCKED_STATUS = "Blocked";

        public override FolderPermissionBehavior PermissionBehavior
        {
            get
            {
                return FolderPermissionBehavior.InheritParent;
            }
        }

        public override bool CanChangeNameAndDescription()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool? ShowInTreeView()
        {
            return false;
        }

        public override bool? ShowBrowseView()
        {
            return true;
        }

        public override bool CanBeFavorites
        {
            get
            {
                return false;
            }
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof(TestCase);
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Test Case";
        }

        /// <summary>
        /// Makes sure the extension has a number, then prefixes the name with it in brackets.
        /// Example: with number N and currentName "Login", the result is "[N] Login". Passing "[N]
        /// Login" again returns it unchanged because it already starts with "[N]". An empty or null
        /// name yields just N, without brackets.
        /// </summary>
        public override string GetFolderEntityName(Folder f, string currentName)
        {
            TestCase testCaseExtension = f.GetExtensionData<TestCase>();
            testCaseExtension.SetupTestCaseNumber();
            if (string.IsNullOrEmpty(currentName))
                return testCaseExtension.TestCaseNumber;
            else
            {
                string numberName = string.Format("[{0}]", testCaseExtension.TestCaseNumber);
                if (!currentName.StartsWith(numberName))
                    return string.Format("{0} {1}", numberName, currentName);
                else
                    return currentName;
            }

        }
        /// <summary>
        /// A test case starts in the Active state as soon as this behavior is assigned.
        /// </summary>
        public override void OnBehaviorAssigned(Folder f)
        {
            base.OnBehaviorAssigned(f);
            f.State = ACTIVE_STATUS;
        }

        /// <summary>
        /// When there is no previous state, the base state-change handling is skipped; every other
        /// change goes through it.
        /// </summary>
        public override void OnStateChange(Folder f, string oldState, string newState)
        {
            if (oldState != null)
                base.OnStateChange(f, oldState, newState);
        }
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // The configured task creation folder is passed to the Create Task flow under the name
            // TaskCreationFolder.
            TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
            string taskFolder = settings.TaskCreationFolder;

            // The base actions come first and the test-case actions are appended after them.
            BaseActionType[] standardActions = base.GetFolderActions(folder, proposedActions, types);
            List<BaseActionType> actions = new List<BaseActionType>(standardActions);
            // The edit form is prefilled from this folder and its extension data, and EditTestCase
            // receives the submitted object.
            actions.Add(new EditObjectAction(typeof(EditTestCaseData), "Edit Test Case", "Edit Test Case", null, "Edit TestCase", new EditTestCaseData(folder, folder.GetExtensionData<TestCase>()), EditTestCase));
            // Both flows receive the folder ID as TestCaseId; the flow IDs are fixed in code.
            actions.Add(new RunFlowWithDataAction("Run Test Case", null, null, "48b9dabf-2c2d-41d1-b021-fc8bba058404", new DataPair[] { new DataPair("TestCaseId", folder.FolderID)}, false));
            actions.Add(new RunFlowWithDataAction("Create Task", null, null, "05ac75df-3836-4dbd-acdb-e104f0bb17c8", new DataPair[] { new DataPair("TestCaseId", folder.FolderID), new DataPair("TaskCreationFolder", taskFolder)}, false));
            // Deletion asks for confirmation first, then hands off to
            // TestCaseService.DeleteTestCaseAndRelatedEntities.
            actions.Add(new YesNoAction("Delete TestCase", "Deletes Folder", new InvokeServiceMethod(TestCaseService.Instance.DeleteTestCaseAndRelatedEntities), "Delete Folder", "Are you sure you want to delete this Test Case, its Test Executions and Linked Test Cases?"));

            // Each state offers moves to the other two. Active or a blank state gives Set Inactive
            // and Set Blocked, and Not Active gives Set Active and Set Blocked. Anything else,
            // including Blocked, gives Set Active and Set Inactive.
            if (folder.State == ACTIVE_STATUS || string.IsNullOrWhiteSpace(folder.State))
            {
                actions.Add(new SimpleAction("Set Inactive", null, new InvokeServiceMethod(SetInactive)));
                actions.Add(new SimpleAction("Set Blocked", null, new InvokeServiceMethod(SetBlocked)));
            }
            else if (folder.State == NO_ACTIVE_STATUS || string.IsNullOrWhiteSpace(folder.State))
            {
                actions.Add(new SimpleAction("Set Active", null, new InvokeServiceMethod(SetActive)));
                actions.Add(new SimpleAction("Set Blocked", null, new InvokeServiceMethod(SetBlocked)));
            }
            else
            {
                actions.Add(new SimpleAction("Set Active", null, new InvokeServiceMethod(SetActive)));
                actions.Add(new SimpleAction("Set Inactive", null, new InvokeServiceMethod(SetInactive)));
            }
            return actions.ToArray();
        }
        /// <summary>
        /// Each state setter loads the folder by entityid, overwrites State and saves it through
        /// FolderService; SetInactive and SetBlocked follow the same pattern.
        /// </summary>
        private void SetActive(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            folder.State = ACTIVE_STATUS;
            FolderService.Instance.Save(usercontext, folder);
        }

        private void SetInactive(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            folder.State = NO_ACTIVE_STATUS;
            FolderService.Instance.Save(usercontext, folder);
        }
        private void SetBlocked(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            folder.State = BLOCKED_STATUS;
            FolderService.Instance.Save(usercontext, folder);
        }
        /// <summary>
        /// Saves in two steps. The name and requirements are saved on the folder itself first. The
        /// extension fields are then read from the same folder object, updated, and saved through
        /// SaveFolderWithData. Priority goes back as the enum member's name, the form the
        /// EditTestCaseData constructor parses.
        /// </summary>
        private void EditTestCase(AbstractUserContext userContext, object obj)
        {
            EditTestCaseData data = (EditTestCaseData)obj;
            Folder folder = TestCaseService.Instance.GetByID(userContext, data.InFolderID);
            folder.EntityName = data.TestCaseName;
            folder.EntityDescription = data.Requirements;
            TestCaseService.Instance.Save(userContext, folder);

            TestCase testData = folder.GetExtensionData<TestCase>();
            testData.PreConditionsAndSetup = data.PreConditionsAndSetup;
            testData.Priority = Enum.GetName(typeof(TestCasePriority), data.Priority);
            testData.TestCaseSteps = data.TestSteps;
            testData.ExpectedResults = data.ExpectedResults;
            TestCaseService.Instance.SaveFolderWithData(userContext, folder.FolderID, testData);
        }

        /// <summary>
        /// Ignores currentDescription and forHeader and always returns the same HTML document, with
        /// the field summary wrapped in one paragraph.
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            StringBuilder str = new StringBuilder();
            str.Append("<html><body><p>");
            str.Append(BuildTestCaseDataDescription(f));
            str.Append("</p></body></html>");
            return str.ToString();
        }
        /// <summary>
        /// Keeps any base pages and appends the test case view page, which is allowed in default,
        /// inline and modal display.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> pages = new List<ViewPageData>();
            if (base.GetViewPages(folder) != null)
            {
                pages.AddRange(base.GetViewPages(folder));
            }
            pages.Add(new SilverlightPortalPage("Test Case View", -2, null, "7bd6cc2e-d9b8-445a-a48d-d324bd637baf") {DisplayType = new DisplayType[] { DisplayType.Default, DisplayType.Inline, DisplayType.Modal } }); // Test Case default View                
            return pages.ToArray();
        }
        /// <summary>
        /// Adds the folder's name as FolderName on top of the base view data.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            var dataPairs = new List<DataPair>(base.GetAdditionalFolderViewData(f));
            dataPairs.AddRange(
                new[] {
                    new DataPair("FolderName", f.EntityName)
                }
            );
            return dataPairs.ToArray();
        }

        /// <summary>
        /// Build test case data description
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private string BuildTestCaseDataDescription(Folder f)
        {

            // Every stored value is HTML-encoded before insertion, and the rich-text fields are
            // first passed through StringUtils.HtmlToAscii, so no stored value is inserted as raw
            // markup.
            TestCase testcase = f.GetExtensionData<TestCase>();
            StringBuilder entityDescription = new StringBuilder();
            // Number and name are always listed; the remaining fields are listed only when
            // non-empty.
            entityDescription.Append(BuildEntityDescription("Test Case Number", WebUtility.HtmlEncode(testcase.TestCaseNumber)));
            entityDescription.Append("<br>");
            entityDescription.Append(BuildEntityDescription("Name", WebUtility.HtmlEncode(f.EntityName)));
            entityDescription.Append("<br>");
            if (!string.IsNullOrEmpty(f.EntityDescription))
            {
                entityDescription.Append(BuildEntityDescription("Requirements", WebUtility.HtmlEncode(StringUtils.HtmlToAscii(f.EntityDescription))));
                entityDescription.Append("<br>");
            }
            if (!string.IsNullOrEmpty(testcase.PreConditionsAndSetup))
            {
                entityDescription.Append(BuildEntityDescription("PreConditions and Setup", WebUtility.HtmlEncode(StringUtils.HtmlToAscii(testcase.PreConditionsAndSetup))));
                entityDescription.Append("<br>");
            }
            if (!string.IsNullOrEmpty(testcase.Priority))
            {
                entityDescription.Append(BuildEntityDescription("Priority", WebUtility.HtmlEncode(testcase.Priority)));
                entityDescription.Append("<br>");
            }
            if (!string.IsNullOrEmpty(testcase.TestCaseSteps))
            {
                // Steps and expected results get an extra break before them, leaving a blank line
                // between them and the fields above.
                entityDescription.Append("<br>");
                entityDescription.Append(BuildEntityDescription("Steps", WebUtility.HtmlEncode(StringUtils.HtmlToAscii(testcase.TestCaseSteps))));
                entityDescription.Append("<br>");
            }
            if (!string.IsNullOrEmpty(testcase.ExpectedResults))
            {
                entityDescription.Append("<br>");
                entityDescription.Append(BuildEntityDescription("Expected Results", WebUtility.HtmlEncode(StringUtils.HtmlToAscii(testcase.ExpectedResults))));
                entityDescription.Append("<br>");
            }
            return entityDescription.ToString();
        }

        /// <summary>
        /// Renders the title in bold followed by the description; for example, "Priority" and
        /// "Medium" give &lt;span style="font-weight:bold"&gt;Priority: &lt;/span&gt;Medium. The
        /// description is inserted as given, so callers encode it first.
        /// </summary>
        private string BuildEntityDescription(string title, object description)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendFormat("<span style=\"font-weight:bold\">{0}: </span>{1}",
                title, description);
            return strBuilder.ToString();
        }
    }
}
