using System.Runtime.Serialization;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// Refuses an incoming call without answering it; the caller hears busy or a rejection.
	/// </summary>
	[DataContract]
	public class Reject : AbstractTelephonyResponseType, ICallOuptutVisitable
	{
		bool asBusy;

		[DataMember]
		public bool AsBusy
		{
			get { return asBusy; }
			set { asBusy = value; }
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}

		public override string ToXML()
		{
			return "<Response><Reject reason=\"" + (asBusy ? "busy" : "rejected") + "\"/></Response>";
		}
	}
}
