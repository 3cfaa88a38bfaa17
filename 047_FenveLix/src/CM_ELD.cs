/*
 * Serializes a four-component HL7 v2.3 composite into ER7 component text. Its parts are a segment
 * ID string, two NM values for sequence and field position, and a CE value. The position numbers
 * in each property's attributes follow the order GetER7 writes them in, so the attributes and the
 * Add calls must change together.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_ELD : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 segment ID", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string segmentID { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("2 sequence", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM sequence { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("3 field position", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM fieldposition { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("4 code identifying error", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
		public CE codeidentifyingerror { get; set; }
		/// <summary>
		/// segmentID is a plain string and is appended directly, while the three typed parts go
		/// through GetER7TextForDataPart. For example, with '^' as separator, "PID", "1", "3" and a
		/// CE that renders as "X" join to "PID^1^3^X".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.segmentID);
			msg.Add(this.GetER7TextForDataPart(this.sequence, options));
			msg.Add(this.GetER7TextForDataPart(this.fieldposition, options));
			msg.Add(this.GetER7TextForDataPart(this.codeidentifyingerror, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
