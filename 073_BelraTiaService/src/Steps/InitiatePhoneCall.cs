/*
 * Places an outbound call through the telephony adapter chosen in settings, then waits for the
 * adapter's CallInitiated callback. Start reads the numbers, optionally formats them, and drops a
 * "sip:" caller id. It then passes the machine-detection and recording options to the adapter.
 * HandleResponseFromCaller logs the call and can start a second flow with the call data. It
 * completes the step on "Call Initiated", or on "Answered by Machine" when detection is on.
 * Designer properties raise PropertyChanged so the outcome list and the flow picker refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Design.Flow.Service.Execution;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.DataStructure;
using BelraTia.Service.Adapter;

namespace BelraTia.Service.Steps
{
	[AutoRegisterStep("Start Phone Call", "Integration", "Twilio", "Phone")]
	[Writable]
	public class InitiatePhoneCall : BaseCallStep, IDataConsumer, INotifyPropertyChanged
	{
		/// <summary>
		/// The outcome names must match the strings passed to Done and listed in OutcomeScenarios.
		/// FROM_PHONE_DATA and TO_PHONE_DATA are the keys Start reads and InputData declares.
		/// </summary>
		const string CALL_INITIATED = "Call Initiated";
		const string VOICE_CALL_DATA = "VoiceCall Data";
		const string FROM_PHONE_DATA = "From Phone Number";
		const string TO_PHONE_DATA = "Number To Dial";
		const string ANSWERED_BY_MACHINE = "Answered by Machine";

		/// <summary>
		/// When true (the default, through autoCleanSIP), Start runs both numbers through the
		/// adapter's FormatPhoneNumber before dialing.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "Call Data" }, "Clean SIP Data from Numbers", 0)]
		public bool CleanSIPFromNumbers
		{
			get { return autoCleanSIP; }
			set { autoCleanSIP = value; }
		}
		[WritableValue]
		bool autoCleanSIP = true;

		/// <summary>
		/// Any response other than CallInitiated is logged as an error and thrown as an exception.
		/// </summary>
		public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
		{
			log.Debug("HandleResponseFromCaller()");
			if (response as CallInitiated is CallInitiated call)
			{
				// AnsweredByMachine is true only when AnsweredBy is exactly "machine". Start and
				// last time are both stamped now.
				TelephonyLog.SaveTelephonyLog(new TelephonyLog()
				{
					FromNumber = response.From,
					ToNumber = response.To,
					AnsweredByMachine = response.AnsweredBy == "machine",
					StartDateTime = DateUtilities.Now(),
					LastDateTime = DateUtilities.Now(),
					Direction = "Outgoing"
				});

				// The same dictionary is the output of both success outcomes, under
				// VOICE_CALL_DATA, which matches their data descriptions in OutcomeScenarios.
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary[VOICE_CALL_DATA] = call;

				// The other flow starts in addition to this one, and this step still completes
				// below. That flow gets the call under "Voice data", the input GetValidationIssues
				// requires.
				if (this.StartDifferentCallFlowWhenAnswered)
				{
					FlowExecutionService.Instance.StartFlowWithPositionalData(new SystemUserContext(), this.FlowIDToRun, new DataPair("Voice data", call));
				}

				// With detection off, machine-answered calls also end on "Call Initiated".
				if (detectAnsweringMachine)
				{
					if (call.AnsweredBy == "machine")
					{
						FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(ANSWERED_BY_MACHINE, dictionary));
						return;
					}
				}

				FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(CALL_INITIATED, dictionary));
				log.Debug("Call handled");
			}
			else
			{
				string msg = string.Format("Expected CallInitiated but got {0}", response.GetType().Name);
				log.Error(msg);
				throw new Exception(msg);
			}
		}

		/// <summary>
		/// "Answered by Machine" is listed only when detection is enabled, which is why
		/// DetectAnsweringMachine's setter raises PropertyChanged for OutcomeScenarios.
		/// </summary>
		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
				scenarios.Add(new OutcomeScenarioData(NO_RESPONSE_PATH, new DataDescription[]
				{
					new DataDescription(new DecisionsNativeType(typeof(NoResponse)) , "No Response Data")
				}));
				scenarios.Add(new OutcomeScenarioData(CALL_INITIATED, new DataDescription[]
				{
					new DataDescription(new DecisionsNativeType(typeof(CallInitiated)) , VOICE_CALL_DATA)
				}));
				if (detectAnsweringMachine)
					scenarios.Add(new OutcomeScenarioData(ANSWERED_BY_MACHINE, new DataDescription[]
					{
						new DataDescription(new DecisionsNativeType(typeof(CallInitiated)) , VOICE_CALL_DATA)
					}));
				return scenarios.ToArray();
			}
		}

		/// <summary>
		/// Start does not complete the step. The adapter starts the call, and completion happens
		/// later in HandleResponseFromCaller.
		/// </summary>
		public override void Start(StepStartData data)
		{
			log.Debug("Step start");
			ITelephonyAdapter currentAdapter = BelraTia.Service.TelephonySettings.GetCurrentAdapter();

			bool detectMachine = this.DetectAnsweringMachine;

			// The "as string" casts give null when the mapped value is not a string.
			string from = (data.Data[FROM_PHONE_DATA] as string);
			string to = (data.Data[TO_PHONE_DATA] as string);

			// Formatting runs before the SIP check, so a caller id that still starts with "sip:"
			// after formatting is passed to StartCall as null.
			if (CleanSIPFromNumbers)
			{
				to = currentAdapter.FormatPhoneNumber(to);
				from = currentAdapter.FormatPhoneNumber(from);
			}
			if (from != null && from.StartsWith("sip:"))
			{
				from = null;
			}

			currentAdapter.StartCall(from, to, detectMachine, recordingOption, data);
		}

		/// <summary>
		/// The setter also raises FlowIDToRun because BooleanPropertyHidden hides that property
		/// unless this flag is true.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "Call Params" }, "Start different flow when answered", 1)]
		[WritableValue]
		public bool StartDifferentCallFlowWhenAnswered
		{
			get { return startDifferentCallFlowWhenAnswered; }
			set
			{
				startDifferentCallFlowWhenAnswered = value;
				OnPropertyChanged("StartDifferentCallFlowWhenAnswered");
				OnPropertyChanged("FlowIDToRun");
			}
		}
		bool startDifferentCallFlowWhenAnswered;

		/// <summary>
		/// This flow is started only when StartDifferentCallFlowWhenAnswered is set.
		/// GetValidationIssues checks that it has a matching "Voice data" input.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "Call Params" }, "Flow ID to Run", 2)]
		[BooleanPropertyHidden(nameof(StartDifferentCallFlowWhenAnswered), false)]
		[WritableValue]
		[ElementRegistrationPickerEditor(ElementType.Flow)]
		public string FlowIDToRun
		{
			get { return this.flowIDToRun; }
			set { this.flowIDToRun = value; this.OnPropertyChanged("FlowIDToRun"); }
		}
		string flowIDToRun;

		[DataMember]

		[PropertyClassification(new string[] { "Call Params" }, "Detect Answering Machine", 3)]
		[WritableValue]
		public bool DetectAnsweringMachine
		{
			get { return detectAnsweringMachine; }
			set
			{
				detectAnsweringMachine = value;
				OnPropertyChanged(nameof(OutcomeScenarios));
			}
		}
		bool detectAnsweringMachine;


		[DataMember]

		[PropertyClassification(new string[] { "Call Params" }, "Record Call Option", 3)]
		public RecordingOption RecordingOption
		{
			get { return recordingOption; }
			set
			{
				recordingOption = value;
				OnPropertyChanged(nameof(RecordingOption));
			}
		}
		/// <summary>
		/// Defaults to DoNotRecord and is passed unchanged to the adapter's StartCall.
		/// </summary>
		[WritableValue]
		RecordingOption recordingOption = RecordingOption.DoNotRecord;

		#region IDataConsumer Implementation

		/// <summary>
		/// Declares the two string inputs Start reads by the same constant names.
		/// </summary>
		public DataDescription[] InputData
		{
			get
			{
				List<DataDescription> inputData = new List<DataDescription>();
				inputData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), TO_PHONE_DATA));
				inputData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), FROM_PHONE_DATA));
				return inputData.ToArray();
			}
		}

		#endregion

		/// <summary>
		/// Adds to the base issues. When a second flow is chosen, it loads that flow and looks for
		/// an input named "Voice data". A missing input, or one whose type name differs from the
		/// platform's registered type for CallInitiated, gives a Fatal issue on FlowIDToRun. An
		/// empty flow id adds nothing.
		/// </summary>
		public override TorveNor.ValidationIssue[] GetValidationIssues()
		{
			List<TorveNor.ValidationIssue> issues = new List<TorveNor.ValidationIssue>(base.GetValidationIssues());

			if (this.startDifferentCallFlowWhenAnswered)
			{
				if (!String.IsNullOrEmpty(this.flowIDToRun))
				{
					TorveNor.Design.Flow.Flow f = FlowEngine.GetFlow(this.flowIDToRun);
					FlowInputDataDescription[] input = f.Input;
					FlowInputDataDescription fInput = input.FirstOrDefault(i => i.Name == "Voice data");

					if (fInput != null)
					{
						if (fInput.Type.Name != DataStructureService.Instance.GetDecisionsTypeByFullName(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), typeof(CallInitiated).FullName).Name)
							issues.Add(new TorveNor.ValidationIssue(this, "This flow cannot be used here", "Selected flow must have IVR input data", BreakLevel.Fatal, "FlowIDToRun"));
					}
					else
					{
						issues.Add(new TorveNor.ValidationIssue(this, "This flow cannot be used here", "Selected flow must have IVR input data", BreakLevel.Fatal, "FlowIDToRun"));
					}
				}
			}

			return issues.ToArray();
		}

		/// <summary>
		/// Notifies designer listeners, if any are attached, that the named property changed.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged;
		Log log = new TorveNor.Log("Telephony");
	}
}
