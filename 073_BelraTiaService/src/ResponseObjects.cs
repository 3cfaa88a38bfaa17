/*
 * Models the replies sent back to the telephony provider and renders each one as XML text. Output
 * classes such as Pause and Play render a single verb. Response classes derive from
 * AbstractCallResponse, which renders its Output array, an optional Sms element, and its
 * NoResponseOutput array. Each concrete response's ToXML wraps these pieces around its main verb
 * inside a Response root, escaping free text with SecurityElement.Escape. Accept gives a second
 * rendering path: it passes the object to an ICallOutputVisitor, whose overload for the concrete
 * type writes through the given XmlWriter.
 */
using BelraTia.Service.Steps;
using BelraTia.Service.Twilio;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Web;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// Base for verbs that are nested in a response's Output or NoResponseOutput lists rather than
	/// sent alone.
	/// </summary>
	[DataContract]
	[KnownType(typeof (Pause))]
	[KnownType(typeof (Play))]
	[KnownType(typeof (Say))]
	public abstract class AbstractCallOutput : AbstractTelephonyResponseType
	{
		[DataMember]
		public TelephonyAdvancedConfiguratrionItem[] AdvancedConfiguration { get; set; }
	}

	[DataContract]
	[KnownType(typeof (DialNumber))]
	[KnownType(typeof (GatherIVR))]
	[KnownType(typeof (Hangup))]
	[KnownType(typeof (JoinConference))]
	[KnownType(typeof (Record))]
	public abstract class AbstractCallResponse : AbstractTelephonyResponseType
	{
		[DataMember]
		public AbstractCallOutput[] Output { get; set; }

		[DataMember]
		public AbstractCallOutput[] NoResponseOutput { get; set; }

		/// <summary>
		/// Returns an empty string when Output is null or empty, so SMSToSend is written only when
		/// there is at least one output item; otherwise each item goes on its own line, followed by
		/// the escaped Sms element.
		/// </summary>
		public string GetOutputXML()
		{
			if (Output == null || Output.Length == 0) return "";
			StringWriter s = new StringWriter();
			foreach(AbstractCallOutput o in Output){
				s.WriteLine(o.ToXML());
			}
			if (!string.IsNullOrEmpty(SMSToSend)) {
				s.WriteLine("<Sms>"+SecurityElement.Escape(SMSToSend)+"</Sms>");
			}
			return s.ToString();
		}
		/// <summary>
		/// Renders NoResponseOutput the same way but without the SMS; the ToXML methods place it
		/// after their main verb.
		/// </summary>
		public string GetNoResponseOutputXML()
		{
			if (NoResponseOutput == null || NoResponseOutput.Length == 0) return "";
			StringWriter s = new StringWriter();
			foreach(AbstractCallOutput o in NoResponseOutput){
				s.WriteLine(o.ToXML());
			}
			return s.ToString();
		}
		/// <summary>
		/// Builds a GET Redirect to NoResponse.aspx relative to the current page; a query without a
		/// leading '?' gets one, so "a=1" and "?a=1" both give "./NoResponse.aspx?a=1", and with
		/// null the path has no query.
		/// </summary>
		protected string GetNoResponseHandler(string query = null)
		{
			StringWriter s = new StringWriter();

			s.WriteLine("<Redirect method=\"GET\">");

			s.Write("./NoResponse.aspx");

			if(query != null)
			{
				if(!query.StartsWith("?"))
					s.Write("?");
				s.Write(query);
				s.WriteLine();
			}

			s.WriteLine("</Redirect>");

			return s.ToString();
		}

		/// <summary>
		/// Not a DataMember, so it is dropped on serialization and must be set on the live object
		/// before GetOutputXML runs.
		/// </summary>
		public string SMSToSend {get;set;}
	}

	[DataContract]
	public class DialNumber : AbstractCallResponse, ICallOuptutVisitable
	{
		string[] numbers;
		[DataMember]
		public string[] Number
		{
			get { return numbers; }
			set { numbers = value; }
		}
		string sendDigits;
		[DataMember]
		public string SendDigits
		{
			get { return sendDigits; }
			set { sendDigits = value; }
		}
		/// <summary>
		/// Defaults: no recording, timeLimit 14400 and timeout 30; both numbers are always written
		/// as attributes, while the optional ones are written only when set.
		/// </summary>
		bool hangUpOnStart = false;
		RecordingOption? recordingOption = null;
		int timeLimit = 14400;
		int timeout = 30;
		string callerId = null;
		string overrideURL = null;
		[DataMember]
		public RecordingOption? RecordingOption
		{
			get { return recordingOption; }
			set { recordingOption = value; }
		}
		[DataMember]
		public bool HangUpOnStart
		{
			get { return hangUpOnStart; }
			set { hangUpOnStart = value; }
		}
		[DataMember]
		public int TimeLimit
		{
			get { return timeLimit; }
			set { timeLimit = value; }
		}
		[DataMember]
		public int Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}
		[DataMember]
		public string CallerId
		{
			get { return callerId; }
			set { callerId = value; }
		}
		[DataMember]
		public string OverrideURL
		{
			get { return overrideURL; }
			set { overrideURL = value; }
		}
		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}
		
		/// <summary>
		/// Output comes before Dial and NoResponseOutput after it, all inside one Response root.
		/// </summary>
		public override string ToXML()
		{
			StringWriter s = new StringWriter();
			s.WriteLine("<Response>");
			s.WriteLine(GetOutputXML());

			s.Write("<Dial");

			s.Write(" method=\"GET\"");
			if (!string.IsNullOrEmpty(sendDigits)) s.Write(" sendDigits=\"" + SecurityElement.Escape(sendDigits) + "\"");
			if (hangUpOnStart) s.Write(" hangupOnStar=\"true\"");
			if (!string.IsNullOrEmpty(overrideURL)) { s.Write("  action=\"{0}\"", SecurityElement.Escape(overrideURL)); }
			// The nullable option is cast and converted only when it has a value;
			// TwilioTelephonyAdapter maps the enum to the attribute text.
			if (recordingOption != null) { s.Write(" record=\"{0}\"", TwilioTelephonyAdapter.GetRecordingTypeString((RecordingOption)recordingOption)); }
			s.Write(" timeLimit=\"" + timeLimit.ToString() + "\"");
			s.Write(" timeout=\"" + timeout.ToString() + "\"");
			if (!string.IsNullOrEmpty(callerId)) s.Write(" callerId=\"" + SecurityElement.Escape(callerId) + "\"");
			s.Write(">");
			// Number must be non-null here because the loop reads it directly; an entry starting
			// with "sip:" becomes a Sip element and any other a Number, so ["sip:x", "123"] yields
			// one of each.
			foreach(string v in numbers)
			{
				if(v.StartsWith("sip:"))
				{
					s.WriteLine("<Sip>"+SecurityElement.Escape(v)+"</Sip>");
				}else{
					s.WriteLine("<Number>"+SecurityElement.Escape(v)+"</Number>");
				};
			}
			s.WriteLine("</Dial>");
			s.WriteLine(GetNoResponseOutputXML());
			s.WriteLine("</Response>");
			return s.ToString();
		}
	}

	[DataContract]
	public class GatherIVR : AbstractCallResponse, ICallOuptutVisitable
	{
		/// <summary>
		/// A value of -1 in numberOfDigits or timeout means that attribute is left off the Gather
		/// element.
		/// </summary>
		int numberOfDigits = -1;
		[DataMember]
		public int NumberOfDigits
		{
			get { return numberOfDigits; }
			set { numberOfDigits = value; }
		}
		int timeout = -1;
		[DataMember]
		public int Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}
		string finishOnKey = null;
		[DataMember]
		public string FinishOnKey
		{
			get { return finishOnKey; }
			set { finishOnKey = value; }
		}
		string url = null;
		[DataMember]
		public string Url
		{
			get { return url; }
			set { url = value; }
		}
		/// <summary>
		/// This count is echoed into the no-response redirect query under the AttemptsNoResp key.
		/// </summary>
		int attemptsWithNoResponse = 0;
		bool supressNoResponse = false;
		[DataMember]
		public int AttemptsWithNoResponse
		{
			get { return attemptsWithNoResponse; }
			set { attemptsWithNoResponse = value; }
		}
		
		int attemptsWithUnexpectedResponse = 0;
		[DataMember]
		public int AttemptsWithUnexpectedResponse
		{
			get { return attemptsWithUnexpectedResponse; }
			set { attemptsWithUnexpectedResponse = value; }
		}

		internal const string ATTEMPTS_NO_RESPONSE_QUERY = "AttemptsNoResp";

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}

		public override string ToXML()
		{
			StringWriter s = new StringWriter();
			s.WriteLine("<Response>");

			s.Write("<Gather");

			s.Write(" method=\"GET\"");
			if (!string.IsNullOrEmpty(url)) s.Write(" action=\"" + SecurityElement.Escape(url) + "\"");
			if (!string.IsNullOrEmpty(finishOnKey)) s.Write(" finishOnKey=\"" + SecurityElement.Escape(finishOnKey) + "\"");
			if (timeout != -1) s.Write(" timeout=\"" + timeout.ToString() + "\"");
			if (numberOfDigits != -1) s.Write(" numDigits=\"" + numberOfDigits.ToString() + "\"");
			s.Write(">");
			// Unlike DialNumber, Output is nested inside Gather rather than placed before it.
			s.WriteLine(GetOutputXML());
			s.WriteLine("</Gather>");

			StringBuilder noResponseAppend = new StringBuilder();


			if (!string.IsNullOrWhiteSpace(Url))
			{
				Uri currentUrl;
				if (Uri.TryCreate(Url, UriKind.Absolute, out currentUrl))
					noResponseAppend.Append(SecurityElement.Escape(currentUrl.Query));
			}

			// HtmlEncode turns "&" into "&amp;" so the query stays valid as XML text; "?" passes
			// through unchanged.
			if (noResponseAppend.Length > 0)
				noResponseAppend.Append(HttpUtility.HtmlEncode("&"));
			else
				noResponseAppend.Append(HttpUtility.HtmlEncode("?"));

			noResponseAppend.Append(HttpUtility.HtmlEncode(string.Format("{0}={1}", ATTEMPTS_NO_RESPONSE_QUERY, AttemptsWithNoResponse)));

			// When suppressed, neither the redirect nor NoResponseOutput is written, so the
			// response ends right after Gather.
			if(!supressNoResponse)
			{
				s.WriteLine(GetNoResponseHandler(noResponseAppend.ToString()));
				s.WriteLine(GetNoResponseOutputXML());
			}

			s.WriteLine("</Response>");
			return s.ToString();
		}
		

		/// <summary>
		/// Not a DataMember, so the setting does not survive serialization; set it on the live
		/// object before ToXML.
		/// </summary>
		public void SupressNoResponse(bool supress)
		{
			supressNoResponse = supress;
		}

		
	}

	[DataContract]
	public class Hangup : AbstractCallResponse, ICallOuptutVisitable
	{
		/// <summary>
		/// Renders Output and then Hangup; NoResponseOutput is not rendered for this response.
		/// </summary>
		public override string ToXML()
		{
			StringWriter s = new StringWriter();
			s.WriteLine("<Response>");
			s.WriteLine(GetOutputXML());
			s.WriteLine("<Hangup/>");
			s.WriteLine("</Response>");
			return s.ToString();
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}
	}

	[DataContract]
	public class JoinConference : AbstractCallResponse, ICallOuptutVisitable
	{
		string conferenceRoomName;
		bool joinMuted;
		bool beep;
		bool startConferenceOnEnter;
		bool endConferenceOnExit;
		string waitURL;
		[DataMember]
		public string ConferenceRoomName
		{
			get { return conferenceRoomName; }
			set { conferenceRoomName = value; }
		}
		[DataMember]
		public bool JoinMuted
		{
			get { return joinMuted; }
			set { joinMuted = value; }
		}
		[DataMember]
		public bool Beep
		{
			get { return beep; }
			set { beep = value; }
		}
		[DataMember]
		public bool StartConferenceOnEnter
		{
			get { return startConferenceOnEnter; }
			set { startConferenceOnEnter = value; }
		}
		[DataMember]
		public bool EndConferenceOnExit
		{
			get { return endConferenceOnExit; }
			set { endConferenceOnExit = value; }
		}
		[DataMember]
		public string WaitUrl
		{
			get { return waitURL; }
			set { waitURL = value; }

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

			s.Write("<Dial>");
			s.Write("<Conference");

			s.Write(" method=\"GET\"");
			// bool.ToString writes "True" or "False", with a capital letter, into these
			// attributes.
			s.Write(" beep=\"" + beep.ToString() + "\"");
			s.Write(" endConferenceOnExit=\"" + endConferenceOnExit.ToString() + "\"");
			s.Write(" startConferenceOnEnter=\"" + startConferenceOnEnter.ToString() + "\"");
			s.Write(" muted=\"" + joinMuted.ToString() + "\"");
			// The property is tested and the field is escaped, but both hold the same value.
			if (WaitUrl != null) s.Write(" waitUrl=\"" + SecurityElement.Escape(waitURL) + "\"");
			s.Write(">");
			s.Write(SecurityElement.Escape(conferenceRoomName));
			s.Write("</Conference>");
			s.WriteLine("</Dial>");
			
			s.WriteLine(GetNoResponseOutputXML());
			s.WriteLine("</Response>");

			return s.ToString();
		}
	}

	[DataContract]
	public class Pause : AbstractCallOutput, ICallOuptutVisitable
	{
		int pauseTime;

		[DataMember]
		public int PauseTime
		{
			get { return pauseTime; }
			set { pauseTime = value; }
		}

		/// <summary>
		/// This is the only constructor and it needs a length; DataContractSerializer does not call
		/// constructors, so deserialization still works without a parameterless one.
		/// </summary>
		public Pause(int pauseTime)
		{
			this.pauseTime = pauseTime;
		}

		public override string ToXML()
		{
			// For example, new Pause(2) renders <Pause length="2"/>.
			return "<Pause length=\"" + pauseTime.ToString() + "\"/>";
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}
	}

	[DataContract]
	public class Play : AbstractCallOutput, ICallOuptutVisitable
	{
		int _loopCount = 1;

		string urlOfResponse;
		string digits;

		[DataMember]
		public string Digits
		{
			get { return digits; }
			set { digits = value; }
		}

		[DataMember]
		public string UrlOfResponse
		{
			get { return urlOfResponse; }
			set { urlOfResponse = value; }
		}

		[DataMember]
		public int LoopCount
		{
			get { return _loopCount; }
			set { _loopCount = value; }
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}
		public override string ToXML()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<Play");
			// loop is written only above 1, so the default of 1 and any zero or negative count
			// produce no attribute.
			if (LoopCount > 1)
			{
				sb.Append(" loop=\"").Append(LoopCount).Append("\"");
			}

			if (!string.IsNullOrEmpty(digits))
			{
				sb.Append(" digits=\"").Append(SecurityElement.Escape(digits)).Append("\"");
			}

			sb.Append(">");
			// An empty or null URL still yields an empty Play element.
			if (!string.IsNullOrEmpty(urlOfResponse))
			{
				sb.Append(SecurityElement.Escape(urlOfResponse));
			}
			sb.Append("</Play>");

			return sb.ToString();
		}
	}
}
