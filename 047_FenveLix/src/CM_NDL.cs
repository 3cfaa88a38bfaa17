/*
 * Serializes an eleven-component HL7 v2.3 composite into ER7 text. It holds a CN name, two TS
 * timestamps, an HD facility and seven location strings. GetER7 appends the components in HL7Field
 * position order, rendering the typed ones through GetER7TextForDataPart and adding the strings
 * directly. It then joins them with the component separator and passes the result to
 * CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_NDL : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassificationAttribute("1 name", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CN")]
		public CN name { get; set; }
		/// <summary>
		/// Start and end timestamps occupy slots 2 and 3 and are written in that order. Swapping
		/// the Add calls would exchange their meaning for any reader.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 start datetime", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
		public TS startdatetime { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("3 end datetime", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TS")]
		public TS enddatetime { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("4 point of care", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "IS")]
		public string pointofcare { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("5 room", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "IS")]
		public string room { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("6 bed", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "IS")]
		public string bed { get; set; }
		/// <summary>
		/// facilityHD sits in slot 7 between plain strings and is the only typed member after the
		/// timestamps.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 facility HD", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "HD")]
		public HD facilityHD { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("8 location status", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "IS")]
		public string locationstatus { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("9 person location type", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "IS")]
		public string personlocationtype { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("10 building", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "IS")]
		public string building { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("11 floor", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "ST")]
		public string floor { get; set; }
		/// <summary>
		/// The four typed members (name, the two timestamps and facilityHD) are rendered as text
		/// first, and the seven strings go in as they are.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.name, options));
			msg.Add(this.GetER7TextForDataPart(this.startdatetime, options));
			msg.Add(this.GetER7TextForDataPart(this.enddatetime, options));
			msg.Add(this.pointofcare);
			msg.Add(this.room);
			msg.Add(this.bed);
			msg.Add(this.GetER7TextForDataPart(this.facilityHD, options));
			msg.Add(this.locationstatus);
			msg.Add(this.personlocationtype);
			msg.Add(this.building);
			msg.Add(this.floor);
			// Eleven entries always produce ten separators. For example, with '^' as separator, a
			// name rendering as "N", empty timestamps and pointofcare "W1" give "N^^^W1" followed
			// by seven '^' characters before cleanup.
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
