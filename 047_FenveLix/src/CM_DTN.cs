/*
 * Renders a two-component HL7 v2.3 composite, a day type string followed by an NM value, as ER7
 * text joined by the configured component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_DTN : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 day type", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
		public string daytype { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("2 number of days", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM numberofdays { get; set; }
		/// <summary>
		/// daytype is added unchanged and numberofdays goes through GetER7TextForDataPart. With '^'
		/// as separator, "A" and "5" give "A^5" before CleanUpTrailingComponentSeps runs.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.daytype);
			msg.Add(this.GetER7TextForDataPart(this.numberofdays, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
