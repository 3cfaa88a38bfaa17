/*
 * Renders a four-part HL7 v2.3 composite as ER7 component text: three strings, then a DT
 * expiration date. The strings are added unchanged and the date is rendered by
 * GetER7TextForDataPart. The joined result then goes through CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_PLN : WelriFen.DataTypes.AbstractDataType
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
		[PropertyClassification("3 stateother qualifying info", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string stateotherqualifyinginfo { get; set; }
		[DataMember]
		[PropertyClassification("4 expiration date", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT expirationdate { get; set; }
		/// <summary>
		/// Attribute positions 1 to 4 match the Add order below, so a new component must be added
		/// both here and in its attributes at the same slot number.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.IDnumber);
			msg.Add(this.typeofIDnumber);
			msg.Add(this.stateotherqualifyinginfo);
			msg.Add(this.GetER7TextForDataPart(this.expirationdate, options));
			// With '^' as separator, "A1", "L", null and a date rendering as "20251231" give
			// "A1^L^^20251231". The null string becomes an empty entry, so the date stays in slot
			// 4.
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
