using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service
{
	/// <summary>
	/// A call or text conversation in progress: the flow run and the step that waits for the
	/// provider's next callback, and the numbers involved.
	/// </summary>
	public class ConversationData : IPlatformEntity
	{
		/// <summary>The key it is registered under in Conversations (a call id or a phone number).</summary>
		public string ConversationId { get; internal set; }

		public string FlowTrackingId { get; set; }

		public string StepTrackingId { get; set; }

		public string FromPhoneNumber { get; set; }

		public string ToPhoneNumber { get; set; }

		public bool AnsweredByMachine { get; set; }

		public DateTime StartedDateTime { get; set; }

		public DateTime LastDateTime { get; set; }

		public string GetEntityShortName()
		{
			return "Telephony conversation";
		}

		public string GetEntityDescription()
		{
			return string.Format("Conversation with {0}", FromPhoneNumber);
		}

		public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			return new BaseActionType[0];
		}
	}
}
