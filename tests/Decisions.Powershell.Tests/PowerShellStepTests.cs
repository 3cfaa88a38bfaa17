/*
 * Sets up a throwaway database through an environment variable and starts the host once so that it
 * creates the PowerShell projects folder. It then uses that folder's own actions to add a project
 * and three scripts, and starts the host a second time so the scripts become steps. Tests reach a
 * script in one of two ways: through the host's step lookup, or by building a PowerShellStep from
 * the factory. The second way gives a fresh instance whose hide and remote flags can be changed
 * freely. The database path, project folder and host are set once and shared by every test, so a
 * script added inside a test stays in the project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Host;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Powershell.Tests
{
    /// <summary>
    /// Script projects and scripts added through the folders' actions, as the portal adds them;
    /// each script is a step of the host under Integration/PowerShell/project, run by pwsh.
    /// </summary>
    [TestFixture]
    public class PowerShellStepTests
    {
        /// <summary>
        /// Name of the project folder; it is also the last segment of the step category and of the
        /// path given to the step factory.
        /// </summary>
        private const string Project = "Greetings";

        /// <summary>
        /// One system context serves every folder lookup and action call in the fixture.
        /// </summary>
        private readonly SystemUserContext context = new SystemUserContext();
        /// <summary>
        /// Kept so teardown can delete the file.
        /// </summary>
        private string database;
        private Folder project;
        private ModuleHost host;

        [OneTimeSetUp]
        public void AddProjectAndScripts()
        {
            // A random file name under the temp folder gives each fixture run its own empty
            // database.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // Must be set before the first start, since the host is started right after with no
            // other database given.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // The first start makes the projects folder.
            ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            // The projects folder must exist after the first start; its parent id shows where it
            // was placed.
            Folder projects = FolderService.Instance.GetByID(context, PowerShellProjectsFolder.POWERSHELL_FOLDER_ID);
            Assert.That(projects.EntityFolderID, Is.EqualTo("INTEGRATIONS FOLDER"));

            // The action is picked from the folder behaviour's action list by its display name.
            // Single throws if that name is missing or appears twice.
            GetStringAction addProject = (GetStringAction)new PowerShellProjectsFolder()
                .GetFolderActions(projects, new BaseActionType[0], new EntityActionType[0]).Single(a => a.Name == "Add Script Project");
            // The project is added by invoking the string action with the new folder's name.
            addProject.Method(context, projects.FolderID, Project);
            // The new subfolder is found by name, and its behaviour type shows it became a script
            // project.
            project = FolderService.Instance.GetSubFolders(context, projects.FolderID).Single(f => f.EntityName == Project);
            Assert.That(project.FolderBehaviorType, Is.EqualTo(typeof(PowerShellProjectFolder).FullName));

            // Greet emits two objects: the first carries both output members and the second only
            // Greeting. It writes a non-terminating error only when Name is nobody. The first test
            // expects a Count of 3 for the text "a, b,c".
            AddScript("Greet", new[] { "Name", "Items" }, new[] { "Greeting", "Count" },
                "[pscustomobject]@{ Greeting = \"Hello $Name\"; Count = @($Items).Count }\n"
                + "[pscustomobject]@{ Greeting = 'Bye' }\n"
                + "if ($Name -eq 'nobody') { Write-Error 'Nobody is not a name' }");
            // Fail throws before emitting anything yet declares an output, so the Failed-hidden
            // case can check that this output comes back empty.
            AddScript("Fail", new string[0], new[] { "Greeting" }, "throw 'Stopped on purpose'");
            // Format declares no outputs and emits a string and a number, so only its formatted
            // raw text is returned.
            AddScript("Format", new[] { "Name" }, new string[0], "\"Name: $Name\"; 42");

            // Started again after the scripts are stored so that FindStep can see them; this
            // second host is the one the fixture keeps.
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void RemoveDatabase()
        {
            // Cleared before the file is deleted so that no later start in the same process points
            // at a missing database.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        /// <summary>
        /// Creates an entity of the type that the project's Add Script action declares and stores
        /// it straight into the project folder through the ORM. The project field must already be
        /// set by setup.
        /// </summary>
        private void AddScript(string name, string[] inputs, string[] outputs, string text)
        {
            AddEntityAction add = (AddEntityAction)new PowerShellProjectFolder()
                .GetFolderActions(project, new BaseActionType[0], new EntityActionType[0]).Single(a => a.Name == "Add Script");
            // The cast throws if the action adds any type other than PowerShellScript.
            PowerShellScript script = (PowerShellScript)Activator.CreateInstance(add.ActionAddsType);
            script.ScriptName = name;
            script.EntityFolderID = project.FolderID;
            script.Inputs = inputs;
            script.Outputs = outputs;
            script.Script = text;
            new ORM<PowerShellScript>().Store(script);
        }

        /// <summary>
        /// Builds a fresh step for the named script from its id prefixed with PSSCRIPT: and the
        /// same category path the host shows. Each call returns a new instance, so changing its
        /// flags leaves the host's step untouched.
        /// </summary>
        private PowerShellStep Step(string name)
        {
            string id = project.GetEntitiesOfType<PowerShellScript>().Single(s => s.ScriptName == name).PowershellScriptId;
            return (PowerShellStep)new PowerShellStepFactory().CreateStep(new[] { "Integration", "PowerShell", Project }, "PSSCRIPT:" + id, new StepCreationInfo());
        }

        /// <summary>
        /// Copies each input into the start data by name and runs the step synchronously, so steps
        /// built outside the host can be driven too.
        /// </summary>
        private static ResultData Run(ISyncStep step, Dictionary<string, object> inputs)
        {
            StepStartData data = new StepStartData();
            foreach (KeyValuePair<string, object> input in inputs)
            {
                data.Data[input.Key] = input.Value;
            }
            return step.Run(data);
        }

        [Test]
        public void A_script_is_a_step_under_its_project_that_gives_its_outputs()
        {
            FlowStep step = host.FindStep("Greet");
            Assert.That(step.Category, Is.EqualTo("Integration/PowerShell/" + Project));
            Assert.That(step.Inputs.Select(i => i.Name), Is.EqualTo(new[] { "Name", "Items" }));

            // Items is passed as one comma-separated text with uneven spacing.
            ResultData result = step.Run(new Dictionary<string, object> { { "Name", "World" }, { "Items", "a, b,c" } });

            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            // Each declared output gathers that member, as text, from every emitted object in
            // order. Greeting comes from both objects, but Count only from the first, which has
            // it.
            Assert.That(result["Greeting"], Is.EqualTo(new[] { "Hello World", "Bye" }));
            Assert.That(result["Count"], Is.EqualTo(new[] { "3" }));
            // The raw output is each object in PowerShell's formatted text, each followed by a
            // line break.
            Assert.That(result["ScriptRawOutput"], Is.EqualTo("@{Greeting=Hello World; Count=3}" + Environment.NewLine + "@{Greeting=Bye}" + Environment.NewLine));
            // When no errors are written, the error output is absent rather than empty.
            Assert.That(result.Data.ContainsKey("Non-terminating Errors"), Is.False);
        }

        [Test]
        public void Errors_the_script_writes_lead_to_Done_With_Errors_or_to_Done_when_that_path_is_hidden()
        {
            // Name nobody makes Greet write its error after both objects have been emitted.
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "Name", "nobody" }, { "Items", "x" } };
            ResultData result = Run(Step("Greet"), inputs);
            Assert.That(result.ExitPointName, Is.EqualTo("Done With Errors"));
            Assert.That(result["Non-terminating Errors"], Is.EqualTo(new[] { "Nobody is not a name" }));
            // Objects emitted before the error still fill the outputs.
            Assert.That(result["Greeting"], Is.EqualTo(new[] { "Hello nobody", "Bye" }));

            PowerShellStep hidden = Step("Greet");
            // Hiding the path removes it from the outcome list; the run then ends on Done but
            // still returns the error text.
            hidden.HideDoneWithErrorsPath = true;
            Assert.That(hidden.OutcomeScenarios.Select(o => o.ExitPointName), Is.EqualTo(new[] { "Done", "Failed" }));
            result = Run(hidden, inputs);
            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            Assert.That(result["Non-terminating Errors"], Is.EqualTo(new[] { "Nobody is not a name" }));
        }

        [Test]
        public void A_terminating_error_leads_to_Failed_or_to_Done_with_the_message_when_Failed_is_hidden()
        {
            // The thrown message comes back as ExceptionDetails on the Failed path.
            ResultData result = host.FindStep("Fail").Run(new Dictionary<string, object>());
            Assert.That(result.ExitPointName, Is.EqualTo("Failed"));
            Assert.That(result["ExceptionDetails"], Is.EqualTo("Stopped on purpose"));

            PowerShellStep hidden = Step("Fail");
            hidden.HideFailedPath = true;
            result = Run(hidden, new Dictionary<string, object>());
            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            // With Failed hidden, the message becomes the raw output, and the declared outputs and
            // the error list are returned empty rather than missing.
            Assert.That(result["ScriptRawOutput"], Is.EqualTo("Stopped on purpose"));
            Assert.That(result["Greeting"], Is.Empty);
            Assert.That(result["Non-terminating Errors"], Is.Empty);
        }

        [Test]
        public void With_no_outputs_the_raw_output_is_the_formatted_text()
        {
            ResultData result = host.FindStep("Format").Run(new Dictionary<string, object> { { "Name", "Ann" } });

            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            // Carriage returns are removed on both sides so the check holds on any line-break
            // style. Each value is on its own line, followed by one more line break.
            Assert.That(((string)result["ScriptRawOutput"]).Replace("\r", ""), Is.EqualTo("Name: Ann\n42\n" + Environment.NewLine.Replace("\r", "")));
        }

        [Test]
        public void A_remote_run_takes_the_connection_inputs_first_and_needs_them_typed()
        {
            PowerShellStep step = Step("Format");
            // Running remotely puts five connection inputs ahead of the script's own Name input.
            step.RunRemotely = true;
            Assert.That(step.InputData.Select(i => i.Name),
                Is.EqualTo(new[] { "Remote Computer Name", "Domain\\User Name", "Password", "Use SSL", "Port Number", "Name" }));
            // Port and SSL get constant default mappings, 5985 and False, so a flow need not map
            // them.
            Assert.That(step.DefaultInputs.Cast<TorveNor.Design.Flow.Mapping.InputImpl.ConstantInputMapping>().Select(m => m.InputDataName + "=" + m.Value),
                Is.EqualTo(new[] { "Port Number=5985", "Use SSL=False" }));

            Dictionary<string, object> inputs = new Dictionary<string, object>
            {
                { "Remote Computer Name", "127.0.0.1" }, { "Domain\\User Name", "runner" }, { "Password", "secret" },
                { "Use SSL", false }, { "Port Number", 5985 }, { "Name", "remote" }
            };
            // Runs against the loopback address; only the start of the raw output is checked.
            Assert.That(Run(step, inputs)["ScriptRawOutput"], Does.StartWith("Name: remote"));

            // The port given as text instead of a number makes the run throw an invalid cast, so
            // connection inputs must carry their declared types.
            inputs["Port Number"] = "5985";
            Assert.That(() => Run(step, inputs), Throws.TypeOf<InvalidCastException>());
        }

        [Test]
        public void An_output_member_without_a_value_gives_a_null_entry_instead_of_a_crash()
        {
            // Added after the host started, so this script is reached through Step, which reads
            // the project's entities at call time.
            AddScript("Blank", new string[0], new[] { "Greeting" }, "[pscustomobject]@{ Greeting = $null }");
            ResultData result = Run(Step("Blank"), new Dictionary<string, object>());
            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            // A member that is null yields a one-element array holding null.
            Assert.That(result["Greeting"], Is.EqualTo(new string[] { null }));
        }
    }
}
