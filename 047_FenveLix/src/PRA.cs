/*
 * Converts a PRA segment between its delimited text form and typed properties. ConsumeTextSegment
 * splits the raw text on options.FieldSep and fills each of the twelve standard properties from
 * the array index equal to its field number. GetER7 walks the same twelve properties in the same
 * order and joins them back with that separator after the literal segment name. Parsing and output
 * must use options with the same separator for text to survive a round trip. Attributes on each
 * property record, per HL7 version, the field position, whether it repeats, whether it is required
 * and its data type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Set up for data contract serialization. Every property below carries DataMember, so all of
	/// them, including the additional values, are part of the serialized form.
	/// </summary>
	[DataContract]
	public class PRA: AbstractSegment
	{
		/// <summary>
		/// Field 1, read from fields[1] and written right after the segment name. It is marked
		/// required only for v23 and v231. Its declared type moves from ST to CE to CWE across
		/// versions, while the property itself is always a CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification( "1 Primary Key Value - PRA", 1 )]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE" )]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE" )]
		[notableforCE]
		public CWE PrimaryKeyValuePRA { get; set; }

		/// <summary>
		/// Repeating field 2, parsed into an array by ParseTextAtPositionIntoDataArray and emitted
		/// through GetER7TextForSegmentArrayPart. The table-qualified type name CE_0358 appears
		/// only for v231 and v24.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "2 Practitioner Group", 2 )]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE_0358" )]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE_0358" )]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE" )]
		[PractitionerGroup]
		public CWE[] PractitionerGroup { get; set; }

		/// <summary>
		/// Repeating field 3 is declared as ID or IS in older versions and as CWE from v27 on. The
		/// property is held as CWE for every version, and ConsumeTextSegment does not branch on
		/// version, so this field is always parsed as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "3 Practitioner Category", 3 )]
		[HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "IS" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE" )]
		[PractitionerCategory]
		public CWE[] PractitionerCategory { get; set; }

		/// <summary>
		/// Field 4 is a plain string. The parse result is cast to string, and GetER7 adds the value
		/// to the output list directly, without a formatting helper.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "4 Provider Billing", 4 )]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ID" )]
		[ProviderBilling]
		public string ProviderBilling { get; set; }

		/// <summary>
		/// Repeating field 5 of SPD items; v23 names the type CM_SPD and later versions name it
		/// SPD.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "5 Specialty", 5 )]
		[HL7Field( HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "CM_SPD" )]
		[HL7Field( HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "SPD" )]
		[CertificationStatus]
		public SPD[] Specialty { get; set; }

		/// <summary>
		/// Repeating field 6 of PLN items; v23 names the type CM_PLN and later versions name it
		/// PLN.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "6 Practitioner ID Numbers", 6 )]
		[HL7Field( HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CM_PLN" )]
		[HL7Field( HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PLN" )]
		[PractitionerIDNumberType]
		public PLN[] PractitionerIDNumbers { get; set; }

		/// <summary>
		/// Repeating field 7 of PIP items; v23 names the type CM_PIP and later versions name it
		/// PIP.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "7 Privileges", 7 )]
		[HL7Field( HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CM_PIP" )]
		[HL7Field( HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PIP" )]
		public PIP[] Privileges { get; set; }

		/// <summary>
		/// Field 8 has no v23 entry and is declared from v231 on. It is still read from fields[8]
		/// whatever the version, as the DT type from WelriFen.DataTypes, which is fully qualified
		/// here as in the parse and emit calls.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "8 Date Entered Practice", 8 )]
		[HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DT" )]
		public WelriFen.DataTypes.DT DateEnteredPractice { get; set; }

		/// <summary>
		/// Field 9 is declared only from v24 on, as are fields 10 to 12. Its type is CE through
		/// v251 and CWE from v26.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "9 Institution", 9 )]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE" )]
		[Institution]
		public CWE Institution { get; set; }

		/// <summary>
		/// Field 10, a single DT read from fields[10]; it is declared from v24 on.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "10 Date Left Practice", 10 )]
		[HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DT" )]
		public WelriFen.DataTypes.DT DateLeftPractice { get; set; }

		/// <summary>
		/// Repeating field 11: v24 uses the table-qualified name CE_0401, v25 and v251 use CE, and
		/// v26 onward use CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "11 Government Reimbursement Billing Eligibility", 11 )]
		[HL7Field( HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CE_0401" )]
		[HL7Field( HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "CE" )]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE" )]
		[HL7Field( HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE" )]
		[GovernmentReimbursementProgram]
		public CWE[] GovernmentReimbursementBillingEligibility { get; set; }

		/// <summary>
		/// Field 12, the last standard field, is held as a string although its declared type is SI.
		/// It is read from fields[12], which is why ConsumeTextSegment treats more than 13 split
		/// parts (the segment name plus twelve fields) as too much data.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "12 Set ID - PRA", 12 )]
		[HL7Field( HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		[HL7Field( HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "SI" )]
		public string SetIDPRA { get; set; }

		#region -- Additional Properties --

		/// <summary>
		/// Extra string values classified in order 13 to 32, after the twelve standard fields.
		/// Their HL7Field entries give no data type name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last additional value, order 32. The two methods below handle only fields 1 to 12.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		#endregion

		/// <summary>
		/// Fills the standard properties from one segment's raw text. Splitting on options.FieldSep
		/// puts the segment name at index 0 and field n at index n. For "PRA|A^B|G1" with '|' as
		/// separator, the split gives three parts, so PRA.1 comes from "A^B" and PRA.2 from "G1".
		/// Errors are recorded in parserErrors, but the parse still runs through all twelve
		/// positions.
		/// </summary>
		internal override void ConsumeTextSegment( string segmentTextData, HL7ParserOptions options )
		{
			// Split keeps empty entries, so a blank field still takes a slot. "PRA|x||y" gives
			// ["PRA","x","","y"], so y stays at index 3 as field 3.
			String[] fields = segmentTextData.Split( options.FieldSep );
			// Guard for absent data. Its message is stored but does not stop the assignments
			// below.
			if ( fields == null || fields.Length == 0 )
			{
				// Assigns a new one-element array, replacing any earlier error list rather than
				// appending to it.
				this.parserErrors = new string[] { "PRA segment data missing." };
			}
			else if ( fields.Length > 13 )
			{
				// With "PRA" plus twelve fields the split yields exactly 13 parts, so a fourteenth
				// part triggers this message. Nothing below reads indexes past 12, so that extra
				// text is not kept in any property.
				this.parserErrors = new string[] { "Data is being LOST: PRA has too much data." };
			}
			// Each call passes the split array, the field number that doubles as the array index,
			// the target type and a label naming the field. Single-valued calls return object and
			// are cast to the property type.
			this.PrimaryKeyValuePRA = (CWE)ParseTextAtPositionIntoData( fields, 1, options, typeof( CWE ), "PRA.1" );
			// Repeating fields use the generic array parser, which returns the typed array
			// directly, so no cast is needed.
			this.PractitionerGroup = ParseTextAtPositionIntoDataArray<CWE>( fields, 2, options, "PRA.2" );
			this.PractitionerCategory = ParseTextAtPositionIntoDataArray<CWE>( fields, 3, options, "PRA.3" );
			// Requested as typeof(string) and cast back to string to match the plain string
			// property.
			this.ProviderBilling = (string)ParseTextAtPositionIntoData( fields, 4, options, typeof( string ), "PRA.4" );
			this.Specialty = ParseTextAtPositionIntoDataArray<SPD>( fields, 5, options, "PRA.5" );
			this.PractitionerIDNumbers = ParseTextAtPositionIntoDataArray<PLN>( fields, 6, options, "PRA.6" );
			this.Privileges = ParseTextAtPositionIntoDataArray<PIP>( fields, 7, options, "PRA.7" );
			// The cast and the typeof argument name the same DT type. If one changed without the
			// other, the cast would fail at run time whenever the parser returns the requested
			// type.
			this.DateEnteredPractice = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData( fields, 8, options, typeof( WelriFen.DataTypes.DT ), "PRA.8" );
			this.Institution = (CWE)ParseTextAtPositionIntoData( fields, 9, options, typeof( CWE ), "PRA.9" );
			this.DateLeftPractice = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData( fields, 10, options, typeof( WelriFen.DataTypes.DT ), "PRA.10" );
			this.GovernmentReimbursementBillingEligibility = ParseTextAtPositionIntoDataArray<CWE>( fields, 11, options, "PRA.11" );
			// Last assignment. Positions run 1 to 12 in order and match the output order in
			// GetER7, so a field added here must be added at the same place there.
			this.SetIDPRA = (string)ParseTextAtPositionIntoData( fields, 12, options, typeof( string ), "PRA.12" );
		}

		/// <summary>
		/// Builds segment text from the properties. It collects the segment name and one entry for
		/// each of fields 1 to 12, then joins them with options.FieldSep, so the output always has
		/// 13 parts and 12 separators. With '|' as separator, if only PrimaryKeyValuePRA renders as
		/// "X" and every other entry is empty or null, the result is "PRA|X" followed by eleven
		/// separators.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Despite the name sb, this is a list of field strings, not a StringBuilder. Each list
			// position is one field, in field order.
			List<String> sb = new List<String>();
			// Index 0 is the literal segment name, mirroring fields[0] in ConsumeTextSegment.
			sb.Add( "PRA" );
			// Single values go through GetER7TextForSegmentPart and repeating ones through
			// GetER7TextForSegmentArrayPart. Both receive the same options used for the final
			// join.
			sb.Add( this.GetER7TextForSegmentPart( this.PrimaryKeyValuePRA, options ) );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.PractitionerGroup, options ) );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.PractitionerCategory, options ) );
			// String fields are added as stored; a null here becomes an empty field when
			// String.Join runs.
			sb.Add( this.ProviderBilling );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.Specialty, options ) );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.PractitionerIDNumbers, options ) );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.Privileges, options ) );
			// DT values use the same single-value helper as the CWE fields.
			sb.Add( this.GetER7TextForSegmentPart( this.DateEnteredPractice, options ) );
			sb.Add( this.GetER7TextForSegmentPart( this.Institution, options ) );
			sb.Add( this.GetER7TextForSegmentPart( this.DateLeftPractice, options ) );
			sb.Add( this.GetER7TextForSegmentArrayPart( this.GovernmentReimbursementBillingEligibility, options ) );
			// Field 12 is added last. Leaving out any Add above would shift every later field one
			// position left in the output.
			sb.Add( this.SetIDPRA );
			// The separator is converted to string for this Join overload. String.Join writes null
			// entries as empty text, so unset fields still keep their positions.
			return String.Join( options.FieldSep.ToString(), sb.ToArray() );
		}
	}
}
