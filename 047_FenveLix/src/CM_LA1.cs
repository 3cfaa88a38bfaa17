/*
 * Renders a sixteen-component HL7 v2.3 location-and-address composite as one ER7 component string.
 * Fifteen components are plain strings, and the fourth, facilityHD, is an HD value. GetER7 appends
 * all sixteen in HL7Field position order, joins them with the options' component separator, and
 * passes the result through CleanUpTrailingComponentSeps. The position numbers in the two
 * attributes on each property must stay in step with the order of the Add calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_LA1 : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 point of care", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string pointofcare { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("2 room", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
		public string room { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("3 bed", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "IS")]
		public string bed { get; set; }
		/// <summary>
		/// facilityHD is the only member not already text, so GetER7 renders it through
		/// GetER7TextForDataPart in slot 4.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 facility HD", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "HD")]
		public HD facilityHD { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("5 location status", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "IS")]
		public string locationstatus { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("6 person location type", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "IS")]
		public string personlocationtype { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("7 building", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "IS")]
		public string building { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("8 floor", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ST")]
		public string floor { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("9 street address", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "ST")]
		public string streetaddress { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("10 other designation", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "ST")]
		public string otherdesignation { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("11 city", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "ST")]
		public string city { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("12 state or province", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "ST")]
		public string stateorprovince { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("13 zip or postal code", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "ST")]
		public string ziporpostalcode { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("14 country", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "ID")]
		public string country { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("15 address type", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "ID")]
		public string addresstype { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("16 other geographic designation", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.True, "ST")]
		public string othergeographicdesignation { get; set; }
		/// <summary>
		/// Components are positional, so removing or reordering one Add would shift every later
		/// value into the wrong slot. For example, city would land where stateorprovince is
		/// expected.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.pointofcare);
			msg.Add(this.room);
			msg.Add(this.bed);
			msg.Add(this.GetER7TextForDataPart(this.facilityHD, options));
			msg.Add(this.locationstatus);
			msg.Add(this.personlocationtype);
			msg.Add(this.building);
			msg.Add(this.floor);
			msg.Add(this.streetaddress);
			msg.Add(this.otherdesignation);
			msg.Add(this.city);
			msg.Add(this.stateorprovince);
			msg.Add(this.ziporpostalcode);
			msg.Add(this.country);
			msg.Add(this.addresstype);
			msg.Add(this.othergeographicdesignation);
			// Sixteen entries always produce fifteen separators, and null strings become empty
			// entries. With '^' as separator, only pointofcare "W1" and bed "3" set, and
			// facilityHD rendering as empty text, the join gives "W1^^3" followed by thirteen '^'
			// characters. That is the text CleanUpTrailingComponentSeps receives.
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
