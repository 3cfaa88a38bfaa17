/*
 * Renders a three-part HL7 v2.3 composite, two string fields followed by a TS value, as ER7
 * component text joined by the configured separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_PCF : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 precertification patient type", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
		public string precertificationpatienttype { get; set; }
		[DataMember]
		[PropertyClassification("2 precertification required", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		public string precertificationrequired { get; set; }
		[DataMember]
		[PropertyClassification("3 precertification windwow", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TS")]
		public TS precertificationwindwow { get; set; }
		/// <summary>
		/// The two strings are added as they are, and precertificationwindwow goes through
		/// GetER7TextForDataPart. With '^', "I", "Y" and a TS rendering as empty text give "I^Y^",
		/// and that string is then passed to CleanUpTrailingComponentSeps.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.precertificationpatienttype);
			msg.Add(this.precertificationrequired);
			msg.Add(this.GetER7TextForDataPart(this.precertificationwindwow, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
