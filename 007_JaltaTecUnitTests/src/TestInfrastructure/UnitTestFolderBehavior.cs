/*
 * Gives the unit-test folder its actions, default page, view pages and reports, and creates that
 * folder on startup if it is absent. GetFolderActions offers a multi-select of test names from
 * GetUnitTestNames and passes the checked names to RunTests. RunTests finds the same two sets of
 * types again, IUnitTest implementers and TestFixture classes, and runs each checked one through
 * the matching UnitTestController runner. The Break on Assertion action flips a static controller
 * flag. The action is built from the flag's value at the moment the actions are requested, so the
 * folder must be refreshed to see the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.TestInfrastructure
{
    public class UnitTestFolderBehavior: DefaultFolderBehavior, IInitializable
    {
        /// <summary>
        /// Ignores proposedActions and types and returns only the four actions built here, in a
        /// fixed order.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> retList = new List<BaseActionType>();
            // No test is checked at first, because the selected-values array is empty. Folder
            // refresh scope reloads the folder once the chosen tests have run.
            retList.Add(new AddStringMultiSelectionAction("Run Unit Tests", null, null, new InvokeServiceParamMethod<string[]>(RunTests), MakeMultiSelectionType.Checkbox, "Run Tests", "Tests Names", new string[] { }, GetUnitTestNames()) { RefreshScope = ActionRefreshScope.Folder });
            // Runs the whole suite through UnitTestController with fixed arguments, then refreshes
            // the folder.
            retList.Add(new SimpleAction("Run All Tests", null, () => UnitTestController.RunUnitTests(false, null, 0, true, true, null)) { RefreshScope = ActionRefreshScope.Folder });
            // Debugger.Launch asks to attach a debugger to the running process, so breakpoints and
            // Break on Assertion can take effect.
            retList.Add(new SimpleAction("Start Debugger", "Debugger", () => System.Diagnostics.Debugger.Launch()) { DisplayType = ActionDisplayType.Regular }); 
            // switch options for "Break on Assertion"
            retList.Add(
                UnitTestController.BreakOnAssertion ? 
                new SimpleAction("Break on Assertion", "Debugger", () => UnitTestController.BreakOnAssertion = false) { DisplayType = ActionDisplayType.Regular }
                : new SimpleAction("Break on Assertion", "Debugger", () => UnitTestController.BreakOnAssertion = true) { DisplayType = ActionDisplayType.Regular });            
            return retList.ToArray();
        }

        /// <summary>
        /// Duplicates are kept. A type found by both searches, or two types with the same short
        /// name in different namespaces, appear more than once.
        /// </summary>
        private string[] GetUnitTestNames()
        {
            List<string> retStr = new List<string>();
            retStr.AddRange(
                TypeUtilities.FindAllPublicTypes(typeof (IUnitTest), true).Select
                    (s => s.Name));
            retStr.AddRange(
                TypeUtilities.FindAllPublicTypeWithAttribute(typeof (TestFixtureAttribute))
                    .Select(s => s.Name));
            // Sorted with the default string comparer, so the checkbox list is alphabetical.
            return retStr.OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Matching is by short type name only. A checked name runs every discovered type with that
        /// name, and a type in both sets runs twice, first natively and then through NUnit. An
        /// empty answer runs nothing.
        /// </summary>
        private void RunTests(AbstractUserContext usercontext, string entityid, string[] answer)
        {
            foreach (Type t in TypeUtilities.FindAllPublicTypes(typeof(IUnitTest), true))
            {
                if (answer.Contains(t.Name))
                {
                    FrameworkUnitTestResult[] results =
                        UnitTestController.RunNativeUnitTest(t);
                    // Every result, passing or failing, is written through LogError to the "Tests"
                    // log.
                    Array.ForEach(results,
                                  o =>
                                  new Log("Tests").LogError(null, o.ToString()));
                }
            }
            foreach (Type t in TypeUtilities.FindAllPublicTypeWithAttribute(typeof(TestFixtureAttribute)))
            {
                if (answer.Contains(t.Name))
                {
                    FrameworkUnitTestResult[] results =
                        UnitTestController.RunNUnitTest(t);
                    Array.ForEach(results,
                                  o =>
                                  new Log("Tests").LogError(null, o.ToString()));
                }
            }
        }

        public override string GetDefaultPageName(Folder folder)
        {
            return "Unit Test Dashboard";
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            var originalPages = base.GetViewPages(folder);
            // The custom portal page comes after the pages from the base behavior.
            var customPages = new ViewPageData[] { new SilverlightPortalPage("Unit Test Dashboard", 0, null, "9313dc33-d4de-4e5a-9a8d-a2739c9529d0") { DisplayType = new DisplayType[] { DisplayType.Page, DisplayType.Window, DisplayType.Tab } } };
            
            return originalPages.Concat(customPages).ToArray();
        }

        public override DefaultFolderReport[] GetFolderReports(Folder f)
        {
            // The three reports are ordered 0, 1, 2, which fixes their display order.
            return new List<DefaultFolderReport>(){
                new DefaultFolderReport(){
                    Order = 0,
                    ReportId = "e3a625c4-9a38-4387-b855-309cf4aab2cd",
                    ReportName = "Unit Test Results By Class"
                },
                 new DefaultFolderReport(){
                    Order = 1,
                    ReportId = "f06166c5-45d0-4e5d-8b2f-0a682f47333a",
                    ReportName = "Unit Test Results By Date"
                },
                 new DefaultFolderReport(){
                    Order = 2,
                    ReportId = "7bcefed7-eeec-4650-8999-78804c61bf7e",
                    ReportName = "Unit Tests"
                }
            }.ToArray();
        }


        /// <summary>
        /// Creation happens only when no folder with id UNIT-TEST-FOLDER exists, so repeated
        /// initialization stores it once. Setting FolderBehaviorType to this class's full name
        /// links the stored folder back to this behavior.
        /// </summary>
        public void Initialize()
        {
            ORM<Folder> orm = new ORM<Folder>();
            if (orm.Fetch("UNIT-TEST-FOLDER", false, false) == null)
            {
                Folder unitTestFolder = new Folder();
                unitTestFolder.EntityFolderID = Constants.PERFORMANCE_FOLDER_ID;
                unitTestFolder.FolderID = "UNIT-TEST-FOLDER";
                unitTestFolder.EntityName = "Framework Unit Tests";
                unitTestFolder.FolderBehaviorType = (this.GetType().FullName);
                unitTestFolder.Store();
            }
        }
    }
}
