// Stand-in for the platform's type TorveNor.Design.Flow.FlowEngine.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Interface;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Runs flows: from the start step, each step runs with the flow's data (every value by name,
    /// then its input mappings), its outputs join the flow's data, and the connection of the
    /// outcome it took leads to the next step, until an end step completes the flow. A step that
    /// is an IAsyncStep is started; the flow goes on when Done is called for it, at once if that
    /// happens within Start, else it waits there (the run is kept, in this process, until then).
    /// A step that throws ends the run with an ExceptionResultInstruction.
    /// </summary>
    public class FlowEngine
    {
        /// <summary>The outcome RunStep reports for a step that has started but not ended.</summary>
        public const string WAITING_OUTCOME = "Waiting";

        private static readonly Log log = new Log("Flow Engine");
        private static readonly ConcurrentDictionary<string, FlowEngine> runs = new ConcurrentDictionary<string, FlowEngine>();

        [ThreadStatic]
        private static FlowEngine current;

        private readonly PrimaryFlowTrackingData tracking;

        private FlowEngine(Flow flow, string flowTrackingId, FlowStateData data)
        {
            tracking = new PrimaryFlowTrackingData(flow, flowTrackingId, data);
            RunningMode = FlowRunningMode.Normal;
        }

        /// <summary>The engine of the flow run whose step runs on this thread now.</summary>
        public static FlowEngine CurrentEngine
        {
            get { return current; }
        }

        /// <summary>The flow whose step runs on this thread now.</summary>
        public static Flow CurrentFlow
        {
            get { return current == null ? null : current.tracking.GetFlow(); }
        }

        public FlowRunningMode RunningMode { get; set; }

        public AbstractFlowTrackingData CurrentTrackingData
        {
            get { return tracking; }
        }

        public PrimaryFlowTrackingData GetTopFlowTrackingData()
        {
            return tracking;
        }

        /// <summary>Keeps the run, waiting at its current steps, until they are done.</summary>
        public void StoreFlow()
        {
            runs[tracking.FlowTrackingID] = this;
        }

        /// <summary>
        /// Ends a step that the run waits at, with the first result given, and goes on from its
        /// outcome.
        /// </summary>
        public void Done(string flowTrackingId, string stepTrackingId, params ResultData[] resultData)
        {
            if (flowTrackingId != tracking.FlowTrackingID)
            {
                GetEngine(flowTrackingId).Done(flowTrackingId, stepTrackingId, resultData);
                return;
            }
            ResultData result = (resultData ?? new ResultData[0]).FirstOrDefault();
            if (result == null)
            {
                throw new ArgumentException("A step is done with a result", "resultData");
            }
            RunningStepData step;
            lock (tracking.Sync)
            {
                step = tracking.CurrentSteps.FirstOrDefault(s => s.StepTrackingId == stepTrackingId);
                if (step == null)
                {
                    throw new InvalidOperationException("Flow run " + flowTrackingId + " does not wait at step " + stepTrackingId);
                }
                step.Result = result;
                tracking.CurrentSteps.Remove(step);
                if (step.InStart)
                {
                    // Start has not returned yet: the run goes on when it does.
                    return;
                }
            }
            Run(() => Next(step, result));
        }

        /// <summary>Ends a run where it waits, without an outcome (a custom form's CancelFlow).</summary>
        public static void Cancel(string flowTrackingId)
        {
            FlowEngine removed;
            if (flowTrackingId != null && runs.TryRemove(flowTrackingId, out removed))
            {
                lock (removed.tracking.Sync)
                {
                    removed.tracking.CurrentSteps.Clear();
                }
            }
        }

        /// <summary>The engine of a run that is still going (or waits), without making one; null where there is none.</summary>
        public static FlowEngine GetFlowEngineWithoutCreate(string flowTrackingId, bool checkStorage)
        {
            return GetEngine(flowTrackingId);
        }

        /// <summary>Whether the run has not ended yet (it runs a step or waits at one).</summary>
        public bool IsRunning()
        {
            return GetEngine(tracking.FlowTrackingID) == this;
        }

        /// <summary>The placed step of the run that a step run (by its tracking id) is of, or null (068).</summary>
        public FlowStep GetFlowStep(string flowTrackingId, string stepTrackingId)
        {
            AbstractFlowTrackingData data = GetTrackingDataForFlowID(flowTrackingId);
            RunningStepData run = data == null ? null : data.GetFlowStepRunData(stepTrackingId, false);
            return run == null ? null : run.Step;
        }

        /// <summary>The tracking data of the run (068).</summary>
        public AbstractFlowTrackingData GetTrackingDataForFlowID(string flowTrackingId)
        {
            return flowTrackingId == tracking.FlowTrackingID ? tracking : GetFlowTrackingData(flowTrackingId);
        }

        public static FlowEngine GetEngine(string flowTrackingId)
        {
            FlowEngine engine;
            return flowTrackingId != null && runs.TryGetValue(flowTrackingId, out engine) ? engine : null;
        }

        public static AbstractFlowTrackingData GetFlowTrackingData(string flowTrackingId)
        {
            FlowEngine engine = GetEngine(flowTrackingId);
            return engine == null ? null : engine.tracking;
        }

        public static PrimaryFlowTrackingData GetTopFlowTrackingData(string flowTrackingId)
        {
            FlowEngine engine = GetEngine(flowTrackingId);
            return engine == null ? null : engine.tracking;
        }

        /// <summary>Starts the stored flow with this id on these inputs and returns its tracking id.</summary>
        public static string Start(string flowId, params TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            return Start(StoredFlow(flowId), new FlowStateData(data));
        }

        /// <summary>Starts the stored flow with this id without inputs and returns its tracking id.</summary>
        public static string Start(string flowId)
        {
            return Start(flowId, new TorveNor.ServiceLayer.Services.ContextData.DataPair[0]);
        }

        /// <summary>Starts a flow on its data (a FlowStateData) and returns its tracking id.</summary>
        public static string Start(Flow flow, FlowMutableData data)
        {
            return Start(flow, (FlowStateData)data);
        }

        /// <summary>Starts a flow and returns its tracking id.</summary>
        public static string Start(Flow flow, FlowStateData data)
        {
            return Start(flow, data, false, Guid.NewGuid().ToString()).FlowTrackingID;
        }

        private static readonly ConcurrentDictionary<string, PrimaryFlowTrackingData> started = new ConcurrentDictionary<string, PrimaryFlowTrackingData>();

        /// <summary>
        /// Starts a flow and returns its tracking id; what it has to tell its caller (it completed,
        /// failed or waits) is then read once with GetInstructionForCurrentUser.
        /// </summary>
        public static string Start(Flow flow, FlowStateData data, bool inDebugMode)
        {
            PrimaryFlowTrackingData tracking = Start(flow, data, inDebugMode, Guid.NewGuid().ToString());
            started[tracking.FlowTrackingID] = tracking;
            return tracking.FlowTrackingID;
        }

        /// <summary>The instruction of a run started with Start(flow, data, inDebugMode): how it ended, or null while it waits.</summary>
        public static FlowExecutionStateInstruction GetInstructionForCurrentUser(string flowTrackingId, bool wait)
        {
            PrimaryFlowTrackingData tracking;
            if (!started.TryRemove(flowTrackingId, out tracking))
            {
                tracking = GetTopFlowTrackingData(flowTrackingId);
            }
            return tracking == null ? null : tracking.GetInstructionForCurrentUser();
        }

        /// <summary>
        /// Starts a flow under the given tracking id and runs it as far as it goes on this thread;
        /// the tracking data tells how it ended (GetLastInstruction) or where it waits.
        /// </summary>
        public static PrimaryFlowTrackingData Start(Flow flow, FlowStateData data, bool inDebugMode, string flowTrackingId)
        {
            if (flow == null)
            {
                throw new ArgumentNullException("flow");
            }
            FlowEngine engine = new FlowEngine(flow, flowTrackingId ?? Guid.NewGuid().ToString(), data == null ? new FlowStateData() : data.Clone());
            runs[engine.tracking.FlowTrackingID] = engine;
            engine.Run(() =>
            {
                flow.GetFlowBehavior().ProcessInputValues(flow, engine.tracking.LastFlowStateData);
                FlowStep start = flow.GetStepsOfType(typeof(StartStep)).FirstOrDefault();
                if (start == null)
                {
                    throw new InvalidOperationException("Flow " + flow.Name + " has no start step");
                }
                return start;
            });
            return engine.tracking;
        }

        /// <summary>Runs a flow that must complete at once, and returns how it completed; an error is thrown.</summary>
        public static FlowCompletedInstruction StartSyncFlow(Flow flow, FlowStateData data)
        {
            PrimaryFlowTrackingData run = Start(flow, data, false, Guid.NewGuid().ToString());
            FlowExecutionStateInstruction last = run.GetLastInstruction();
            ExceptionResultInstruction error = last as ExceptionResultInstruction;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error.ExceptionValue).Throw();
            }
            FlowCompletedInstruction completed = last as FlowCompletedInstruction;
            if (completed == null)
            {
                throw new InvalidOperationException("Flow " + flow.Name + " did not complete at once");
            }
            return completed;
        }

        /// <summary>Runs the stored flow with this id on these inputs; it must complete at once.</summary>
        public static FlowCompletedInstruction StartSyncFlow(string flowId, params TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            return StartSyncFlow(StoredFlow(flowId), new FlowStateData(data));
        }

        private static Flow StoredFlow(string flowId)
        {
            Flow flow = GetFlow(flowId);
            if (flow == null)
            {
                throw new ArgumentException("No flow with id " + flowId);
            }
            return flow;
        }

        /// <summary>The stored flow of a registration (its configuration data), or null.</summary>
        public static Flow GetFlow(string flowId)
        {
            return LoadFlowByID(flowId, false, true);
        }

        public static Flow LoadFlowByID(string flowId, bool forEdit, bool useCache)
        {
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), flowId);
            if (registration == null || !registration.HasConfiguratonData)
            {
                return null;
            }
            Flow flow = WritableHelper.Read(registration.GetData()) as Flow;
            if (flow != null)
            {
                flow.Id = registration.ComponentRegistrationId;
                flow.Name = registration.EntityName ?? flow.Name;
                flow.Source = registration;
            }
            return flow;
        }

        /// <summary>
        /// Runs one step as a flow of its own (start, the step, an end for each of its outcomes)
        /// with these inputs (and the step's default mappings for those not given), and returns what the step ended with; a step that has not ended ends
        /// on WAITING_OUTCOME. An error in the step is thrown.
        /// </summary>
        public static ResultData RunStep(object step, IDictionary<string, object> inputs, string name = null)
        {
            Flow flow = new Flow(name ?? step.GetType().Name);
            FlowStep start = new FlowStep(new StartStep());
            FlowStep run = new FlowStep(step) { Name = name };
            // The step's own default mappings (IDefaultInputMappingStep), as the designer places it,
            // for the inputs that are not given.
            IDefaultInputMappingStep defaults = step as IDefaultInputMappingStep;
            if (defaults != null)
            {
                run.InputMapping = (defaults.DefaultInputs ?? new IInputMapping[0]).Where(m => m != null && !inputs.ContainsKey(m.InputDataName)).ToArray();
            }
            flow.AddStep(start);
            flow.AddStep(run);
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, run, 3);
            foreach (OutcomeScenarioData outcome in run.OutcomeScenarios)
            {
                FlowStep end = new FlowStep(new EndStep { OutcomeName = outcome.ExitPointName });
                flow.AddStep(end);
                flow.AddStepConnection(run, outcome.ExitPointName, 1, end, 3);
            }

            PrimaryFlowTrackingData tracking = Start(flow, new FlowStateData(inputs), false, Guid.NewGuid().ToString());
            ExceptionResultInstruction error = tracking.GetLastInstruction() as ExceptionResultInstruction;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error.ExceptionValue).Throw();
            }
            RunningStepData stepRun;
            lock (tracking.Sync)
            {
                stepRun = tracking.StepRuns.FirstOrDefault(s => s.Step == run);
            }
            return stepRun == null || stepRun.Result == null ? new ResultData(WAITING_OUTCOME) : stepRun.Result;
        }

        /// <summary>Runs from the step the function gives, on this thread, as far as the flow goes.</summary>
        private void Run(Func<FlowStep> first)
        {
            FlowEngine previous = current;
            current = this;
            try
            {
                FlowStep step = first();
                while (step != null)
                {
                    step = RunStep(step);
                }
            }
            catch (Exception e)
            {
                log.Error(e, "Flow {0} ({1}) failed", tracking.GetFlow().Name, tracking.FlowTrackingID);
                tracking.PushInstruction(new ExceptionResultInstruction(e));
                FlowEngine removed;
                runs.TryRemove(tracking.FlowTrackingID, out removed);
            }
            finally
            {
                current = previous;
            }
        }

        /// <summary>Runs one step; returns the next step, or null where the run completed or waits.</summary>
        private FlowStep RunStep(FlowStep step)
        {
            EndStep end = step.WrappedStep as EndStep;
            if (end != null)
            {
                Complete(step, end);
                return null;
            }

            StepStartData startData = new StepStartData { FlowTrackingID = tracking.FlowTrackingID, StepTrackingID = Guid.NewGuid().ToString() };
            foreach (KeyValuePair<string, object> input in step.BuildInputs(tracking.LastFlowStateData))
            {
                startData[input.Key] = input.Value;
            }
            RunningStepData run = new RunningStepData(tracking.FlowTrackingID, startData.StepTrackingID, step, startData);
            run.FlowDataAtStepStart = tracking.LastFlowStateData.Clone();
            lock (tracking.Sync)
            {
                tracking.StepRuns.Add(run);
            }

            ISyncStep sync = step.WrappedStep as ISyncStep;
            if (sync != null)
            {
                run.Result = sync.Run(startData);
                return Next(run, run.Result);
            }
            IAsyncStep async = step.WrappedStep as IAsyncStep;
            if (async == null)
            {
                throw new InvalidOperationException("Step " + step.Name + " cannot run");
            }
            lock (tracking.Sync)
            {
                tracking.CurrentSteps.Add(run);
                run.InStart = true;
            }
            try
            {
                async.Start(startData);
            }
            finally
            {
                lock (tracking.Sync)
                {
                    run.InStart = false;
                    tracking.CurrentSteps.Remove(run);
                    if (run.Result == null)
                    {
                        // Not done yet: the run waits here for Done.
                        tracking.CurrentSteps.Add(run);
                        runs[tracking.FlowTrackingID] = this;
                    }
                }
            }
            return run.Result == null ? null : Next(run, run.Result);
        }

        /// <summary>Takes in the outputs of an ended step and finds the step its outcome leads to.</summary>
        private FlowStep Next(RunningStepData run, ResultData result)
        {
            foreach (KeyValuePair<string, object> output in result.Data)
            {
                tracking.LastFlowStateData[output.Key] = output.Value;
            }
            IAsyncStepComplete complete = run.Step.WrappedStep as IAsyncStepComplete;
            if (complete != null)
            {
                complete.OnComplete(run, result);
            }
            FlowStep next = tracking.GetFlow().GetNextStep(run.Step, result.ExitPointName);
            if (next == null)
            {
                throw new InvalidOperationException("Step " + run.Step.Name + " of flow " + tracking.GetFlow().Name + " has no path for its outcome \"" + result.ExitPointName + "\"");
            }
            return next;
        }

        private void Complete(FlowStep step, EndStep end)
        {
            FlowStateData data = tracking.LastFlowStateData;
            // An output that the end step maps (an input mapping of its name) takes the mapped value.
            Dictionary<string, object> mapped = step.BuildInputs(data);
            HashSet<string> mappedNames = new HashSet<string>((step.InputMapping ?? new IInputMapping[0]).Where(m => m != null).Select(m => m.InputDataName));
            DataPair[] outputs = end.InputDataDefinitions.Select(d => new DataPair(d.Name, mappedNames.Contains(d.Name) ? mapped[d.Name] : data[d.FlowDataName ?? d.Name])).ToArray();
            tracking.PushInstruction(new FlowCompletedInstruction(end.OutcomeName, outputs));
            foreach (IFlowExecutionAction action in tracking.GetExecutionActions())
            {
                if (action.Run(ActionType.Complete) == ActionResult.Done)
                {
                    tracking.RemoveExecutionAction(action);
                }
            }
            FlowEngine removed;
            runs.TryRemove(tracking.FlowTrackingID, out removed);
        }
    }
}
