/*
 * Builds ER7 text for a two-part composite made only of strings: message type, then trigger event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_MSG : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 message type", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		public string messagetype { get; set; }
		[DataMember]
		[PropertyClassification("2 trigger event", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		public string triggerevent { get; set; }
		/// <summary>
		/// Neither part is a typed value, so both strings go straight into the join. With '^' as
		/// separator, "ADT" and "A01" give "ADT^A01", and a null trigger event gives "ADT^" before
		/// CleanUpTrailingComponentSeps runs.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.messagetype);
			msg.Add(this.triggerevent);
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
