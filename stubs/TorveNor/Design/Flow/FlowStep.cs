// Stand-in for the platform's type TorveNor.Design.Flow.FlowStep.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A step placed in a flow: the step implementation (WrappedStep), its name and place, and how
    /// its inputs are mapped. An input with no mapping takes the flow data of the same name.
    /// </summary>
    [Writable]
    public class FlowStep : AbstractFlowStep
    {
        [WritableValue]
        private string stepId = Guid.NewGuid().ToString();

        [WritableValue]
        private string name;

        [WritableValue]
        private object wrappedStep;

        [WritableValue]
        private IInputMapping[] inputMapping = new IInputMapping[0];

        /// <summary>How the step's outputs are put into the flow's data (none: by their names).</summary>
        public TorveNor.Design.Flow.Mapping.IOutputMapping[] OutputMapping { get; set; }

        private Flow flow;

        public FlowStep()
        {
        }

        public FlowStep(object wrappedStep)
        {
            WrappedStep = wrappedStep;
        }

        public override string StepId
        {
            get { return stepId; }
            set { stepId = value; }
        }

        /// <summary>The step's id in its flow (StepId).</summary>
        public string Id
        {
            get { return StepId; }
        }

        [WritableValue]
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>Adds a mapping of one of the step's inputs (replacing one for the same input).</summary>
        public void AddInputMapping(IInputMapping mapping)
        {
            InputMapping = (InputMapping ?? new IInputMapping[0]).Where(m => m.InputDataName != mapping.InputDataName).Concat(new[] { mapping }).ToArray();
        }

        public override string Name
        {
            get { return name ?? (wrappedStep == null ? null : wrappedStep.GetType().Name); }
            set { name = value; }
        }

        [WritableValue]
        /// <summary>The step object the flow step wraps (WrappedStep).</summary>
        public object Step
        {
            get { return WrappedStep; }
        }

        public int X { get; set; }

        [WritableValue]
        public int Y { get; set; }

        public override object WrappedStep
        {
            get { return wrappedStep; }
            set
            {
                wrappedStep = value;
                BaseFlowAwareStep aware = value as BaseFlowAwareStep;
                if (aware != null)
                {
                    aware.FlowStep = this;
                }
            }
        }

        public IInputMapping[] InputMapping
        {
            get { return inputMapping; }
            set { inputMapping = value ?? new IInputMapping[0]; }
        }

        public override Flow Flow
        {
            get { return flow; }
        }

        internal void SetFlow(Flow owner)
        {
            flow = owner;
            WrappedStep = wrappedStep;
        }

        /// <summary>The outcome paths of the wrapped step.</summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                IDataProducer producer = wrappedStep as IDataProducer;
                if (producer != null)
                {
                    return producer.OutcomeScenarios;
                }
                ISyncStep sync = wrappedStep as ISyncStep;
                if (sync != null)
                {
                    return sync.OutcomeScenarios;
                }
                IAsyncStep async = wrappedStep as IAsyncStep;
                return async != null ? async.OutcomeScenarios : new OutcomeScenarioData[0];
            }
        }

        /// <summary>The inputs the wrapped step declares.</summary>
        public DataDescription[] InputData
        {
            get
            {
                IDataConsumer consumer = wrappedStep as IDataConsumer;
                if (consumer != null)
                {
                    return consumer.InputData ?? new DataDescription[0];
                }
                // Steps that name their inputs without the interface do it with an InputData list.
                System.Reflection.PropertyInfo inputData = wrappedStep == null ? null : wrappedStep.GetType().GetProperty("InputData", typeof(DataDescription[]));
                return (inputData == null ? null : (DataDescription[])inputData.GetValue(wrappedStep, null)) ?? new DataDescription[0];
            }
        }

        /// <summary>
        /// In: the data a step can take in at its place in the flow, which is the flow's inputs
        /// and the outputs of the flow's other steps. Out: the outputs of this step.
        /// </summary>
        public DataDescription[] GetDataDescriptionsForStep(DataDescriptionType type, bool includeFlowInputs, bool includeStepOutputs, bool includeConstants)
        {
            if (type == DataDescriptionType.Out || type == DataDescriptionType.Output)
            {
                return OutcomeScenarios.SelectMany(o => o.OutputData).ToArray();
            }
            List<DataDescription> available = new List<DataDescription>();
            if (flow != null)
            {
                if (includeFlowInputs)
                {
                    available.AddRange(flow.InputData);
                }
                if (includeStepOutputs)
                {
                    available.AddRange(flow.Steps.Where(s => s != this).SelectMany(s => s.OutcomeScenarios.SelectMany(o => o.OutputData)));
                }
            }
            return available.GroupBy(d => d.Name).Select(g => g.First()).ToArray();
        }

        /// <summary>The step's inputs from the flow's data: every flow value by name, then the mappings.</summary>
        internal Dictionary<string, object> BuildInputs(FlowStateData flowData)
        {
            Dictionary<string, object> inputs = flowData.Keys.ToDictionary(k => k, k => flowData[k]);
            foreach (IInputMapping mapping in inputMapping.Where(m => m != null && m.InputDataName != null))
            {
                inputs[mapping.InputDataName] = mapping.GetValue(flowData);
            }
            return inputs;
        }
    }
}
