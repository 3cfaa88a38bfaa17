/*
 * Defines the data contracts for telephony request payloads. An abstract base holds the caller and
 * callee location, the call and account identifiers, the status and the dial results, and one
 * subclass per event type adds that event's own fields. Each value sits in a private field exposed
 * through a DataMember property, so the data contract reads and writes it through the property.
 * Fields tagged WritableValue are also picked up by the TorveNor configuration storage attribute
 * system. The KnownType list on the base lets DataContractSerializer resolve a concrete subclass
 * wherever a member is typed as the abstract base.
 */
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace BelraTia.Service
{
    /// <summary>
    /// DataContractSerializer accepts a subclass in place of this base only if it is a known type,
    /// which for the listed classes comes from these KnownType attributes.
    /// </summary>
    [DataContract]
	[Writable]
	[KnownType(typeof(CallEnd))]
	[KnownType(typeof(CallInitiated))] 
	[KnownType(typeof(IVRResponse))]
	[KnownType(typeof(NoResponse))] 
	[KnownType(typeof(Recording))]
	[KnownType(typeof(RecordingTranscription))]
	[KnownType(typeof(SMSRequest))] 
	public abstract class AbstractTelephonyRequestType
	{
		/// <summary>
		/// Location pairs for the calling side (from) and the called side (to); all are plain
		/// strings with no format checks, so empty or null values pass through unchanged.
		/// </summary>
		[WritableValue]
		string fromCity;
		[WritableValue]
		string fromState;
		[WritableValue]
		string fromZip;
		[WritableValue]
		string fromCountry;
		[WritableValue]
		string toCity;
		[WritableValue]
		string toState;
		[WritableValue]
		string toZip;
		[WritableValue]
		string toCountry;

		/// <summary>
		/// Identifiers and status are kept as raw strings, so a status is compared by its text and
		/// never parsed into an enum here.
		/// </summary>
		[WritableValue]
		string callSID;
		[WritableValue]
		string accountSID;
		[WritableValue]
		string from;
		[WritableValue]
		string to;
		[WritableValue]
		string apiVersion;
		[WritableValue]
		string urlCalled;
		[WritableValue]
		string callStatus;

		[WritableValue]
		string sipDomainSID;
		[WritableValue]
		string sipDomain;
		[WritableValue]
		string answeredBy;

		/// <summary>
		/// Unlike the fields around them, these three have no WritableValue attribute, so only
		/// their DataMember properties expose them.
		/// </summary>
		string dialCallSid;
		string dialCallStatus;
		string dialCallDuration;
		[DataMember]
		public string DialCallSid { get { return dialCallSid; } set { dialCallSid = value; } }
		[DataMember]
		public string DialCallStatus { get { return dialCallStatus; } set { dialCallStatus = value; } }
		[DataMember]
		public string DialCallDuration { get { return dialCallDuration; } set { dialCallDuration = value; } }



		[DataMember]
		public string FromCity
		{
			get { return fromCity; }
			set { fromCity = value; }
		}
		[DataMember]
		public string FromState
		{
			get { return fromState; }
			set { fromState = value; }
		}
		[DataMember]
		public string FromZip
		{
			get { return fromZip; }
			set { fromZip = value; }
		}
		[DataMember]
		public string FromCountry
		{
			get { return fromCountry; }
			set { fromCountry = value; }
		}
		[DataMember]
		public string ToCity
		{
			get { return toCity; }
			set { toCity = value; }
		}
		[DataMember]
		public string ToState
		{
			get { return toState; }
			set { toState = value; }
		}
		[DataMember]
		public string ToZip
		{
			get { return toZip; }
			set { toZip = value; }
		}

		/// <summary>
		/// The backing field uses SID casing while the contract member is named CallSid; with no
		/// Name set on DataMember, the serialized name follows the property.
		/// </summary>
		[DataMember]
		public string CallSid
		{
			get { return callSID; }
			set { callSID = value; }
		}

		[DataMember]
		public string AccountSid
		{
			get { return accountSID; }
			set { accountSID = value; }
		}

		[DataMember]
		public string SipDomain
		{
			get { return sipDomain; }
			set { sipDomain = value; }
		}

		[DataMember]
		public string SipDomainSID
		{
			get { return sipDomainSID; }
			set { sipDomainSID = value; }
		}

		[DataMember]
		public string From
		{
			get { return from; }
			set { from = value; }
		}


		[DataMember]
		public string To
		{
			get { return to; }
			set { to = value; }
		}

		[DataMember]
		public string ApiVersion
		{
			get { return apiVersion; }
			set { apiVersion = value; }
		}

		[DataMember]
		public string UrlCalled
		{
			get { return urlCalled; }
			set { urlCalled = value; }
		}

		[DataMember]
		public string ToCountry
		{
			get { return toCountry; }
			set { toCountry = value; }
		}

		[DataMember]
		public string CallStatus
		{
			get { return callStatus; }
			set { callStatus = value; }
		}
		[DataMember]
		public string AnsweredBy
		{
			get { return answeredBy; }
			set { answeredBy = value; }
		}
	}


	[DataContract]
	[KnownType(typeof (AbstractCallOutput))]
	[KnownType(typeof (AbstractCallResponse))]
	[KnownType(typeof (DialNumber))]
	[KnownType(typeof (GatherIVR))]
	[KnownType(typeof (Hangup))]
	[KnownType(typeof (JoinConference))]
	[KnownType(typeof (Pause))]
	[KnownType(typeof (Play))]
	[KnownType(typeof (Record))]
	[KnownType(typeof (Reject))]
	[KnownType(typeof (RespondWithoutGather))]
	[KnownType(typeof (Say))]
	[KnownType(typeof (SMSResponse))]
	public abstract class AbstractTelephonyResponseType
	{
		public abstract string ToXML();
	}


	/// <summary>
	/// Adds the call length as an int to the base call data, so the duration must already be
	/// numeric when it is assigned.
	/// </summary>
	[Writable]
	[DataContract]
	public class CallEnd : AbstractTelephonyRequestType
	{
		[WritableValue]
		int callDuration;
		[DataMember]
		public int CallDuration
		{
			get { return callDuration; }
			set { callDuration = value; }
		}
	}

	[Writable]
	[DataContract]
	public class CallInitiated : AbstractTelephonyRequestType
	{
		/// <summary>
		/// IsInbound defaults to false, so a payload that omits it reads as an outbound call.
		/// </summary>
		[WritableValue]
		bool isInbound;
		[WritableValue]
		string forwardedFrom;
		[DataMember]
		public bool IsInbound
		{
			get { return isInbound; }
			set { isInbound = value; }
		}
		[DataMember]
		public string ForwardedFrom
		{
			get { return forwardedFrom; }
			set { forwardedFrom = value; }
		}
	}


	[Writable]
	[DataContract]
	public class IVRResponse : AbstractTelephonyRequestType
	{
		[WritableValue]
		string digits;
		[DataMember]
		public string Digits
		{
			get { return digits; }
			set { digits = value; }
		}

		/// <summary>
		/// Internal and without DataMember, so Attempts is left out of the serialized contract; the
		/// constant beside it holds the query parameter name "AttemptsUnexpectedResp".
		/// </summary>
		internal int Attempts { get; set; }

		internal const string ATTEMPTS_UNEXPECTED_RESPONSE_QUERY = "AttemptsUnexpectedResp";
	}

	[Writable]
	[DataContract]
	public class NoResponse : AbstractTelephonyRequestType
	{
		/// <summary>
		/// Same as IVRResponse.Attempts: it is internal and not a DataMember, so it never appears
		/// in serialized data.
		/// </summary>
		internal int Attempts { get; set; }
	}


	[Writable]
	[DataContract]
	public class Recording : AbstractTelephonyRequestType
	{
		/// <summary>
		/// The field is spelled responseURL but the contract member is ResponseUrl, and the
		/// serialized name follows the property.
		/// </summary>
		[WritableValue]
		string responseURL;

		[WritableValue] 
		int recordingLength;

		/// <summary>
		/// Kept as a string rather than a char, so it can be null or empty when no key ended the
		/// recording.
		/// </summary>
		[WritableValue]
		string digitPressedAtEndOfRecording;

		[DataMember]
		public string ResponseUrl
		{
			get
			{
				return responseURL;
			}
			set
			{
				responseURL = value;
			}
		}

		[DataMember]
		public int RecordingLength 
		{
			get
			{
				return recordingLength;
			}
			set
			{
				recordingLength = value;
			}
		}

		[DataMember]
		public string DigitPressedAtEndOfRecording
		{
			get
			{
				return digitPressedAtEndOfRecording;
			}
			set
			{
				digitPressedAtEndOfRecording = value;
			}
		}

	}

	/// <summary>
	/// Inherits the response URL, the length and the final digit from Recording, so a transcription
	/// carries all of the recording data plus the text.
	/// </summary>
	[Writable]
	[DataContract]
	public class RecordingTranscription : Recording
	{
		[WritableValue]
		string transcription;

		[DataMember]
		public string Transcription
		{
			get { return transcription; }
			set { transcription = value; }

		}
	}

	/// <summary>
	/// Adds no members, so all of its data comes from the base class.
	/// </summary>
	[DataContract]
	public class TransferredCallEnded : AbstractTelephonyRequestType
	{

	}

	[DataContract]
	public class TransferredCallInitiated : AbstractTelephonyRequestType
	{

	}
}
