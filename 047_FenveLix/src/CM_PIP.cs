/*
 * Builds ER7 text for a four-part HL7 v2.3 composite of two CE values followed by two DT dates.
 * The HL7Field positions on each property match the order in which GetER7 writes them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_PIP : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 privilege", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
		public CE privilege { get; set; }
		[DataMember]
		[PropertyClassification("2 privilege class", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
		public CE privilegeclass { get; set; }
		[DataMember]
		[PropertyClassification("3 expiration date", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT expirationdate { get; set; }
		[DataMember]
		[PropertyClassification("4 activation date", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT activationdate { get; set; }
		/// <summary>
		/// Every member is typed, so each passes through GetER7TextForDataPart. Expiration date is
		/// written in slot 3 and activation date in slot 4, so swapping those two Add calls would
		/// exchange the dates for any reader of the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.privilege, options));
			msg.Add(this.GetER7TextForDataPart(this.privilegeclass, options));
			msg.Add(this.GetER7TextForDataPart(this.expirationdate, options));
			msg.Add(this.GetER7TextForDataPart(this.activationdate, options));
			// Four entries always give three separators. With '^', privilege "P", class "C" and
			// both dates rendering empty give "P^C^^", which is the text handed to
			// CleanUpTrailingComponentSeps.
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
