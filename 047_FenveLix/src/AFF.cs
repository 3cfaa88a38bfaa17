/*
 * Converts one AFF segment between its delimited text form and typed properties.
 * ConsumeTextSegment splits the raw text on the field separator from the parser options and fills
 * fields 1 to 5 by position. It records an error message when the split yields no parts or more
 * than six. GetER7 goes the other way: it writes the segment name and the same five fields in the
 * same order, joined by the same separator. The attributes on each property give its HL7 position,
 * repeat and required flags and type code per version, plus a classification label and ordinal.
 * DataContract and DataMember attributes let DataContractSerializer carry every property,
 * including twenty extra string values that the text round trip does not touch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
namespace FenveLix
{
	/// <summary>
	/// With DataContract on the class, DataContractSerializer includes only the members marked
	/// DataMember, so a new property that must survive serialization needs that attribute as well
	/// as its HL7Field entries.
	/// </summary>
	[DataContract()]
	public class AFF : AbstractSegment
	{
		/// <summary>
		/// Field 1 is a plain string even though its HL7Field entries give the type code SI.
		/// ConsumeTextSegment reads it with typeof(string), and GetER7 writes it back as it stands.
		/// Each HL7Field entry gives the version, field position, repeat flag, required flag and
		/// type code. The PropertyClassification ordinal matches the field number for fields 1 to
		/// 5.
		/// </summary>
		[DataMember()]
		[PropertyClassification(new string[]{"1 Set ID - AFF"}, 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDAFF { get; set; }



		/// <summary>
		/// DataMemberAttribute() is the same attribute as DataMember() spelled with its full class
		/// name, so this property is serialized just like field 1. Field 2 is a composite XON
		/// value, so it is read and written through the base class helpers rather than as raw text.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"2 Professional Organization"}, 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "XON")]
		public XON ProfessionalOrganization { get; set; }



		/// <summary>
		/// Field 3 is marked HL7Required.False in every listed version. It is parsed from index 3
		/// of the split text and emitted in the fourth list slot of GetER7, after the segment name.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"3 Professional Organization Address"}, 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		public XAD ProfessionalOrganizationAddress { get; set; }



		/// <summary>
		/// Field 4 is the only field marked HL7Repeat.True. For that reason it is an array and goes
		/// through ParseTextAtPositionIntoDataArray&lt;DR&gt; and GetER7TextForSegmentArrayPart
		/// instead of the single-value helpers. The property type and both of those calls have to
		/// change together.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"4 Professional Organization Affiliation Date Range"}, 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "DR")]
		public DR[] ProfessionalOrganizationAffiliationDateRange { get; set; }



		/// <summary>
		/// Field 5 is the last position ConsumeTextSegment reads. That is why split text with more
		/// than six parts (the name plus five fields) is reported as losing data.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"5 Professional Affiliation Additional Information"}, 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ST")]
		public string ProfessionalAffiliationAdditionalInformation { get; set; }



		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 differ from the numbered fields. Their HL7Field
		/// entries list versions v23 to v27, all at position 1 with no type code, and their
		/// classification ordinals run from 6 to 25 after the five fields. Neither
		/// ConsumeTextSegment nor GetER7 reads or writes them, so they travel only through
		/// DataMember serialization and code that sets them directly.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue1"}, 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue2"}, 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue3"}, 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue4"}, 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue5"}, 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue6"}, 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue7"}, 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue8"}, 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue9"}, 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue10"}, 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue11"}, 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue12"}, 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue13"}, 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue14"}, 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue15"}, 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue16"}, 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue17"}, 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue18"}, 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }



		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue19"}, 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }



		/// <summary>
		/// Ordinal 25 is the last in the run that starts at 6, so the classification ordinals on
		/// this class run from 1 to 25 without gaps.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassification(new string[]{"AdditionalValue20"}, 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }





		/// <summary>
		/// Receives the raw text of one AFF segment. Index 0 of the split result holds the segment
		/// name, and indexes 1 to 5 map to fields AFF.1 to AFF.5. Recording a message in
		/// parserErrors replaces any earlier value and does not stop the method, so the properties
		/// are still filled from whatever positions exist.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The split uses the separator from options, the same one GetER7 joins with, so
			// reading and writing agree when both get the same options. Example: with '|' as the
			// separator, "AFF|1|org|addr|dr|info" yields six parts, indexes 0 to 5.
			var arr = segmentTextData.Split(options.FieldSep);
			if (arr == null || arr.Length == 0)
			{
				parserErrors = new string[] { "AFF segment data missing." };
			}
			else if (arr.Length > 6)
			{
				// Seven or more parts mean there is text past AFF.5, which nothing below reads.
				// For "AFF|1|a|b|c|d|e" the trailing "e" at index 6 is dropped and this message is
				// stored, while fields 1 to 5 are still parsed. The two branches are exclusive, so
				// at most one message is set.
				parserErrors = new string[] { "Data is being LOST: AFF has too much data." };
			}
			// Each call passes the array, the position, the target type and a field label. The
			// result comes back as object and is cast here, so the typeof argument and the cast
			// must name the same type.
			SetIDAFF = (string)ParseTextAtPositionIntoData(arr, 1, options, typeof(string), "AFF.1");
			ProfessionalOrganization = (XON)ParseTextAtPositionIntoData(arr, 2, options, typeof(XON), "AFF.2");
			ProfessionalOrganizationAddress = (XAD)ParseTextAtPositionIntoData(arr, 3, options, typeof(XAD), "AFF.3");
			// The generic array helper returns DR[] directly, so no cast is needed. This call is
			// the reading half of the repeat handling that GetER7TextForSegmentArrayPart writes
			// back.
			ProfessionalOrganizationAffiliationDateRange = ParseTextAtPositionIntoDataArray<DR>(arr, 4, options, "AFF.4");
			ProfessionalAffiliationAdditionalInformation = (string)ParseTextAtPositionIntoData(arr, 5, options, typeof(string), "AFF.5");
		}

		/// <summary>
		/// Builds the segment text from the properties in field order, reversing
		/// ConsumeTextSegment. The list always gets six entries, the name plus fields 1 to 5, so
		/// the result holds five separators even when every field is empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var arr = new List<string>();
			// The literal segment name fills index 0, the same part that ConsumeTextSegment skips
			// when it reads.
			arr.Add("AFF");
			// String fields go in as they stand. String.Join writes a null element as an empty
			// string, so an unset SetIDAFF leaves an empty slot rather than shifting the later
			// fields. Example: with SetIDAFF "1" and '|' as the separator, the text starts
			// "AFF|1|".
			arr.Add(SetIDAFF);
			// Composite values are turned into text by the base class helper using the same
			// options, so any separators inside the value come from that helper and those options.
			arr.Add(GetER7TextForSegmentPart(ProfessionalOrganization, options));
			arr.Add(GetER7TextForSegmentPart(ProfessionalOrganizationAddress, options));
			// The repeating field 4 uses the array helper, which turns the whole DR array into the
			// text for this single slot.
			arr.Add(GetER7TextForSegmentArrayPart(ProfessionalOrganizationAffiliationDateRange, options));
			arr.Add(ProfessionalAffiliationAdditionalInformation);
			// options.FieldSep is converted with ToString so that String.Join can use it as the
			// separator. The list order here must match the indexes used in ConsumeTextSegment for
			// the text to read back into the same properties.
			return String.Join(options.FieldSep.ToString(), arr.ToArray());
		}
	}
}
