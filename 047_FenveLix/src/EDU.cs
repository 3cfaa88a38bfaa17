/*
 * Maps one EDU segment between its delimited text form and typed properties. Each field property
 * carries HL7Field attributes that give, for each listed HL7 version, its position, whether it
 * repeats, whether it is required and the data type name. PropertyClassification gives a label and
 * an order. ConsumeTextSegment splits the raw text on the field separator and fills the properties
 * by position. GetER7 goes the other way, joining the rendered properties back in the same
 * positional order. The two methods must use the same position for each field so that text parsed
 * by one comes back out of the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
	/// <summary>
	/// Data contract segment type. The EDU type name itself is written as element 0 in GetER7, and
	/// it is why parsing reads fields starting at index 1.
	/// </summary>
	[DataContract]
	public class EDU : AbstractSegment
	{
		/// <summary>
		/// Field 1 is kept as a plain string. It is marked required for every version from v24
		/// through v281, and GetER7 writes it out without going through a rendering helper.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[TorveNor.Design.Properties.PropertyClassification("1 Set ID - EDU", 1)]
		public string SetIDEDU { get; set; }


		/// <summary>
		/// The declared type name is IS through v26 and CWE from v27. The property is typed CWE for
		/// all versions, so the parser fills a CWE whichever version's type name applies. The
		/// DegreeLicenseCertificate attribute tags the field for the surrounding design tooling.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[TorveNor.Design.Properties.PropertyClassification("2 Academic Degree", 2)]
		[DegreeLicenseCertificate]
		public CWE AcademicDegree { get; set; }


		/// <summary>
		/// Field 3 is a DR, a date range, with the same attributes for all seven listed versions.
		/// It is parsed from split index 3 and written as the fourth list element, after the
		/// segment name.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DR")]
		[TorveNor.Design.Properties.PropertyClassification("3 Academic Degree Program Date Range", 3)]
		public DR AcademicDegreeProgramDateRange { get; set; }


		/// <summary>
		/// Field 4 is a second DR that sits directly after field 3. Because parsing is positional,
		/// swapping the order of these two properties in either method would silently exchange the
		/// program and participation ranges.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DR")]
		[TorveNor.Design.Properties.PropertyClassification("4 Academic Degree Program Participation Date Range", 4)]
		public DR AcademicDegreeProgramParticipationDateRange { get; set; }


		/// <summary>
		/// Field 5 is a single DT value. It is not repeating in any listed version, so only one
		/// date is held.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[TorveNor.Design.Properties.PropertyClassification("5 Academic Degree Granted Date", 5)]
		public DT AcademicDegreeGrantedDate { get; set; }


		/// <summary>
		/// Field 6 is the school as an XON, non-repeating and optional in every listed version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "XON")]
		[TorveNor.Design.Properties.PropertyClassification("6 School", 6)]
		public XON School { get; set; }


		/// <summary>
		/// The type name for field 7 changes across versions: CE_0402 in v24, CE in v25 and v251,
		/// and CWE from v26. The property is always a CWE. SchoolType tags the field in the same
		/// way that DegreeLicenseCertificate tags field 2.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0402")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[TorveNor.Design.Properties.PropertyClassification("7 School Type Code", 7)]
		[SchoolType]
		public CWE SchoolTypeCode { get; set; }


		/// <summary>
		/// Field 8 is a single XAD address. It is non-repeating even though it is an address type.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "XAD")]
		[TorveNor.Design.Properties.PropertyClassification("8 School Address", 8)]
		public XAD SchoolAddress { get; set; }


		/// <summary>
		/// Field 9 is the only repeating field and the only array property. It has no HL7Field
		/// entry for v24, only for v25 through v281. It is parsed with the array variant of the
		/// position parser and written with the array variant of the renderer.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[TorveNor.Design.Properties.PropertyClassification("9 Major Field of Study", 9)]
		public CWE[] MajorFieldofStudy { get; set; }


		/// <summary>
		/// This is the first of twenty string properties, AdditionalValue1 to AdditionalValue20.
		/// Each carries HL7Field entries for v23 through v27 at position 1 with no type name, and a
		/// classification order from 10 to 29, so they sort after field 9.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 10)]
		public string AdditionalValue1 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 11)]
		public string AdditionalValue2 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 12)]
		public string AdditionalValue3 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 13)]
		public string AdditionalValue4 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 14)]
		public string AdditionalValue5 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 15)]
		public string AdditionalValue6 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 16)]
		public string AdditionalValue7 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 17)]
		public string AdditionalValue8 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 18)]
		public string AdditionalValue9 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 19)]
		public string AdditionalValue10 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 20)]
		public string AdditionalValue11 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 21)]
		public string AdditionalValue12 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 22)]
		public string AdditionalValue13 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 23)]
		public string AdditionalValue14 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 24)]
		public string AdditionalValue15 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 25)]
		public string AdditionalValue16 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 26)]
		public string AdditionalValue17 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 27)]
		public string AdditionalValue18 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 28)]
		public string AdditionalValue19 { get; set; }


		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 29)]
		public string AdditionalValue20 { get; set; }


		/// <summary>
		/// Fills the properties from one line of segment text. The line is split on
		/// options.FieldSep, so index 0 holds the segment name and indexes 1 to 9 hold fields 1 to
		/// 9.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// For example, with '|' as the separator, "EDU|1|BA" splits into three parts: "EDU",
			// "1" and "BA".
			string[] segmentPart = segmentTextData.Split(options.FieldSep);
			// Records a message when the split produces nothing. Execution continues into the
			// field parsing below instead of returning early.
			if(segmentPart == null || segmentPart.Length == 0)
			{
				parserErrors = new string[] { "EDU segment data missing." };
			} else if(segmentPart.Length > 10)
			{
				// More than 10 parts means more than nine fields after the segment name. For
				// example, "EDU|1|2|3|4|5|6|7|8|9|x" gives 11 parts. Parts beyond index 9 are not
				// read by any line below, so their text is not kept on this object. The message
				// replaces whatever parserErrors held before, and parsing still goes on.
				parserErrors = new string[] { "Data is being LOST: EDU has too much data." };
			}
			// Each call passes the split array, the field position, the options, the target type
			// and a segment.position label. The result comes back as an object and is cast to the
			// property's type, so the typeof argument and the cast must name the same type.
			SetIDEDU = (string)ParseTextAtPositionIntoData(segmentPart, 1, options, typeof(string), "EDU.1");
			AcademicDegree = (CWE)ParseTextAtPositionIntoData(segmentPart, 2, options, typeof(CWE), "EDU.2");
			AcademicDegreeProgramDateRange = (DR)ParseTextAtPositionIntoData(segmentPart, 3, options, typeof(DR), "EDU.3");
			AcademicDegreeProgramParticipationDateRange = (DR)ParseTextAtPositionIntoData(segmentPart, 4, options, typeof(DR), "EDU.4");
			AcademicDegreeGrantedDate = (DT)ParseTextAtPositionIntoData(segmentPart, 5, options, typeof(DT), "EDU.5");
			School = (XON)ParseTextAtPositionIntoData(segmentPart, 6, options, typeof(XON), "EDU.6");
			SchoolTypeCode = (CWE)ParseTextAtPositionIntoData(segmentPart, 7, options, typeof(CWE), "EDU.7");
			SchoolAddress = (XAD)ParseTextAtPositionIntoData(segmentPart, 8, options, typeof(XAD), "EDU.8");
			// The generic array variant returns CWE[] directly, so no cast is needed for the
			// repeating field.
			MajorFieldofStudy = ParseTextAtPositionIntoDataArray<CWE>(segmentPart, 9, options, "EDU.9");
		}

		/// <summary>
		/// Rebuilds the segment text in positional order: the segment name first, then fields 1 to
		/// 9. The elements are joined with options.FieldSep, which makes output readable by
		/// ConsumeTextSegment when the same options are used.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index of each entry equals its field number, mirroring the split indexes
			// used in ConsumeTextSegment. Adding or reordering an entry here without the same
			// change there shifts every later field.
			List<string> dataArray = new List<string>();
			dataArray.Add("EDU");
			// The string is added as is. string.Join treats a null element as empty, so an unset
			// Set ID leaves an empty slot rather than failing.
			dataArray.Add(SetIDEDU);
			dataArray.Add(GetER7TextForSegmentPart(AcademicDegree, options));
			dataArray.Add(GetER7TextForSegmentPart(AcademicDegreeProgramDateRange, options));
			dataArray.Add(GetER7TextForSegmentPart(AcademicDegreeProgramParticipationDateRange, options));
			dataArray.Add(GetER7TextForSegmentPart(AcademicDegreeGrantedDate, options));
			dataArray.Add(GetER7TextForSegmentPart(School, options));
			dataArray.Add(GetER7TextForSegmentPart(SchoolTypeCode, options));
			dataArray.Add(GetER7TextForSegmentPart(SchoolAddress, options));
			// The repeating field goes through the array renderer, which produces the text for all
			// its repetitions as one element of the list.
			dataArray.Add(GetER7TextForSegmentArrayPart(MajorFieldofStudy, options));
			// The result always has ten elements and nine separators, whatever is set. For
			// example, if only SetIDEDU is "1" and each helper returns an empty string, the output
			// with '|' is "EDU|1||||||||".
			return string.Join(options.FieldSep.ToString(), dataArray.ToArray());
		}
	}
}
