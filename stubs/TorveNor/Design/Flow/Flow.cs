// Stand-in for the platform's type TorveNor.Design.Flow.Flow.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A flow: steps joined by connections from an outcome of one step to the next step, run by
    /// FlowEngine from its start step to an end step. Its behaviour (a DefaultFlowBehavior) can
    /// add inputs, fill in input values and fix its outputs. A flow is stored (written with
    /// WritableHelper) as the configuration data of its ElementRegistration.
    /// </summary>
    [Writable]
    public class Flow : IReadComplete
    {
        [WritableValue]
        private string id;

        [WritableValue]
        private string name;

        [WritableValue]
        private string flowBehaviorType;

        [WritableValue]
        private List<FlowStep> steps = new List<FlowStep>();

        [WritableValue]
        private List<StepConnection> connections = new List<StepConnection>();

        [WritableValue]
        private FlowInputDataDescription[] input = new FlowInputDataDescription[0];

        [WritableValue]
        private bool enabled = true;

        private DefaultFlowBehavior behavior;

        public Flow()
        {
        }

        public Flow(string name)
        {
            this.name = name;
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>Where the flow runs among the others of its folder; null for no place.</summary>
        [WritableValue]
        public int? Order { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>The first day the flow runs (none: always).</summary>
        [WritableValue]
        public DateTime? ActiveFrom { get; set; }

        /// <summary>The last day the flow runs (none: always).</summary>
        [WritableValue]
        public DateTime? ActiveTo { get; set; }

        [WritableValue]
        public bool AllowREST { get; set; }

        [WritableValue]
        public bool GenerateService { get; set; }

        [WritableValue]
        public string GeneratedServiceName { get; set; }

        [WritableValue]
        public string GeneratedServiceMethodName { get; set; }

        /// <summary>The registration the flow was loaded from, if any.</summary>
        public ElementRegistration Source { get; set; }

        public string FolderId
        {
            get { return Source == null ? null : Source.EntityFolderID; }
        }

        public FlowInputDataDescription[] Input
        {
            get { return input; }
            set { input = value ?? new FlowInputDataDescription[0]; }
        }

        /// <summary>The flow's inputs as its behaviour declares them.</summary>
        public DataDescription[] InputData
        {
            get { return GetFlowBehavior().ProcessInputDeclaration(this, Input.Select(i => i.ToDataDescription()).ToArray()) ?? new DataDescription[0]; }
        }

        /// <summary>The flow's outcomes: its behaviour's when it fixes them, else one per end step.</summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                DefaultFlowBehavior flowBehavior = GetFlowBehavior();
                if (flowBehavior.ConstrainFlowOutputs)
                {
                    return flowBehavior.GetDefaultOutputs(this);
                }
                return GetStepsOfType(typeof(EndStep))
                    .Select(s => (EndStep)s.WrappedStep)
                    .GroupBy(e => e.OutcomeName)
                    .Select(g => new OutcomeScenarioData(g.Key, g.First().InputData))
                    .ToArray();
            }
        }

        public FlowStep[] Steps
        {
            get { return steps.ToArray(); }
        }

        public StepConnection[] Connections
        {
            get { return connections.ToArray(); }
        }

        public FlowStep AddStep(FlowStep step)
        {
            steps.Add(step);
            step.SetFlow(this);
            return step;
        }

        public void RemoveStep(FlowStep step)
        {
            steps.Remove(step);
            connections.RemoveAll(c => c.FromStepId == step.StepId || c.ToStepId == step.StepId);
        }

        public void AddStepConnection(FlowStep from, string outcomeName, int fromPort, FlowStep to, int toPort)
        {
            connections.Add(new StepConnection { FromStepId = from.StepId, OutcomeName = outcomeName, FromPort = fromPort, ToStepId = to.StepId, ToPort = toPort });
        }

        /// <summary>As AddStepConnection, with the points the line is drawn through (068).</summary>
        public void AddStepConnection(FlowStep from, string outcomeName, int fromPort, FlowStep to, int toPort, StepConnectionWaypoint[] waypoints)
        {
            AddStepConnection(from, outcomeName, fromPort, to, toPort);
        }

        public FlowStep[] GetStepsOfType(Type type)
        {
            return steps.Where(s => s.WrappedStep != null && type.IsInstanceOfType(s.WrappedStep)).ToArray();
        }

        public StepConnection[] GetOutboundConnectionsFromStep(FlowStep step)
        {
            return connections.Where(c => c.FromStepId == step.StepId).ToArray();
        }

        public FlowStep GetStepById(string stepId)
        {
            return steps.FirstOrDefault(s => s.StepId == stepId);
        }

        /// <summary>The step that the outcome of a step leads to, or null.</summary>
        public FlowStep GetNextStep(FlowStep from, string outcomeName)
        {
            StepConnection connection = connections.FirstOrDefault(c => c.FromStepId == from.StepId && string.Equals(c.OutcomeName, outcomeName, StringComparison.OrdinalIgnoreCase));
            return connection == null ? null : GetStepById(connection.ToStepId);
        }

        public void SetFlowBehaviorType(Type type)
        {
            flowBehaviorType = type == null ? null : type.FullName;
            behavior = null;
            GetFlowBehavior().OnBehaviorAssigned(this);
        }

        public DefaultFlowBehavior GetFlowBehavior()
        {
            if (behavior == null)
            {
                Type type = flowBehaviorType == null ? null : TypeUtilities.FindTypeByFullName(flowBehaviorType, true);
                behavior = type == null ? new DefaultFlowBehavior() : (DefaultFlowBehavior)Activator.CreateInstance(type);
            }
            return behavior;
        }

        /// <summary>Whether the flow runs on this date: it is enabled and the date is in its active range.</summary>
        public bool IsEnabledAllRules(FlowStateData data, DateTime date)
        {
            return Enabled && (!ActiveFrom.HasValue || ActiveFrom.Value.Date <= date) && (!ActiveTo.HasValue || date < ActiveTo.Value.Date.AddDays(1));
        }

        /// <summary>Whether a data name is one of the platform's constants rather than flow data.</summary>
        public static bool IsConstantName(string name)
        {
            return name != null && name.StartsWith("Constants.", StringComparison.Ordinal);
        }

        /// <summary>Checks that the flow can run: a start step whose path leads to steps that exist.</summary>
        public ValidationIssue[] RunFlowValidation(bool throwOnFatal)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (GetStepsOfType(typeof(StartStep)).Length != 1)
            {
                issues.Add(new ValidationIssue(this, "A flow needs one start step", null, BreakLevel.Fatal, null));
            }
            foreach (StepConnection connection in connections.Where(c => GetStepById(c.ToStepId) == null || GetStepById(c.FromStepId) == null))
            {
                issues.Add(new ValidationIssue(this, "Connection \"" + connection.OutcomeName + "\" leads to no step", null, BreakLevel.Fatal, null));
            }
            if (throwOnFatal && issues.Any(i => i.BreakLevel == BreakLevel.Fatal))
            {
                throw new InvalidOperationException(string.Join("; ", issues.Select(i => i.Message)));
            }
            return issues.ToArray();
        }

        public void ReadComplete()
        {
            foreach (FlowStep step in steps)
            {
                step.SetFlow(this);
            }
        }
    }
}
