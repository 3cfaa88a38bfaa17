/*
 * Sends a waiting caller to an agent. It reads a queue name from the step input and takes the next
 * call id from that queue. It then finds the conversation registered for that call and uses the
 * Twilio REST API to redirect the live call to the handle-call URL marked "agent-available". The
 * step always ends on "Done".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties.Attributes;
using BelraTia.Service.Service;
namespace BelraTia.Service.Steps
{
	[AutoRegisterStep("Dequeue Caller", "Integration", "Twilio", "Phone")]
	[Writable]
	public class DequeueCallerStep : ISyncStep, IDataConsumer, IDataProducer
	{
		/// <summary>
		/// Key used both to read the queue name in Run and to declare it in InputData, so the two
		/// must stay the same string.
		/// </summary>
		const string INPUT_QUEUE_NAME = "Call Queue";

		public OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
				scenarios.Add(new OutcomeScenarioData("Done"));
				return scenarios.ToArray();
			}
		}

		#region IDataConsumer Implementation

		public DataDescription[] InputData
		{
			get
			{
				List<DataDescription> inputData = new List<DataDescription>();
				inputData.Add(new DataDescription(typeof(string), INPUT_QUEUE_NAME));
				return inputData.ToArray();
			}
		}

		#endregion

		public ResultData Run(StepStartData data)
		{
			// The returned id does two jobs: it is the key for Conversations.Get and the call SID
			// passed to CallResource.Update.
			string callIrQueue = CallQueue.CallQueue.GetNextCallIdInQueue((data as KeyValueDictionary)[INPUT_QUEUE_NAME] as string);
			ConversationData callcontext = Conversations.Get(callIrQueue);




			var twilio = ModuleSettingsAccessor<TwilioAccountSettings>.Instance;
			// The client must be initialised with the account credentials before
			// CallResource.Update, which relies on them.
			Decisions.TwilioApi.TwilioApiClient.Init(twilio.AccountSid, twilio.AccountToken);
			// Redirects the call by POST to the handle-call URL for the conversation's flow
			// tracking id, with telaction=agent-available added as an extra query parameter.
			var participant = global::Twilio.Rest.Api.V2010.Account.CallResource.Update
					(
					callIrQueue,
					ModuleSettingsAccessor<TwilioAccountSettings>.Instance.AccountSid,
						
					new Uri(TelephonyService.GetHandleCallUrl(null, callcontext.FlowTrackingId, callIrQueue) + "&telaction=" + "agent-available") ,
 
					global::Twilio.Http.HttpMethod.Post
					);
			   
			// Must match the single "Done" outcome listed in OutcomeScenarios.
			return new ResultData("Done"); 
		}

		Log log = new TorveNor.Log("Telephony");
	}
}
