/*
 * Models one HL7 OM3 segment, a test or observation master file entry, as a serializable object
 * whose fields 1 to 7 become typed properties. The attributes on each property record, per HL7
 * version, the field position, whether it repeats, whether it is required and its data type name.
 * ConsumeTextSegment splits raw segment text on the configured field separator and hands positions
 * 1 to 7 to the base class parsing helpers. GetER7 does the reverse: it turns the same seven
 * properties back into text and joins them behind the segment id. Both methods use the same
 * position-to-property mapping, so a change in one must be matched in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataContract together with the DataMember attribute on each property lets a
	/// DataContractSerializer include that property; a property without DataMember is left out of
	/// serialized output. The parserErrors field written during parsing comes from AbstractSegment.
	/// </summary>
	[DataContract]
	public class OM3 : AbstractSegment
	{				
		/// <summary>
		/// Field 1 is declared as NM, single and optional in every listed version from v23 through
		/// v281, so its attribute set is the same for all of them.
		/// </summary>
		[PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SequenceNumberTestObservationMasterFile { get; set; }

		/// <summary>
		/// Field 2 is CE in v23 through v251 and CWE from v26 on, but the property is typed CWE for
		/// all versions. It never repeats, so it is parsed and written as a single value.
		/// </summary>
		[PropertyClassificationAttribute("2 Preferred Coding System", 2)]
		[DataMember]
		[notableforCE]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE PreferredCodingSystem{ get; set; }

		/// <summary>
		/// Field 3 is single in v23 through v251 and repeating from v26 on. The property is an
		/// array in every case, so parsing and output always go through the array helpers whatever
		/// the version.
		/// </summary>
		[PropertyClassificationAttribute("3 Valid Coded Answers", 3)]
		[DataMember]
		[notableforCE]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] ValidCodedAnswers{ get; set; }

		/// <summary>
		/// Field 4 repeats in every listed version. Only its data type name changes, from CE up to
		/// v251 to CWE from v26.
		/// </summary>
		[PropertyClassificationAttribute("4 Normal Text/Codes for Categorical Observations", 4)]
		[DataMember]
		[notableforCE]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] NormalTextCodesforCategoricalObservations{ get; set; }

		/// <summary>
		/// Field 5 is single in v23, v231 and v24 and becomes repeating from v25. That is one
		/// version earlier than the change for field 3.
		/// </summary>
		[PropertyClassificationAttribute("5 Abnormal Text/Codes for Categorical Observations", 5)]
		[DataMember]
		[notableforCE]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] AbnormalTextCodesforCategoricalObservations{ get; set; }

		/// <summary>
		/// Field 6 has the same version pattern as field 5: single up to v24, repeating from v25,
		/// and CE changing to CWE at v26.
		/// </summary>
		[PropertyClassificationAttribute("6 Critical Text/Codes for Categorical Observations", 6)]
		[DataMember]
		[notableforCE]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] CriticalTextCodesforCategoricalObservations{ get; set; }

		/// <summary>
		/// Field 7 is marked required only for v23 and optional in every later version. Its ID
		/// value is kept as a plain string rather than a composite type, which is why it is read
		/// and written without the typed helpers.
		/// </summary>
		[PropertyClassificationAttribute("7 Value Type", 7)]
		[DataMember]
		[ValueType()]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ID")]
		public string ValueType { get; set; }

		/// <summary>
		/// These AdditionalValue properties carry PropertyClassification order numbers 8 to 27,
		/// continuing after field 7. Their HL7Field attributes give no data type name and cover
		/// versions v23 to v27 only.
		/// </summary>
		[PropertyClassificationAttribute("AdditionalValue1", 8)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue2", 9)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue3", 10)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue4", 11)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue5", 12)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue6", 13)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue7", 14)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue8", 15)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue9", 16)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue10", 17)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue11", 18)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue12", 19)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue13", 20)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue14", 21)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue15", 22)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue16", 23)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue17", 24)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue18", 25)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue19", 26)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue20", 27)]
		[DataMember]
		
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Parses one segment line. Index 0 of the split array holds the segment id, so indexes 1
		/// to 7 line up with HL7 field numbers. For example, "OM3|1||||||NM" split on '|' gives
		/// eight elements, with data[1] = "1" and data[7] = "NM". The error checks only record
		/// problems in parserErrors. Every property is still assigned afterwards, whatever the
		/// checks found.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Only the field separator is applied here. Component and repetition separators inside
			// a field stay in the element text for the parsing helpers to handle.
			String[] data = segmentTextData.Split(options.FieldSep);
			// Eight elements is the most this method reads: the segment id plus fields 1 to 7. A
			// longer array means the input carries fields past 7, and those are not read.
			if (data == null || data.Length == 0)
			{
				// The error list is replaced, not appended to, and nothing is thrown. The field
				// assignments below still run.
				this.parserErrors = new[] { "OM3 segment data missing." };
			}
			else if (data.Length > 8)
			{
				// For example, "OM3|1|||||||NM|X" splits into ten elements. Fields 8 and 9 would
				// not reach any property, so this message is set and the first seven fields are
				// parsed as usual.
				this.parserErrors = new[] { "Data is being LOST: OM3 has too much data." };
			}


			// Single-valued fields go through ParseTextAtPositionIntoData. It takes the element
			// index, the target type and a label such as "OM3.1" naming the field, and returns
			// object, so the result is cast to the property type. The index passed must match the
			// HL7 field number, because data[0] is the segment id.
			SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(data, 1, options, typeof(NM), "OM3.1");
			PreferredCodingSystem = (CWE)ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "OM3.2");
			// Fields 3 to 6 use the generic array helper, so these properties are filled as CWE
			// arrays. This includes field 3, which repeats only from v26, and fields 5 and 6,
			// which repeat only from v25.
			ValidCodedAnswers = ParseTextAtPositionIntoDataArray<CWE>(data, 3, options, "OM3.3");
			NormalTextCodesforCategoricalObservations = ParseTextAtPositionIntoDataArray<CWE>(data, 4, options, "OM3.4");
			AbnormalTextCodesforCategoricalObservations = ParseTextAtPositionIntoDataArray<CWE>(data, 5, options, "OM3.5");
			CriticalTextCodesforCategoricalObservations = ParseTextAtPositionIntoDataArray<CWE>(data, 6, options, "OM3.6");
			// ValueType is requested with typeof(String) and cast to string. No composite type is
			// built for it, matching the plain string property.
			ValueType = (string)ParseTextAtPositionIntoData(data, 7, options, typeof(String), "OM3.7");
		}

		/// <summary>
		/// Get the segment in ER7 (pipe delimited) format.
		/// </summary>
		/// <param name="options">The configured HL7ParserOptions object for HL7 Message parsing.</param>
		/// <returns>Pipe delimited ER7 segment.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			
			// The order in which items are added here sets each field's position in the output.
			// Index 0 is the segment id and indexes 1 to 7 must stay in the same order that
			// ConsumeTextSegment reads.
			List<string> data = new List<string>();
            data.Add("OM3");
            // Single composite or numeric fields are turned into text by GetER7TextForSegmentPart,
            // which is given the parser options.
            data.Add(GetER7TextForSegmentPart(SequenceNumberTestObservationMasterFile, options));
            data.Add(GetER7TextForSegmentPart(PreferredCodingSystem, options));
            // Array-valued fields 3 to 6 go through GetER7TextForSegmentArrayPart, the counterpart
            // of the array parsing helper used when reading.
            data.Add(GetER7TextForSegmentArrayPart(ValidCodedAnswers, options));
            data.Add(GetER7TextForSegmentArrayPart(NormalTextCodesforCategoricalObservations, options));
            data.Add(GetER7TextForSegmentArrayPart(AbnormalTextCodesforCategoricalObservations, options));
            data.Add(GetER7TextForSegmentArrayPart(CriticalTextCodesforCategoricalObservations, options));
            // ValueType is added as is, without a helper. If it is null, String.Join below writes
            // it as an empty string.
            data.Add(ValueType);

			// The list always holds eight entries, so the result always contains seven field
			// separators, and trailing empty fields are kept rather than trimmed. With '|' as
			// separator, field 1 "1", field 7 "NM" and empty text from the helpers for the unset
			// fields, the output is "OM3|1||||||NM".
			return String.Join(options.FieldSep.ToString(), data.ToArray());
		}
	}
}
