/*
 * Builds ER7 text for a two-part HL7 v2.3 composite: a penalty type string and an NM penalty
 * amount.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_PEN : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 penalty type", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
		public string penaltytype { get; set; }
		[DataMember]
		[PropertyClassification("2 penalty amount", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM penaltyamount { get; set; }
		/// <summary>
		/// penaltytype goes in unchanged and penaltyamount is rendered by GetER7TextForDataPart.
		/// With '^' as separator, "P" and "100" give "P^100" before CleanUpTrailingComponentSeps
		/// runs.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.penaltytype);
			msg.Add(this.GetER7TextForDataPart(this.penaltyamount, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
