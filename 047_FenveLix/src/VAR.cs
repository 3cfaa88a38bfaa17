/*
 * Holds the fields of an HL7 VAR segment and converts them between typed properties and one line
 * of field-separated text. Each of the six named properties carries attributes that give its field
 * position, whether it repeats, whether it is required, and its HL7 type name for each listed
 * version. ConsumeTextSegment splits the incoming text on the configured field separator and fills
 * the properties by position, recording any problem in the inherited parserErrors. GetER7 reads
 * the same properties back in the same order and joins them with the same separator, so the two
 * methods must keep matching positions. The DataContract and DataMember attributes make the
 * properties visible to data-contract serialization.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// https://v2plus.hl7.eu/files/HL7_v280_indx/f_var_ob.html
	/// </summary>
    [DataContract]
    public class VAR : AbstractSegment
    {
		/// <summary>
		/// Field VAR.1 is marked required in every listed version from v23 to v281. It always uses
		/// the EI type and never repeats, so a single EI value holds it.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Variance Instance ID", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public EI VarianceInstanceID
		{ get; set; }

		/// <summary>
		/// Field VAR.2 is required in every listed version. Its declared type name changes from TS
		/// up to v251 to DTM from v26 on, but the property is always typed as DTM whatever version
		/// is in use.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Documented Date/Time", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM DocumentedDateTime
		{ get; set; }

		/// <summary>
		/// Field VAR.3 has the same TS-to-DTM switch at v26 as VAR.2 and is also stored as DTM. It
		/// is optional in every listed version, so it may be left unset.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Stated Variance Date/Time", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StatedVarianceDateTime
		{ get; set; }

		/// <summary>
		/// Field VAR.4 is marked non-repeating for v23 and repeating from v231 on. The property is
		/// an XCN array in all versions, so a v23 message fills it with at most the single value
		/// held in its field.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Variance Originator", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] VarianceOriginator
		{ get; set; }

		/// <summary>
		/// Field VAR.5 is declared as CE up to v251 and as CWE from v26 on. One CWE property serves
		/// both forms of the field.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Variance Classification", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE VarianceClassification
		{ get; set; }

		/// <summary>
		/// Field VAR.6 repeats in every listed version, so it is stored as an array of plain
		/// strings rather than as a composite type.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Variance Description", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ST")]
		public String[] VarianceDescription
		{ get; set; }

		#region Additional_Unneeded_Properties
		/// <summary>
		/// The twenty AdditionalValue properties all carry field position 1 with no HL7 type name
		/// and list versions v23 to v27 only. Their PropertyClassification order values run from 7
		/// to 26, which places them after the six VAR fields, numbered 1 to 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
		{ get; set; }

		/// <summary>
		/// AdditionalValue10 follows the same attribute pattern, with classification order 16.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
		{ get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
		{ get; set; }

		/// <summary>
		/// AdditionalValue20 is the last of the series, with classification order 26 and the same
		/// position and versions as the others.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
		{ get; set; }
		#endregion

		/// <summary>
		/// Splits the raw segment text on options.FieldSep and assigns each piece to its property
		/// by index. Piece 0 is the segment name, the same "VAR" that GetER7 writes first, so field
		/// N is read from index N.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			//now split this data.
			string[] m = (segmentTextData.Split(new char[] { options.FieldSep }));

			// In this branch and the next, an error message is assigned, but the method does not
			// return. The parsing calls below still run in every case.
			if (m == null || m.Length == 0)
			{
				parserErrors = new string[1] { "VAR segment data missing." };
			}
			else if(m.Length > 7)
			{
				// Seven pieces are the segment name plus VAR.1 through VAR.6. For example,
				// "VAR|a|b|c|d|e|f|g" splits into eight pieces, so the eighth, "g", has no
				// property to go to and this message is recorded.
				parserErrors = new string[1] { "Data is being LOST: VAR has too much data." };
			}

			// The second argument is the index into the split pieces. The fourth argument is the
			// type to build, whose result is cast back to the property type. The final string
			// names the field in HL7 dotted form.
			VarianceInstanceID = (EI)ParseTextAtPositionIntoData(m, 1, options, typeof(EI), "VAR.1");
			DocumentedDateTime = (DTM)ParseTextAtPositionIntoData(m, 2, options, typeof(DTM), "VAR.2");
			// This field is parsed as DTM even though the attribute lists TS for versions up to
			// v251. This matches how the property is declared.
			StatedVarianceDateTime = (DTM)ParseTextAtPositionIntoData(m, 3, options, typeof(DTM), "VAR.3");
			// Repeating fields use the generic array variant and get a typed array back without a
			// cast. This keeps the call in step with the XCN[] property.
			VarianceOriginator = ParseTextAtPositionIntoDataArray<XCN>(m, 4, options, "VAR.4");
			VarianceClassification = (CWE)ParseTextAtPositionIntoData(m, 5, options, typeof(CWE), "VAR.5");
			// VAR.6 goes through the same array variant with String as the element type. This
			// matches the string array property.
			VarianceDescription = ParseTextAtPositionIntoDataArray<String>(m, 6, options, "VAR.6");
		}

		/// <summary>
		/// Rebuilds the segment text from the current property values. It writes the segment name
		/// first and then VAR.1 to VAR.6 in the order that ConsumeTextSegment reads them. Changing
		/// the order of the Add calls would move fields to different positions in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends up with exactly seven entries: the name and six fields. The
			// result therefore never splits into more than the seven pieces that
			// ConsumeTextSegment accepts without its too-much-data message.
			List<string> seglist = new List<string>();

			// The segment name takes slot 0, which is why parsing starts reading fields at index
			// 1.
			seglist.Add("VAR");
			seglist.Add(GetER7TextForSegmentPart(VarianceInstanceID, options));
			seglist.Add(GetER7TextForSegmentPart(DocumentedDateTime, options));
			seglist.Add(GetER7TextForSegmentPart(StatedVarianceDateTime, options));
			// The repeating originator field goes through the array helper, which pairs with the
			// array parse used for VAR.4.
			seglist.Add(GetER7TextForSegmentArrayPart(VarianceOriginator, options));
			seglist.Add(GetER7TextForSegmentPart(VarianceClassification, options));
			// The description strings go through ConvertStringArray rather than the composite-part
			// helpers, because they are plain strings and not data-type objects.
			seglist.Add(ConvertStringArray(VarianceDescription, options));

			// The same separator the parser splits on joins the pieces. For example, with '|' and
			// field texts a to f, the result is "VAR|a|b|c|d|e|f", which splits back into seven
			// pieces.
			return String.Join(options.FieldSep.ToString(), seglist.ToArray());
		}
	}
}
