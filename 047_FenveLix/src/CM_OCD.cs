/*
 * Renders a two-part HL7 v2.3 composite, a CE occurrence code followed by a DT occurrence date, as
 * ER7 component text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_OCD : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 occurrence code", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
		public CE occurrencecode { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("2 occurrence date", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT occurrencedate { get; set; }
		/// <summary>
		/// Both parts pass through GetER7TextForDataPart in position order and are joined with the
		/// component separator. With '^', a code rendering as "C1" and a date rendering as
		/// "20200101" give "C1^20200101".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.occurrencecode, options));
			msg.Add(this.GetER7TextForDataPart(this.occurrencedate, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
