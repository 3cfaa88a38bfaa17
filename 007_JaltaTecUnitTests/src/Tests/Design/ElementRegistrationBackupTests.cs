/*
 * Checks that restoring an element-registration checkpoint undoes edits made after it was taken.
 * Each test fetches a stored registration by a fixed id, records values, creates a checkpoint
 * through TestBackup, then edits and stores the deserialized object, restores the checkpoint and
 * compares. The order matters: the checkpoint must come before the edits are stored. The
 * comparison must use freshly fetched registrations, because the in-memory objects still hold the
 * edited values.
 */
using Decisions.Hosting.Service;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design
{
    public class ElementRegistrationBackupTests: IUnitTest
    {
        /// <summary>
        /// The tests depend on registrations with these ids already existing in the store.
        /// </summary>
        private static readonly string flowId = "57d64b6a-2610-11e9-9e7c-2016d8b5209f";
        private static readonly string matrixRuleId = "b08a5d89-2612-11e9-9e7c-2016d8b5209f";
        public void FlowBackup()
        {
            var registration = new ORM<ElementRegistration>().Fetch(flowId);
            Flow flow = registration.GetObject<Flow>();
            string flowName = flow.Name;
            int flowStepsCount = flow.GetSteps().Length;
            // The checkpoint captures the name and step count read above, and the edits below are
            // what the restore has to undo.
            string backupId = TestBackup(registration);
            flow.Name = "New Flow Name";
            flow.AddStep(new FlowStep() { Name = "New Flow Step" });
            // Changing the Flow object alone leaves the registration untouched, so the flow is
            // serialized back into the registration data and stored to give the restore a
            // persisted change to revert.
            registration.SetData(ObjectGraphSerializer.Serialize(flow));
            registration.Store();
            ElementRegistrationBackup.RestoreBackup(new SystemUserContext(), backupId);

            // Refetched from the store, because flow and registration still hold the edited name
            // and the extra step.
            registration = new ORM<ElementRegistration>().Fetch(flowId);
            flow = registration.GetObject<Flow>();
            FrameworkUnitTestAssertion.Assert(flowName == flow.Name, "Flow Name not restored");
            FrameworkUnitTestAssertion.Assert(flowStepsCount == flow.GetSteps().Length, "Flow Steps not restored");
        }
        public void MatrixRuleBackup()
        {
            var registration = new ORM<ElementRegistration>().Fetch(matrixRuleId);
            MatrixRule matrixRule = registration.GetObject<MatrixRule>();
            string matrixRuleName = matrixRule.Name;
            var feltFlowRegistration = new ORM<ElementRegistration>().Fetch(matrixRule.LeftFlowId);
            Flow feltFlow = feltFlowRegistration.GetObject<Flow>();
            string feltFlowName = feltFlow.Name;
            var topFlowRegistration = new ORM<ElementRegistration>().Fetch(matrixRule.LeftFlowId);
            Flow topFlow = topFlowRegistration.GetObject<Flow>();
            string topFlowName = topFlow.Name;
            // Only the matrix rule registration is checkpointed, yet the flow registrations are
            // edited too, so the asserts below check whether this one restore also brings back the
            // flows' names.
            string backupId = TestBackup(registration);
            matrixRule.Name = "new name";
            feltFlow.Name = "new name";
            topFlow.Name = "new name";
            registration.SetData(ObjectGraphSerializer.Serialize(matrixRule));
            registration.Store();
            feltFlowRegistration.SetData(ObjectGraphSerializer.Serialize(feltFlow));
            feltFlowRegistration.Store();
            topFlowRegistration.SetData(ObjectGraphSerializer.Serialize(topFlow));
            topFlowRegistration.Store();
            ElementRegistrationBackup.RestoreBackup(new SystemUserContext(), backupId);

            registration = new ORM<ElementRegistration>().Fetch(matrixRuleId);
            matrixRule = registration.GetObject<MatrixRule>();
            // Flow ids are read again from the restored rule rather than reused from before the
            // restore.
            feltFlowRegistration = new ORM<ElementRegistration>().Fetch(matrixRule.LeftFlowId);
            feltFlow = feltFlowRegistration.GetObject<Flow>();
            topFlowRegistration = new ORM<ElementRegistration>().Fetch(matrixRule.LeftFlowId);
            topFlow = topFlowRegistration.GetObject<Flow>();
            FrameworkUnitTestAssertion.Assert(matrixRuleName == matrixRule.Name, "Matrix Rule not restored");
            FrameworkUnitTestAssertion.Assert(feltFlowName == feltFlow.Name, "Felt Flow not restored");
            FrameworkUnitTestAssertion.Assert(topFlowName == topFlow.Name, "Top Flow not restored");
        }

        private static string TestBackup(ElementRegistration registration)
        {
            // The checkpoint is refetched by its own id, so the assertion confirms it was
            // persisted and not only returned.
            ElementRegistration registrationBackup = ElementRegistrationBackup.CreateCheckpoint(new SystemUserContext(), registration.ComponentRegistrationId, "New Chackpoint", "");
            registrationBackup = new ORM<ElementRegistration>().Fetch(registrationBackup.ComponentRegistrationId);
            FrameworkUnitTestAssertion.AssertNotNull(registrationBackup, "Backup not created");
            return registrationBackup.ComponentRegistrationId;
        }
    }
}
