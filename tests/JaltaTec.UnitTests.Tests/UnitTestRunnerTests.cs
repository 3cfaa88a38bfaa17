/*
 * Starts the module host on a fresh temporary database, then drives the "Run Unit Tests" folder
 * action as a user would and reads the stored results back through UnitTestResultDataSource. The
 * expected outcomes come from the chosen native test classes: UserContextHolderTests must fail
 * with its message and ValidationTests' TestMixedValidation must pass, so changing those classes
 * changes this test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TorveNor.Host;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests
{
    /// <summary>
    /// The test module as the host loads it: the "Run Unit Tests" action of its "Framework Unit
    /// Tests" folder runs a chosen native test class through the platform's runner, and the result
    /// report shows each test's pass or fail with its reason.
    /// </summary>
    [TestFixture]
    public class UnitTestRunnerTests
    {
        [OneTimeSetUp]
        public void StartHost()
        {
            // The variable is set before Start so the host opens this file; the GUID gives each
            // run an empty database with no earlier results.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "unittests-" + Guid.NewGuid() + ".db"));
            ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [Test]
        public void RunUnitTestsActionRecordsEachTestsOutcomeWithItsReason()
        {
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), "UNIT-TEST-FOLDER");
            Assert.That(folder.EntityName, Is.EqualTo("Framework Unit Tests"));
            DefaultFolderBehavior behavior = (DefaultFolderBehavior)folder.GetFolderBehavior();
            // The action is picked by type and name from the folder's actions; Single throws when
            // there is none or more than one.
            AddStringMultiSelectionAction runUnitTests = behavior.GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0])
                .OfType<AddStringMultiSelectionAction>().Single(a => a.Name == "Run Unit Tests");
            // Choices lists the runnable test classes by short name.
            Assert.That(runUnitTests.Choices, Does.Contain("UserContextHolderTests").And.Contain("ValidationTests"));

            // Runs both chosen classes for this folder; the runner stores one row per test method.
            runUnitTests.Method(new SystemUserContext(), folder.FolderID, new[] { "UserContextHolderTests", "ValidationTests" });

            DataRow[] rows = new UnitTestResultDataSource().GetData().Rows.Cast<DataRow>().ToArray();
            // class_name holds full names, and only the two chosen classes may appear, in any
            // order.
            Assert.That(rows.Select(r => (string)r["class_name"]).Distinct(), Is.EquivalentTo(new[]
            {
                "JaltaTec.UnitTests.Tests.Utilities.UserContextHolderTests", "JaltaTec.UnitTests.Tests.Utilities.ValidationTests"
            }));
            // Single proves UserContextHolderTests ran exactly one method, named Test.
            DataRow failed = rows.Single(r => (string)r["class_name"] == "JaltaTec.UnitTests.Tests.Utilities.UserContextHolderTests");
            Assert.That(failed["method_name"], Is.EqualTo("Test"));
            Assert.That(failed["result"], Is.EqualTo("Fail"));
            Assert.That(failed["details"], Does.Contain("Current user context should be null"));
            // TestMixedValidation is unique across all stored rows, so Single finds its row.
            DataRow passed = rows.Single(r => (string)r["method_name"] == "TestMixedValidation");
            Assert.That(passed["result"], Is.EqualTo("Pass"));
        }
    }
}
