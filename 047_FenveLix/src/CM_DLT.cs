/*
 * Turns a four-part HL7 v2.3 composite into one ER7 component string. The four properties are
 * data-contract members, and each carries an HL7Field position that matches the slot GetER7 writes
 * it to. GetER7 renders each value in position order and joins the values with the options'
 * component separator. It then passes the joined text through CleanUpTrailingComponentSeps before
 * returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_DLT : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 Range", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CM")]
		public WelriFen.DataTypes.CM Range { get; set; }
		[DataMember]
		[PropertyClassification("2 numeric threshold", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM numericthreshold { get; set; }
		[DataMember]
		[PropertyClassification("3 change", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string change { get; set; }
		[DataMember]
		[PropertyClassification("4 length of timedays", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM lengthoftimedays { get; set; }
		/// <summary>
		/// Slots are added in HL7Field position order, so moving an Add call shifts every later
		/// component. The string member change goes in as it is, and each typed member is first
		/// turned into text by GetER7TextForDataPart.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.Range, options));
			msg.Add(this.GetER7TextForDataPart(this.numericthreshold, options));
			msg.Add(this.change);
			msg.Add(this.GetER7TextForDataPart(this.lengthoftimedays, options));
			// string.Join writes a null entry as an empty string, so an unset slot still keeps its
			// separators. For example, with '^' as separator, entries "1", "2", null, "3" join to
			// "1^2^^3".
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
