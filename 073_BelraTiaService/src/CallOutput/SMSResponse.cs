/*
 * Renders an SMS reply as a Response document with one Message element per entry of Messages. Each
 * element carries the same optional to and from attributes. Accept passes the object to a visitor
 * instead.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// The text messages sent back for an incoming SMS, each from From to To.
	/// </summary>
	[DataContract]
	public class SMSResponse : AbstractTelephonyResponseType, ICallOuptutVisitable
	{
		string from;
		string to;
		string[] messages = new string[0];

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
		public string[] Messages
		{
			get { return messages; }
			// A null assignment becomes an empty array, so ToXML never meets null. No messages
			// yields a Response element with nothing inside it.
			set { messages = value ?? new string[0]; }
		}

		public void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter)
		{
			visitor.Visit(this, xmlWriter);
		}

		public override string ToXML()
		{
			StringWriter s = new StringWriter();
			s.WriteLine("<Response>");
			foreach (string message in messages)
			{
				s.Write("<Message");
				// Each attribute is omitted when null or empty. Attribute values and message
				// bodies are escaped, so characters such as < or & stay valid XML.
				if (!string.IsNullOrEmpty(to)) s.Write(" to=\"" + SecurityElement.Escape(to) + "\"");
				if (!string.IsNullOrEmpty(from)) s.Write(" from=\"" + SecurityElement.Escape(from) + "\"");
				s.WriteLine(">" + SecurityElement.Escape(message) + "</Message>");
			}
			s.WriteLine("</Response>");
			return s.ToString();
		}
	}
}
