using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace WelriFen.Actions
{
	[DataContract]
	public class ViewHL7EnvelopeAction : BaseActionType
	{
		[DataMember]
		public string ReceivedMessageDataId { get; set; }

		[DataMember]
		public string Envelope { get; set; }

		[DataMember]
		public string Title { get; set; }

		[DataMember]
		public bool HadParserErrors { get; set; }

		[DataMember]
		public string[] ParserErrors { get; set; }

		public ViewHL7EnvelopeAction(string actionName, string receivedMessageDataId, string hl7Envelope)
			: base(actionName, "")
		{
			this.ReceivedMessageDataId = receivedMessageDataId;
			// The envelope is cleaned at construction, so Envelope never holds the raw text passed
			// in.
			this.Envelope = StripInvalidDisplayFromEnvelope(hl7Envelope);
			this.SilverLightActionHandler = new SilverLightActionHandler("WelriFen.SL.ViewHL7EnvelopeActionHandler, WelriFen.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
			this.MvcActionHandler = new MvcActionHandler("ViewHL7EnvelopeActionHandler", true);
		}

		private string StripInvalidDisplayFromEnvelope(string hl7Envelope)
		{
			// split envelope on any of the newline characters
			string[] lines = hl7Envelope.Split(new string[] { Environment.NewLine, "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < lines.Length; i++)
			{
				// remove non-displayable ascii characters from what remains in our string
				lines[i] = Regex.Replace(lines[i], @"[^\u0020-\u007E]", string.Empty);
			}
			// join the lines to get the original text, but without non displayable characters
			return String.Join("\r", lines);
		}
	}
}
