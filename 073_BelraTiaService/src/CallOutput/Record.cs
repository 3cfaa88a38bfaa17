/*
 * Describes a record instruction of a call response. Its settings travel as data-contract members.
 * ToXML renders a whole Response document, with the base class's output before the Record element
 * and its no-response output after it. Accept passes the object and an XmlWriter to a visitor, for
 * callers that build the XML that way instead.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// Records what the caller says after the prompts in Output; the provider sends the recording
	/// to the handle-call page as flowToRun=recording.
	/// </summary>
	[DataContract]
	public class Record : AbstractCallResponse, ICallOuptutVisitable
	{
		string callbackFlowId;
		string finishOnKey;
		/// <summary>
		/// maxLength and playBeep are always written as attributes, so the defaults 3600 and true
		/// appear in the XML even when never set.
		/// </summary>
		int maxLength = 3600;
		bool playBeep = true;
		/// <summary>
		/// -1 is the only value that leaves the attribute out. Any other value, including 0 or
		/// another negative number, is written as it is.
		/// </summary>
		int timeout = -1;
		bool transcribe;

		[DataMember]
		public string CallbackFlowId
		{
			get { return callbackFlowId; }
			set { callbackFlowId = value; }
		}

		[DataMember]
		public string FinishOnKey
		{
			get { return finishOnKey; }
			set { finishOnKey = value; }
		}

		[DataMember]
		public int MaxLength
		{
			get { return maxLength; }
			set { maxLength = value; }
		}

		[DataMember]
		public bool PlayBeep
		{
			get { return playBeep; }
			set { playBeep = value; }
		}

		/// <summary>
		/// -1 leaves the timeout attribute out, so the provider default applies.
		/// </summary>
		[DataMember]
		public int Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}

		[DataMember]
		public bool Transcribe
		{
			get { return transcribe; }
			set { transcribe = value; }
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}

		public override string ToXML()
		{
			StringWriter s = new StringWriter();
			s.WriteLine("<Response>");
			s.WriteLine(GetOutputXML());
			s.Write("<Record method=\"GET\"");
			// The action always points to the handle-call page with flowToRun=recording.
			// SecurityElement.Escape covers the whole URL, so an ampersand or quote in the base
			// URL cannot break the attribute.
			s.Write(" action=\"" + SecurityElement.Escape(TelephonyService.GetBaseUrl() + "/Telephony/HandleCall.aspx?flowToRun=recording") + "\"");
			// finishOnKey is emitted only when it is non-empty, and transcribe only when it is
			// true. Otherwise the provider's own behaviour applies.
			if (!string.IsNullOrEmpty(finishOnKey)) s.Write(" finishOnKey=\"" + SecurityElement.Escape(finishOnKey) + "\"");
			if (timeout != -1) s.Write(" timeout=\"" + timeout.ToString() + "\"");
			s.Write(" playBeep=\"" + (playBeep ? "true" : "false") + "\"");
			s.Write(" maxLength=\"" + maxLength.ToString() + "\"");
			if (transcribe) s.Write(" transcribe=\"true\"");
			s.WriteLine("/>");
			s.WriteLine(GetNoResponseOutputXML());
			s.WriteLine("</Response>");
			return s.ToString();
		}
	}
}
