using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// Plays the outputs and then sends the call on to Url at once, without waiting for digits.
	/// </summary>
	[DataContract]
	public class RespondWithoutGather : AbstractCallResponse, ICallOuptutVisitable
	{
		string url;

		[DataMember]
		public string Url
		{
			get { return url; }
			set { url = value; }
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
			s.WriteLine("<Redirect method=\"GET\">" + SecurityElement.Escape(url) + "</Redirect>");
			s.WriteLine("</Response>");
			return s.ToString();
		}
	}
}
