/*
 * Holds one MFA segment of an HL7 message as typed properties and converts it to and from its
 * delimited text form. ConsumeTextSegment splits the raw segment text on the parser's field
 * separator and fills the six positional fields from the parts. When the number of parts is wrong,
 * it stores an error text in parserErrors. GetER7 works the other way, joining the segment name
 * and the same six fields with that separator. The HL7Field attributes tie each property to a
 * field position, a repeat flag, a required flag and a type name for each HL7 version, and
 * PropertyClassificationAttribute gives each property a label and an order. Both methods rely on
 * inherited helpers to convert each field.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataContract, together with DataMember on every property, lets DataContractSerializer write
	/// and read all of them. This is the only path to a serialized form for AdditionalValue1 to
	/// AdditionalValue20, because the two text methods below read and write positions 1 to 6 only.
	/// </summary>
	[DataContract]
	public class MFA : AbstractSegment
	{


		/// <summary>
		/// This is the Record-Level Event Code.
		/// 
		/// HL7 Type: ID
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("1 Record-Level Event Code", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[RecordlevelEventCode()]
		public string RecordLevelEventCode
		{
			// Field 1 is marked required and non-repeating with type ID in every listed version,
			// v23 through v281, and the RecordlevelEventCode attribute sits alongside those
			// attributes. The parser reads it from split index 1, and GetER7 writes it right after
			// the segment name.
			get;
			set;
		}

		/// <summary>
		/// This is the MFN Control ID.
		/// 
		/// HL7 Type: ST
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 MFN Control ID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public string MFNControlID
		{
			// Field 2 is optional in every listed version. Because it is a plain string, it passes
			// through the split and join steps without any type conversion.
			get;
			set;
		}

		/// <summary>
		/// This is the Event Completion Date/Time.
		/// 
		/// HL7 Type: TS
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Event Completion Date/Time", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM EventCompletionDateTime
		{
			// Field 3: the attributes name type TS up to v251 and DTM from v26 on. The property is
			// always the DTM type, and parsing always passes typeof(DTM), so text from older
			// versions is held in the same type.
			get;
			set;
		}

		/// <summary>
		/// This is the Error Return Code and/or Text.
		/// 
		/// HL7 Type: CE
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Error Return Code and/or Text", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE_0181")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE_0181")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE_0181")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[MFNRecordlevelErrorReturn()]
		public CWE ErrorReturnCodeandorText
		{
			// Field 4 is required. Its type name moves from CE_0181 (v23 to v24) to CE (v25, v251)
			// to CWE (v26 on). The property uses CWE for all of them, matching the typeof(CWE)
			// passed when parsing.
			get;
			set;
		}

		/// <summary>
		/// This is the Primary Key Value.
		/// 
		/// HL7 Type: CE
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Primary Key Value", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.True, "varies")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "varies")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "varies")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "varies")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "Varies")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "Varies")]
		[notableforCE()]
		public WelriFen.DataTypes.Varies[] PrimaryKeyValue
		{
			// Field 5 is the first repeating field, held as an array of Varies. It is filled
			// through the array variant of the parse helper and written back through the array
			// variant of the ER7 helper. The attributes list type CE up to v24 and varies after
			// that.
			get;
			set;
		}

		/// <summary>
		/// This is the Primary Key Value Type - MFA.
		/// 
		/// HL7 Type: ID
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Primary Key Value Type - MFA", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "ID")]
		[PrimaryKeyValueType()]
		public string[] PrimaryKeyValueTypeMFA
		{
			// Field 6 is a repeating array of ID strings. Unlike the fields above, it has no v23
			// attribute, so its listed versions start at v231. Its ER7 text comes from
			// ConvertStringArray rather than from the part helpers used for fields 3 to 5.
			get;
			set;
		}

		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 continue the classification order from 7 to 26.
		/// Their HL7Field attributes are optional and non-repeating, give no type name, and list
		/// only versions v23 to v27, unlike the six numbered fields, which also list v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
		{
			get;
			set;
		}

		/// <summary>
		/// Reads one segment's text into the six positional properties. It expects the whole
		/// segment including its leading name, so split index 0 holds the name and index n holds
		/// field n. Errors are recorded, not thrown, and the field assignments run either way, so a
		/// caller has to check parserErrors to learn that the text had too many parts.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty parts, so an empty field still takes its slot
			// and later fields keep their index. For example, with '|' as the separator,
			// "MFA|MAD|C1||E|K|CE" gives 7 parts: index 3 is the empty completion time and index 6
			// is "CE".
			string[] parsed = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
			// Seven parts is the most accepted: the name plus fields 1 to 6. With 8 or more parts,
			// the second branch stores the data-loss message, the assignments below still run, and
			// anything past index 6 is dropped. Each branch replaces parserErrors with a one-item
			// array rather than adding to an existing list.
			if (parsed == null || parsed.Length < 1)
				parserErrors = new string[] { "MFA segment data missing." };

			else if (parsed.Length > 7)
				parserErrors = new string[] { "Data is being LOST: MFA has too much data." };


			// Each position is passed to the shared helper with a target type and a label naming
			// the field. Each cast succeeds when the helper returns an object of that type or
			// null.
			this.RecordLevelEventCode = (string)ParseTextAtPositionIntoData(parsed, 1, options, typeof(string), "MFA.1");
			this.MFNControlID = (string)ParseTextAtPositionIntoData(parsed, 2, options, typeof(string), "MFA.2");
			// The typeof argument tells the helper which data type to build. If a property's type
			// changes, the cast and this argument must change together, or the cast will fail at
			// run time.
			this.EventCompletionDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(parsed, 3, options, typeof(WelriFen.DataTypes.DTM), "MFA.3");
			this.ErrorReturnCodeandorText = (CWE)ParseTextAtPositionIntoData(parsed, 4, options, typeof(CWE), "MFA.4");
			// Fields 5 and 6 are marked repeating, so they go through the generic array helper.
			// Its type argument sets the element type in place of a typeof argument.
			this.PrimaryKeyValue = ParseTextAtPositionIntoDataArray<WelriFen.DataTypes.Varies>(parsed, 5, options, "MFA.5");
			this.PrimaryKeyValueTypeMFA = ParseTextAtPositionIntoDataArray<string>(parsed, 6, options, "MFA.6");
		}

		/// <summary>
		/// Builds the segment text in the same field order that ConsumeTextSegment reads, so each
		/// value lands at the index the parser takes it from.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Index 0 is the segment name, matching split index 0 on the parsing side.
			List<string> parsed = new List<string>();
			parsed.Add("MFA");
			// String fields are added as they are. string.Join writes a null element as an empty
			// string, so an unset field still keeps its separator and its position.
			parsed.Add(this.RecordLevelEventCode);
			parsed.Add(this.MFNControlID);
			// Composite and array fields are turned into text by the inherited helpers, using the
			// same options that supply the separators.
			parsed.Add(GetER7TextForSegmentPart(this.EventCompletionDateTime, options));
			parsed.Add(GetER7TextForSegmentPart(this.ErrorReturnCodeandorText, options));
			parsed.Add(GetER7TextForSegmentArrayPart(this.PrimaryKeyValue, options));
			// The repeating string field 6 needs its own conversion, because it is a plain string
			// array rather than a data type the part helpers take.
			parsed.Add(ConvertStringArray(this.PrimaryKeyValueTypeMFA, options));
			// The list always has seven items, so the result always holds six field separators,
			// even when the trailing fields are empty. For example, with '|', an event code of
			// "MAD" and a control ID of "C1", the result starts "MFA|MAD|C1|" and the texts of
			// fields 3 to 6 follow.
			return string.Join(options.FieldSep.ToString(), parsed.ToArray());
		}

	}
}
