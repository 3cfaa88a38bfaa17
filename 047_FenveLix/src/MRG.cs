/*
 * Holds one HL7 MRG segment as a data contract: seven typed fields for prior identifiers, account
 * and visit numbers and name, plus twenty free string slots. ConsumeTextSegment splits a segment
 * line on the configured field separator and fills the typed properties from positions 1 to 7.
 * When the field count looks wrong it records a message in the inherited parserErrors. GetER7
 * reads the same properties back in the same order and joins them into one line. The HL7Field
 * attributes record, per HL7 version, the field number, repetition, whether the field is required
 * and its data type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
	/// <summary>
	/// DataContract with DataMember on each property means DataContractSerializer includes only the
	/// members marked here, so a new property without DataMember would be left out of serialized
	/// output.
	/// </summary>
	[DataContract]
	public class MRG : AbstractSegment
	{
		/// <summary>
		/// Field 1 is the only field marked required, and it is required in all nine versions
		/// listed. It repeats in each of them, so it is a CX array: ConsumeTextSegment fills it
		/// from index 1 with the array parser and GetER7 writes it through the array writer.
		/// Turning it into a single CX would mean changing both methods together. For fields 1 to 7
		/// the order given to PropertyClassification equals the field number.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Prior Patient Identifier List", 1)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "CX")]
		[CheckDigitScheme]
		public CX[] PriorPatientIdentifierList { get; set; }

		/// <summary>
		/// Field 2 has entries only for v23 through v26 and v251, with no v27, v28 or v281 entry.
		/// It repeats in each listed version, so it is an array parsed from index 2.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Prior Alternate Patient ID", 2)]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] PriorAlternatePatientID { get; set; }

		/// <summary>
		/// Field 3 does not repeat in any listed version, so it is a single CX. The parser's
		/// returned value is cast to CX in ConsumeTextSegment, so if the typeof argument there
		/// stopped matching this property type, the cast would throw InvalidCastException.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Prior Patient Account Number", 3)]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CX")]
		[CheckDigitScheme]
		public CX PriorPatientAccountNumber { get; set; }

		/// <summary>
		/// Field 4 lists the same six versions as field 2 and is a single, optional CX read from
		/// index 4. Unlike fields 1, 3, 5 and 6, it has no CheckDigitScheme attribute.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Prior Patient ID - External", 4)]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CX")]
		public CX PriorPatientIDExternal { get; set; }

		/// <summary>
		/// Field 5 follows the single-value pattern of field 3 across all nine versions and also
		/// carries CheckDigitScheme. It is read from index 5 and written as the fifth field after
		/// the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Prior Visit Number", 5)]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CX")]
		[CheckDigitScheme]
		public CX PriorVisitNumber { get; set; }

		/// <summary>
		/// Field 6 repeats only in the v28 and v281 entries and is single in the other seven. The
		/// property is still a CX array for every version, so one array property serves both
		/// shapes.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Prior Alternate Visit ID", 6)]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CX")]
		[CheckDigitScheme]
		public CX[] PriorAlternateVisitID { get; set; }

		/// <summary>
		/// Field 7 is the only XPN field and the only one with NameType. It repeats in every listed
		/// version except v23, and like field 6 it is held as an array whatever the version. It is
		/// the last field ConsumeTextSegment reads.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Prior Patient Name", 7)]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "XPN")]
		[NameType]
		public XPN[] PriorPatientName { get; set; }
		
		/// <summary>
		/// AdditionalValue1 through AdditionalValue20 are plain strings with classification orders
		/// 8 to 27, continuing after field 7. Each HL7Field entry on them names field 1 with no
		/// data type name, and each lists the same seven versions: v23 through v27 and v251.
		/// Neither ConsumeTextSegment nor GetER7 touches them, so they move only through the data
		/// contract.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 8)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 9)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 10)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 11)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 12)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 13)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 14)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 15)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 16)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 17)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 18)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 19)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 20)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 21)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 22)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 23)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 24)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 25)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 26)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 27)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		

		/// <summary>
		/// Index 0 of the split holds the segment name and is not read, so HL7 field n sits at
		/// index n. A wrong field count only sets parserErrors and does not cause an early return,
		/// so fields 1 to 7 are still parsed afterwards.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// With '|' as the separator, "MRG|A||B" splits into four elements: "MRG", "A", an
			// empty string at index 2, and "B" at index 3 for field 3.
			string[] decomposedText = segmentTextData.Split(new char[] { options.FieldSep });
			// Each branch assigns a new one-element array, so a message set here replaces whatever
			// parserErrors held before rather than adding to it.
			if (null == decomposedText || decomposedText.Length == 0)
			{
				parserErrors = new string[] { "MRG segment data missing." };
			}
			else if (decomposedText.Length > 8)
			{
				// Eight elements make up the full segment: the name plus fields 1 to 7.
				// "MRG|1|2|3|4|5|6|7|8" splits into nine elements. The calls below never read the
				// ninth, so its text is dropped and only this message records the loss.
				parserErrors = new string[] { "Data is being LOST: MRG has too much data." };
			}

			// Repeating fields use the generic array parser. The last argument is a segment.field
			// label, and each call's label matches its index.
			PriorPatientIdentifierList = ParseTextAtPositionIntoDataArray<CX>(decomposedText, 1, options, "MRG.1");

			PriorAlternatePatientID = ParseTextAtPositionIntoDataArray<CX>(decomposedText, 2, options, "MRG.2");

			// Single-value fields use the non-generic parser, which takes the target Type. For
			// fields 3, 4 and 5, the index, the typeof argument, the cast and the property type
			// must all agree.
			PriorPatientAccountNumber = (CX)ParseTextAtPositionIntoData(decomposedText, 3, options, typeof(CX), "MRG.3");

			PriorPatientIDExternal = (CX)ParseTextAtPositionIntoData(decomposedText, 4, options, typeof(CX), "MRG.4");

			PriorVisitNumber = (CX)ParseTextAtPositionIntoData(decomposedText, 5, options, typeof(CX), "MRG.5");

			PriorAlternateVisitID = ParseTextAtPositionIntoDataArray<CX>(decomposedText, 6, options, "MRG.6");

			// Field 7 parses as XPN rather than CX. Reading stops here, so nothing past index 7
			// reaches any property.
			PriorPatientName = ParseTextAtPositionIntoDataArray<XPN>(decomposedText, 7, options, "MRG.7");
		}

		/// <summary>
		/// Rebuilds the segment line from the current properties as the inverse of
		/// ConsumeTextSegment: list element n holds field n. The AdditionalValue strings and
		/// parserErrors are not written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends with eight entries, one per Add below, and String.Join treats a
			// null entry as empty, so the output always has seven separators. For example, with
			// '|' and only field 1 producing "A", the result is "MRG|A||||||".
			List<string> decomposedText = new List<string>();

			// The segment name is written literally at element 0, matching the index
			// ConsumeTextSegment skips.
			decomposedText.Add("MRG");
			// Array properties go through GetER7TextForSegmentArrayPart and single ones through
			// GetER7TextForSegmentPart. Each line's choice must match the parser used for the same
			// index.
			decomposedText.Add(GetER7TextForSegmentArrayPart(PriorPatientIdentifierList, options));
			decomposedText.Add(GetER7TextForSegmentArrayPart(PriorAlternatePatientID, options));
			decomposedText.Add(GetER7TextForSegmentPart(PriorPatientAccountNumber, options));
			decomposedText.Add(GetER7TextForSegmentPart(PriorPatientIDExternal, options));
			decomposedText.Add(GetER7TextForSegmentPart(PriorVisitNumber, options));
			decomposedText.Add(GetER7TextForSegmentArrayPart(PriorAlternateVisitID, options));
			decomposedText.Add(GetER7TextForSegmentArrayPart(PriorPatientName, options));
			// The join uses the same FieldSep character that Split used. Text produced here
			// therefore splits back into the same eight positions, as long as no field text
			// contains that character.
			return String.Join(options.FieldSep.ToString(), decomposedText.ToArray());
		}
	}
}
