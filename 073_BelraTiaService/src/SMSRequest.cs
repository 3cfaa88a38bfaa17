using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace BelraTia.Service
{
	/// <summary>
	/// An incoming text message: the provider's call fields (From, To...) and the message text.
	/// </summary>
	[Writable]
	[DataContract]
	public class SMSRequest : AbstractTelephonyRequestType
	{
		[WritableValue]
		string body;

		[DataMember]
		public string Body
		{
			get { return body; }
			set { body = value; }
		}
	}
}
