/*
 * Holds one HL7 composite value that pairs a person's name with an identifier, and writes it out
 * as ER7 text. Each of the 26 properties is one component. Its HL7Field attributes record, for
 * each listed HL7 version, the component position, that it does not repeat, that it is marked
 * required, and the type code it has in that version. GetER7 reads the properties in component
 * order, renders the non-string ones through the base class helper, and joins every part with the
 * configured component separator. It then passes the joined text to the base class
 * trailing-separator cleanup.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract, together with the DataMember attribute on each of the 26 properties, lets
    /// DataContractSerializer persist the components by property name. GetER7 builds its text from
    /// the properties directly and does not read any of these attributes.
    /// </summary>
    [DataContract]
	public class PPN : AbstractDataType
    {
		
		/// <summary>
		/// Component 1 is typed ST in every listed version from v23 to v281. It is kept as a plain
		/// string, so GetER7 writes it exactly as stored.
		/// </summary>
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("1 Person Identifier", 1)]
		[DataMember]
		public String PersonIdentifier { get; set; }

		/// <summary>
		/// Component 2 is listed as ST for v23 and as FN from v231 on, but the property is held as
		/// an FN object for every version. GetER7 therefore does not add it as a string; it passes
		/// it to GetER7TextForDataPart, which produces its text.
		/// </summary>
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "FN")]
        [PropertyClassification("2 Family Name", 2)]
		[DataMember]
		public FN FamilyName { get; set; }

		/// <summary>
		/// Components 3 to 6 are plain ST strings in all listed versions. GetER7 gives each its own
		/// entry even when it is null, so the components that follow keep their positions.
		/// </summary>
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("3 Given Name", 3)]
		[DataMember]
		public String GivenName { get; set; }

		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("4 Middle Name Or Initial", 4)]
		[DataMember]
		public String MiddleNameOrInitial { get; set; }

		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("5 Suffix eg JR or III", 5)]
		[DataMember]
		public String SuffixegJRorIII { get; set; }

		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("6 Prefix eg DR", 6)]
		[DataMember]
		public String PrefixegDR { get; set; }

		/// <summary>
		/// Component 7 is typed as this same class, so a value can nest another instance. GetER7
		/// renders it through GetER7TextForDataPart, and its text still occupies slot 7 of the
		/// joined list.
		/// </summary>
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PPN")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PPN")]
        [PropertyClassification("7 Degree eg MD", 7)]
		[DataMember]
		public PPN DegreeegMD { get; set; }

		/// <summary>
		/// Component 8 is listed as ID in v23, IS from v231 to v26, and CWE from v27 on. The
		/// property is held as a CWE for all of them, so the type string in each attribute is the
		/// only per-version difference recorded here. It also carries a CNIDSource marker
		/// attribute.
		/// </summary>
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "CWE")]
        [PropertyClassification("8 Source Table", 8)]
		[DataMember]
		[CNIDSource]
		public CWE SourceTable { get; set; }

		/// <summary>
		/// Component 9 is HD in every listed version and is rendered through GetER7TextForDataPart.
		/// It carries an extra AssigningAuthority marker attribute alongside its field mappings.
		/// </summary>
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [PropertyClassification("9 Assigning Authority", 9)]
		[DataMember]
		[AssigningAuthority]
		public HD AssigningAuthority { get; set; }

		/// <summary>
		/// Component 10 is an ID code kept as a plain string, so whatever value is set here goes
		/// into the output unchanged. It carries a NameType marker attribute.
		/// </summary>
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("10 Name Type Code", 10)]
		[DataMember]
		[NameType]
		public String NameTypeCode { get; set; }

		/// <summary>
		/// Component 11 is ST in every listed version and is added to the ER7 output as stored.
		/// </summary>
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("11 Identifier Check Digit", 11)]
		[DataMember]
		public String IdentifierCheckDigit { get; set; }

		/// <summary>
		/// Component 12 uses its label text as the property name, as it stands. It is ID in every
		/// listed version, and GetER7 writes it at position 12.
		/// </summary>
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("12 code identifying the check digit scheme employed", 12)]
		[DataMember]
		[CheckDigitScheme]
		public String codeidentifyingthecheckdigitschemeemployed { get; set; }

		/// <summary>
		/// Component 13 is listed as IS up to v24 and as ID from v25 on. In both cases it is a
		/// plain string, so the change of type code does not change how it is written.
		/// </summary>
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("13 Identifier Type Code", 13)]
		[DataMember]
		[IdentifierType]
		public String IdentifierTypeCode { get; set; }

		/// <summary>
		/// Component 14 is HD like component 9 and is rendered the same way through the helper, but
		/// it has no extra marker attribute.
		/// </summary>
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "HD")]
        [PropertyClassification("14 Assigning Facility", 14)]
		[DataMember]
		public HD AssigningFacility { get; set; }

		/// <summary>
		/// Component 15 is listed as TS up to v251 and as DTM from v26 on. The property is held as
		/// a DTM for all versions and rendered through GetER7TextForDataPart.
		/// </summary>
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "DTM")]
        [PropertyClassification("15 DateTime Action Performed", 15)]
		[DataMember]
		public DTM DateTimeActionPerformed { get; set; }

		/// <summary>
		/// Component 16 first appears in v231, so the v23 mappings stop at component 15. GetER7
		/// does not consult the version, though, and still emits all 26 slots whichever version the
		/// options describe.
		/// </summary>
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("16 Name Representation Code", 16)]
		[DataMember]
		[Nameaddressrepresentation]
		public String NameRepresentationCode { get; set; }

		/// <summary>
		/// Components 17 to 19 are first listed for v24. Component 17 is listed as CE up to v251
		/// and as CWE from v26 on, but it is held as a CWE throughout and rendered through the
		/// helper.
		/// </summary>
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "CWE")]
        [PropertyClassification("17 Name Context", 17)]
		[DataMember]
		[NameContext]
		public CWE NameContext { get; set; }

		/// <summary>
		/// Component 18 is typed as this same class, so it can hold a nested instance. GetER7
		/// renders it through GetER7TextForDataPart at position 18.
		/// </summary>
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "PPN")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PPN")]
        [PropertyClassification("18 Name Validity Range", 18)]
		[DataMember]
		public PPN NameValidityRange { get; set; }

		/// <summary>
		/// Component 19 is an ID code kept as a plain string and written as stored. It carries a
		/// NameAssemblyOrder marker attribute.
		/// </summary>
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("19 Name Assembly Order", 19)]
		[DataMember]
		[NameAssemblyOrder]
		public String NameAssemblyOrder { get; set; }

		/// <summary>
		/// Components 20 and 21 are first listed for v25. They are listed as TS in v25 and v251 and
		/// as DTM from v26 on, are held as DTM, and are rendered through the helper at their own
		/// positions.
		/// </summary>
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [PropertyClassification("20 Effective Date", 20)]
		[DataMember]
		public DTM EffectiveDate { get; set; }

		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "DTM")]
        [PropertyClassification("21 Expiration Date", 21)]
		[DataMember]
		public DTM ExpirationDate { get; set; }

		/// <summary>
		/// Component 22 is a plain ST string from v25 on and is added to the ER7 output unchanged.
		/// </summary>
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("22 Professional Suffix", 22)]
		[DataMember]
		public String ProfessionalSuffix { get; set; }

		/// <summary>
		/// Components 23 and 24 are CWE in every version where they are listed, from v25 on, and
		/// are both rendered through GetER7TextForDataPart.
		/// </summary>
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "CWE")]
        [PropertyClassification("23 Assigning Jurisdiction", 23)]
		[DataMember]
		public CWE AssigningJurisdiction { get; set; }

		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "CWE")]
        [PropertyClassification("24 Assigning Agency or Department", 24)]
		[DataMember]
		public CWE AssigningAgencyorDepartment { get; set; }

		/// <summary>
		/// Components 25 and 26 are listed only for v27, v28 and v281. They are the last two
		/// entries GetER7 adds, so when neither is set, the joined text ends with two empty slots
		/// for them.
		/// </summary>
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("25 Security Check", 25)]
		[DataMember]
		public String SecurityCheck { get; set; }

		/// <summary>
		/// Component 26 is an ID code kept as a plain string. It carries a SecurityCheckScheme
		/// marker attribute and is the final entry of the joined list.
		/// </summary>
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("26 Security Check Scheme", 26)]
		[DataMember]
		[SecurityCheckScheme]
		public String SecurityCheckScheme { get; set; }

        /// <summary>
        /// Builds the ER7 text from 26 entries collected in component order. Plain string
        /// properties are added as they are, and every other property goes through
        /// GetER7TextForDataPart with the same options object. The entries are joined with
        /// options.ComponentSep turned into a string, and the joined text goes to
        /// CleanUpTrailingComponentSeps, whose result is returned. The same 26 slots are emitted
        /// for every HL7 version, because the HL7Field mappings are not read here.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list index plus one equals the component number. Inserting, removing or
            // reordering any Add below would shift every later component into the wrong slot.
            List<string> m = new List<string>();
            // A null string here is kept as an entry. string.Join writes a null element as empty
            // text, so the slot stays in place and the components after it keep their positions.
            m.Add(this.PersonIdentifier);
          // Composite parts are not joined directly. The helper receives the same options, so
          // separator settings stay consistent between this level and the part being rendered.
          m.Add(GetER7TextForDataPart(this.FamilyName,options) );
          m.Add(this.GivenName);
          m.Add(this.MiddleNameOrInitial);
          m.Add(this.SuffixegJRorIII);
          m.Add(this.PrefixegDR);
          // The nested value is converted to text by the helper before joining, so its rendered
          // output takes up exactly one entry of this list.
          m.Add(GetER7TextForDataPart(this.DegreeegMD,options) );
          m.Add(GetER7TextForDataPart(this.SourceTable,options) );
          m.Add(GetER7TextForDataPart(this.AssigningAuthority,options) );
          m.Add(this.NameTypeCode);
          m.Add(this.IdentifierCheckDigit);
          m.Add(this.codeidentifyingthecheckdigitschemeemployed);
          m.Add(this.IdentifierTypeCode);
          m.Add(GetER7TextForDataPart(this.AssigningFacility,options) );
          m.Add(GetER7TextForDataPart(this.DateTimeActionPerformed,options) );
          m.Add(this.NameRepresentationCode);
          m.Add(GetER7TextForDataPart(this.NameContext,options) );
          // This entry is a nested instance of this class. Like the one in slot 7, it goes through
          // the helper and fills one position only.
          m.Add(GetER7TextForDataPart(this.NameValidityRange,options) );
          m.Add(this.NameAssemblyOrder);
          m.Add(GetER7TextForDataPart(this.EffectiveDate,options) );
          m.Add(GetER7TextForDataPart(this.ExpirationDate,options) );
          m.Add(this.ProfessionalSuffix);
          m.Add(GetER7TextForDataPart(this.AssigningJurisdiction,options) );
          m.Add(GetER7TextForDataPart(this.AssigningAgencyorDepartment,options) );
          // Both remaining entries are plain strings. When they are null, string.Join writes them
          // as empty text, so the joined text still holds 26 slots.
          m.Add(this.SecurityCheck);
          m.Add(this.SecurityCheckScheme);
            // Joining 26 entries always yields 25 separators before cleanup. For example, take a
            // separator of ^, PersonIdentifier 123, a family name part that renders as Lee,
            // GivenName Ann, and every later entry empty. The joined text is then 123^Lee^Ann
            // followed by 23 separators, and that whole string is what goes to the cleanup.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), m.ToArray()), options);
        }

	}
}
