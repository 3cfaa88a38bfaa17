/*
 * Maps a PRD segment between its delimited text form and typed properties, and tags each property
 * with metadata on how it appears in each version. ConsumeTextSegment splits one segment line on
 * the field separator and fills the fourteen field properties from positions 1 through 14. GetER7
 * walks the same fourteen properties in the same order and joins them back behind a literal "PRD",
 * so a field's position in one method must match its position in the other. Neither method checks
 * the message version; the version rules live only in the HL7Field attributes on each property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// A DataContract segment type whose DataMember properties are all serialized. Each HL7Field
	/// attribute gives a version, the field position, whether it repeats, whether it is required
	/// and a data type name. PropertyClassification gives a label and an ordinal that rises from 1
	/// to 34 down the class. Array-typed properties hold repeating fields, and plain-typed ones
	/// hold single values.
	/// </summary>
	[DataContract]
	public class PRD : AbstractSegment
	{
		/// <summary>
		/// Field 1 is the only field marked required, and it is required in all nine listed
		/// versions. Its type name varies across versions (CE-based labels through v251, CWE from
		/// v26), but the property is always CWE[]. It is filled from lineParts[1] and written first
		/// after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Provider Role", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "CE_0131")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "CE_0286")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "CE_0286")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.True, "CWE")]
		[ProviderRole]
		public CWE[] ProviderRole { get; set; }

		/// <summary>
		/// Field 2 is optional and repeating in every listed version, with the same XPN type name
		/// throughout. It is parsed into an array from position 2.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Provider Name", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] ProviderName { get; set; }

		/// <summary>
		/// Field 3 is non-repeating in v23 and repeating from v231 onward. The property is an array
		/// in every case, so a v23 address still comes back as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Provider Address", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] ProviderAddress { get; set; }

		/// <summary>
		/// Field 4 is a single PL in all versions. It is one of the five non-array fields, parsed
		/// through the untyped ParseTextAtPositionIntoData and cast back to PL.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Provider Location", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "PL")]
		public PL ProviderLocation { get; set; }

		/// <summary>
		/// Field 5 repeats in every version, so several XTN entries can be held for one provider.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Provider Communication Information", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] ProviderCommunicationInformation { get; set; }

		/// <summary>
		/// Field 6 is single-valued. Its type name changes from CE_0185 through v24, to CE in v25
		/// and v251, and to CWE from v26, while the property stays one CWE. The same
		/// PreferredMethodofContact attribute also marks field 14.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Preferred Method of Contact", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[PreferredMethodofContact]
		public CWE PreferredMethodofContact { get; set; }

		/// <summary>
		/// Field 7 has the most type-name changes: CM_PI in v23, PI in v231 and v24, and PLN from
		/// v25. The property is PLN[] for all versions, and it is the only property carrying
		/// PractitionerIDNumberType.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Provider Identifiers", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CM_PI")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PI")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PI")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PLN")]
		[PractitionerIDNumberType]
		public PLN[] ProviderIdentifiers { get; set; }

		/// <summary>
		/// Field 8 is a single value labelled TS through v251 and DTM from v26. It is held as one
		/// DTM either way.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Effective Start Date of Provider Role", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveStartDateofProviderRole { get; set; }

		/// <summary>
		/// Field 9 differs from field 8 in its repeat rule. It is single through v251 but repeating
		/// from v26, so the property is DTM[] and is parsed with the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Effective End Date of Provider Role", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DTM")]
		public DTM[] EffectiveEndDateofProviderRole { get; set; }

		/// <summary>
		/// Fields 10 to 14 carry HL7Field attributes only for v26, v27, v28 and v281.
		/// ConsumeTextSegment still reads positions 10 to 14 for any version, so earlier-version
		/// text that has parts at those positions fills them too.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Provider Organization Name and Identifier", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "XON")]
		public XON ProviderOrganizationNameandIdentifier { get; set; }

		/// <summary>
		/// Field 11 repeats and reuses the XAD type that field 3 uses for the provider's own
		/// address.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Provider Organization Address", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] ProviderOrganizationAddress { get; set; }

		/// <summary>
		/// Field 12 repeats here, while field 4's single PL is non-repeating, so this is PL[]
		/// rather than PL.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Provider Organization Location Information", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PL")]
		public PL[] ProviderOrganizationLocationInformation { get; set; }

		/// <summary>
		/// Field 13 is a repeating XTN list, parsed from position 13 in the same way as field 5.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Provider Organization Communication Information", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] ProviderOrganizationCommunicationInformation { get; set; }

		/// <summary>
		/// Field 14 is the last position read or written, so a valid segment has at most 15 split
		/// parts, "PRD" included. It shares the PreferredMethodofContact attribute and the CWE type
		/// with field 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Provider Organization Method of Contact", 14)]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[PreferredMethodofContact]
		public CWE ProviderOrganizationMethodofContact { get; set; }
		/// <summary>
		/// The twenty AdditionalValue strings continue the PropertyClassification ordinals from 15
		/// to 34. Each one declares position 1 with no type name, for v23 through v27 only, with no
		/// v28 or v281 entry. ConsumeTextSegment and GetER7 neither read nor write them, so they
		/// move only through DataMember serialization.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Like the other AdditionalValue properties, this string keeps whatever value is assigned
		/// and never appears in the text GetER7 builds.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the final extra string, with ordinal 34. Removing it or renumbering the ordinals
		/// changes the classification order that the PropertyClassification attributes give.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		/// <summary>
		/// Fills every field property from one raw segment line, using options.FieldSep for the
		/// split and passing options down to each field parser. The error-message branches only set
		/// parserErrors. Parsing always goes on afterwards, so the properties are still assigned
		/// from whatever parts exist.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 holds the segment name, so field N is lineParts[N]. For example, if FieldSep
			// is '|', "PRD|RP|Smith" gives ["PRD","RP","Smith"], and "RP" goes to field 1.
			string[] lineParts = segmentTextData.Split(options.FieldSep);
			// The two conditions are exclusive branches, so at most one message is stored. Each
			// branch replaces parserErrors with a new one-element array rather than adding to an
			// existing one.
			if (lineParts == null || lineParts.Length == 0)
			{
				// This branch does not return, so the parse calls below still run on the same
				// lineParts.
				this.parserErrors = new string[] { "PRD segment data missing." };
			}
			else if (lineParts.Length > 15)
			{
				// Fifteen parts means "PRD" plus fields 1 to 14. A 16th part or more is never read
				// by the parse calls below, so its text is dropped once the object exists.
				this.parserErrors = new string[] { "Data is being LOST: PRD has too much data." };
			}
				
			// Each call passes its field position and a "PRD.n" label. The label number always
			// equals the position number, and keeping the two in step keeps any reports from the
			// helpers pointing at the right field.
			this.ProviderRole = ParseTextAtPositionIntoDataArray<CWE>(lineParts, 1, options, "PRD.1");
			this.ProviderName = ParseTextAtPositionIntoDataArray<XPN>(lineParts, 2, options, "PRD.2");
			this.ProviderAddress = ParseTextAtPositionIntoDataArray<XAD>(lineParts, 3, options, "PRD.3");
			// Non-repeating fields go through the untyped helper with a Type argument. The result
			// is cast, so the Type passed must match the cast target, or the cast fails at
			// runtime.
			this.ProviderLocation = (PL)ParseTextAtPositionIntoData(lineParts, 4, options, typeof(PL), "PRD.4");
			this.ProviderCommunicationInformation = ParseTextAtPositionIntoDataArray<XTN>(lineParts, 5, options, "PRD.5");
			// Field 6 is parsed as CWE even for versions whose attribute names it CE_0185 or CE,
			// because the property type is fixed.
			this.PreferredMethodofContact = (CWE)ParseTextAtPositionIntoData(lineParts, 6, options, typeof(CWE), "PRD.6");
			// Field 7 is parsed as PLN for every version, including those whose attribute names
			// CM_PI or PI.
			this.ProviderIdentifiers = ParseTextAtPositionIntoDataArray<PLN>(lineParts, 7, options, "PRD.7");
			// The start date is parsed as one DTM, while the end date on the next line uses the
			// array helper, matching their property types.
			this.EffectiveStartDateofProviderRole = (DTM)ParseTextAtPositionIntoData(lineParts, 8, options, typeof(DTM), "PRD.8");
			// The array form is used for all versions, although the attribute marks field 9 as
			// repeating only from v26.
			this.EffectiveEndDateofProviderRole = ParseTextAtPositionIntoDataArray<DTM>(lineParts, 9, options, "PRD.9");
			// Nothing here checks the message version, so fields 10 to 14 are parsed from the same
			// positions for any version.
			this.ProviderOrganizationNameandIdentifier = (XON)ParseTextAtPositionIntoData(lineParts, 10, options, typeof(XON), "PRD.10");
			this.ProviderOrganizationAddress = ParseTextAtPositionIntoDataArray<XAD>(lineParts, 11, options, "PRD.11");
			this.ProviderOrganizationLocationInformation = ParseTextAtPositionIntoDataArray<PL>(lineParts, 12, options, "PRD.12");
			this.ProviderOrganizationCommunicationInformation = ParseTextAtPositionIntoDataArray<XTN>(lineParts, 13, options, "PRD.13");
			// This is the last parse call, at position 14, which matches the 15-part limit checked
			// above.
			this.ProviderOrganizationMethodofContact = (CWE)ParseTextAtPositionIntoData(lineParts, 14, options, typeof(CWE), "PRD.14");
		}

		/// <summary>
		/// Rebuilds the segment text from the fourteen field properties in field order and returns
		/// it. Array properties go through the array helper and single ones through the single-part
		/// helper, mirroring the choice made in ConsumeTextSegment.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends with 15 entries: the name plus one entry per field.
			List<string> parts = new List<string>();
				// The literal name sits at index 0, where ConsumeTextSegment expects it and skips
				// it, so field N lands at index N.
				parts.Add("PRD");
			// Each Add appends exactly one entry, so the order of these calls sets each field's
			// position in the output. Reordering them would shift fields relative to
			// ConsumeTextSegment's positions.
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderRole, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderName, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderAddress, options));
			// Field 4 is a single PL, so the single-part helper is used, matching the non-array
			// parse of position 4.
			parts.Add(GetER7TextForSegmentPart(this.ProviderLocation, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderCommunicationInformation, options));
			parts.Add(GetER7TextForSegmentPart(this.PreferredMethodofContact, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderIdentifiers, options));
			parts.Add(GetER7TextForSegmentPart(this.EffectiveStartDateofProviderRole, options));
			// Field 9 uses the array helper because the property is DTM[], even though field 8
			// beside it is single.
			parts.Add(GetER7TextForSegmentArrayPart(this.EffectiveEndDateofProviderRole, options));
			parts.Add(GetER7TextForSegmentPart(this.ProviderOrganizationNameandIdentifier, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderOrganizationAddress, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderOrganizationLocationInformation, options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ProviderOrganizationCommunicationInformation, options));
			// The last entry is field 14. A segment rebuilt here splits back into 15 parts, within
			// the 15-part limit, as long as no field's text contains FieldSep itself.
			parts.Add(GetER7TextForSegmentPart(this.ProviderOrganizationMethodofContact, options));
				// String.Join with 15 entries always puts 14 separators in the result. Empty
				// fields still hold their positions, so later fields keep their numbers when split
				// again.
				return string.Join(options.FieldSep.ToString() , parts.ToArray());
			
		}
	}
}
