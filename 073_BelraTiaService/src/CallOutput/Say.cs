/*
 * Builds a single Say element rather than a full Response, for the provider's text-to-speech. Its
 * settings are data-contract members, and Accept passes the object to a visitor for
 * XmlWriter-based output.
 */
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Xml;

namespace BelraTia.Service
{
	/// <summary>
	/// Text spoken to the caller by the provider's text-to-speech, in a male or female voice.
	/// </summary>
	[DataContract]
	public class Say : AbstractCallOutput, ICallOuptutVisitable
	{
		string textToSay;
		bool maleVoice = true;
		string language;
		int _loopCount = 1;

		[DataMember]
		public string TextToSay
		{
			get { return textToSay; }
			set { textToSay = value; }
		}

		[DataMember]
		public bool MaleVoice
		{
			get { return maleVoice; }
			set { maleVoice = value; }
		}

		[DataMember]
		public string Language
		{
			get { return language; }
			set { language = value; }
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
			sb.Append("<Say voice=\"").Append(maleVoice ? "man" : "woman").Append("\"");
			// The loop attribute appears only above 1, so 1, 0 and negative counts all render
			// without it. For example, LoopCount 3 gives loop="3".
			if (LoopCount > 1)
			{
				sb.Append(" loop=\"").Append(LoopCount).Append("\"");
			}
			if (!string.IsNullOrEmpty(language))
			{
				sb.Append(" language=\"").Append(SecurityElement.Escape(language)).Append("\"");
			}
			sb.Append(">");
			// Null or empty text still yields an element. With the defaults it renders as <Say
			// voice="man"></Say>.
			if (!string.IsNullOrEmpty(textToSay))
			{
				sb.Append(SecurityElement.Escape(textToSay));
			}
			sb.Append("</Say>");
			return sb.ToString();
		}
	}
}
