/*
 * Builds ER7 text for a three-part HL7 v2.3 composite: a CE span code, then DT start and stop
 * dates, written in HL7Field position order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_OSP : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 occurrence span code", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
		public CE occurrencespancode { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("2 occurrence span start date", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT occurrencespanstartdate { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("3 occurrence span stop date", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "DT")]
		public WelriFen.DataTypes.DT occurrencespanstopdate { get; set; }
		/// <summary>
		/// All three members are typed values, so each is rendered by GetER7TextForDataPart. Start
		/// must stay before stop, because slots 2 and 3 are told apart only by position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.occurrencespancode, options));
			msg.Add(this.GetER7TextForDataPart(this.occurrencespanstartdate, options));
			msg.Add(this.GetER7TextForDataPart(this.occurrencespanstopdate, options));
			// Three entries always give two separators. With '^', a code "S" and only a stop date
			// "20200105" rendered give "S^^20200105", where the empty start keeps the stop date in
			// slot 3.
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
