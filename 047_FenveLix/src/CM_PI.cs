/*
 * Renders a three-part HL7 v2.3 composite made only of strings, an ID number, its type and other
 * qualifying info, as ER7 component text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_PI : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 ID number", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string IDnumber { get; set; }
		[DataMember]
		[PropertyClassification("2 type of ID number", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
		public string typeofIDnumber { get; set; }
		[DataMember]
		[PropertyClassification("3 other qualifying info", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string otherqualifyinginfo { get; set; }
		/// <summary>
		/// No member needs rendering, so all three strings go straight into the join in position
		/// order. With '^', "123", null and "X" give "123^^X", because string.Join writes the null
		/// as an empty entry.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.IDnumber);
			msg.Add(this.typeofIDnumber);
			msg.Add(this.otherqualifyinginfo);
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
