// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.FormWrapperStep.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// A step that shows a form (FormId) to the users it is assigned to and waits. Start makes the
    /// assignment, to the users and groups the start data names in "_overrideAssignUsers" and
    /// "_overrideAssignGroups" (else the administrators), named "_overrideAssignName" (else the
    /// step's name) and described by "_overrideAssignDescription", and keeps the form's data; the path a user chooses on the form ends the step
    /// (SubmitForm).
    /// </summary>
    [Writable]
    public abstract class FormWrapperStep : BaseFlowAwareStep, IAsyncStep, IDataConsumer, IDefaultInputMappingStep
    {
        public const string OVERRIDE_ASSIGN_USERS = "_overrideAssignUsers";
        public const string OVERRIDE_ASSIGN_GROUPS = "_overrideAssignGroups";
        public const string OVERRIDE_ASSIGN_NAME = "_overrideAssignName";
        public const string OVERRIDE_ASSIGN_DESCRIPTION = "_overrideAssignDescription";

        private static readonly ConcurrentDictionary<string, FormWrapperStepData> forms = new ConcurrentDictionary<string, FormWrapperStepData>();

        [WritableValue]
        private string formId;

        [WritableValue]
        private string mobileFormId;

        [WritableValue]
        private string tabletFormId;

        [WritableValue]
        private FormAssignmentType formAssignmentType;

        [WritableValue]
        private bool allowRuntimeSelection;

        protected FormWrapperStep(string formId)
        {
            this.formId = formId;
        }

        public string FormId
        {
            get { return formId; }
        }

        public virtual string MobileFormId
        {
            get { return mobileFormId; }
            set { mobileFormId = value; }
        }

        public virtual string TabletFormId
        {
            get { return tabletFormId; }
            set { tabletFormId = value; }
        }

        public virtual FormAssignmentType FormAssignmentType
        {
            get { return formAssignmentType; }
            set { formAssignmentType = value; }
        }

        public virtual bool AllowRuntimeSelection
        {
            get { return allowRuntimeSelection; }
            set { allowRuntimeSelection = value; }
        }

        /// <summary>The form's inputs (none that the stand-in knows of).</summary>
        public virtual DataDescription[] InputData
        {
            get { return new DataDescription[0]; }
        }

        public virtual IInputMapping[] DefaultInputs
        {
            get { return new IInputMapping[0]; }
        }

        /// <summary>How the designer groups an input (none by default).</summary>
        public virtual DataDescriptionInformation GetDataDescriptionInfo(DataDescription data)
        {
            return null;
        }

        /// <summary>Whether the designer hides the form's selection actions.</summary>
        protected virtual bool HideSelectionActions
        {
            get { return false; }
        }

        /// <summary>Sets a field and tells of the change, where the value differs; gives whether it did.</summary>
        protected bool ChangeProperty<T>(ref T field, T value, params string[] propertyNames)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            foreach (string name in propertyNames ?? new string[0])
                OnPropertyChanged(name);
            return true;
        }

        /// <summary>Assigns the form and waits for a user to choose a path on it.</summary>
        public virtual void Start(StepStartData data)
        {
            AbstractUserContext context = new SystemUserContext();
            Assignment assignment = new Assignment
            {
                AssignmentId = Guid.NewGuid().ToString(),
                EntityName = (data.ContainsKey(OVERRIDE_ASSIGN_NAME) ? data[OVERRIDE_ASSIGN_NAME] as string : null) ?? (FlowStep == null ? GetType().Name : FlowStep.Name),
                EntityDescription = data.ContainsKey(OVERRIDE_ASSIGN_DESCRIPTION) ? data[OVERRIDE_ASSIGN_DESCRIPTION] as string : null,
                EntityFolderID = data.FlowTrackingID,
                StartDate = TorveNor.Utilities.DateUtilities.Now()
            };
            AssignmentService.Instance.Save(context, assignment);
            string[] users = (data.ContainsKey(OVERRIDE_ASSIGN_USERS) ? data[OVERRIDE_ASSIGN_USERS] as string[] : null) ?? new string[0];
            string[] groups = (data.ContainsKey(OVERRIDE_ASSIGN_GROUPS) ? data[OVERRIDE_ASSIGN_GROUPS] as string[] : null) ?? new string[0];
            if (users.Length == 0 && groups.Length == 0)
                groups = new[] { "ADMINISTRATORS GROUP" };
            foreach (string user in users.Where(u => !string.IsNullOrEmpty(u)))
                AssignmentService.Instance.AddAssignmentForUser(context, assignment.AssignmentId, user, UserIdentifierType.EmailAddress);
            foreach (string group in groups.Where(g => !string.IsNullOrEmpty(g)))
                AssignmentService.Instance.AddAssignmentForGroup(context, assignment.AssignmentId, group, GroupIdentifierType.Name);
            forms[data.StepTrackingID] = new FormWrapperStepData
            {
                AssignmentId = assignment.AssignmentId,
                FormId = formId,
                FlowTrackingId = data.FlowTrackingID,
                StepTrackingId = data.StepTrackingID,
                FormData = data.ToDataPairArray()
            };
        }

        /// <summary>The form a waiting step shows, or null.</summary>
        public static FormWrapperStepData GetForm(string stepTrackingId)
        {
            FormWrapperStepData form;
            return stepTrackingId != null && forms.TryGetValue(stepTrackingId, out form) ? form : null;
        }

        /// <summary>
        /// A user chose a path on a waiting step's form (with the form's outcome data): the
        /// assignment is completed, and the step decides what that means where it handles its
        /// outcomes itself (IAsyncStepWithCustomOutcomeHandling), else it ends on that path.
        /// </summary>
        public static void SubmitForm(string flowTrackingId, string stepTrackingId, string outcomePath, DataPair[] outcomeData)
        {
            FormWrapperStepData form;
            if (!forms.TryRemove(stepTrackingId, out form))
                throw new InvalidOperationException("Step " + stepTrackingId + " shows no form");
            Assignment assignment = AssignmentService.Instance.GetByID(new SystemUserContext(), form.AssignmentId);
            if (assignment != null)
            {
                assignment.Completed = true;
                AssignmentService.Instance.Save(new SystemUserContext(), assignment);
            }
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(flowTrackingId);
            RunningStepData run = tracking == null ? null : tracking.GetFlowStepRunData(stepTrackingId, false);
            if (run == null)
                throw new InvalidOperationException("Flow run " + flowTrackingId + " does not wait at step " + stepTrackingId);
            IAsyncStepWithCustomOutcomeHandling custom = run.GetFlowStep(false).WrappedStep as IAsyncStepWithCustomOutcomeHandling;
            if (custom != null)
                custom.HandleCustomOutcome(run, outcomePath, outcomeData ?? new DataPair[0]);
            else
                FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingId, stepTrackingId, new ResultData(outcomePath, outcomeData ?? new DataPair[0]));
        }
    }

    /// <summary>The form a waiting form step shows: its assignment, and the data it was started with.</summary>
    public class FormWrapperStepData
    {
        public string AssignmentId { get; set; }

        public string FormId { get; set; }

        public string FlowTrackingId { get; set; }

        public string StepTrackingId { get; set; }

        public DataPair[] FormData { get; set; }
    }
}
