/*
 * Models an HL7 XCN composite as one class whose 25 properties stand for components 1 through 25,
 * and renders it as ER7 text. Attributes on each property record, for each HL7 version, the
 * component position, repeat and required flags and the data type code. GetER7 reads the
 * properties in component order and sends the composite-typed ones through the inherited
 * GetER7TextForDataPart. It then joins everything with the options' component separator and passes
 * the joined string to CleanUpTrailingComponentSeps. The class keeps no state beyond the
 * properties, so they can be set in any order before GetER7 is called.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties; 

namespace FenveLix
{
    /// <summary>
    /// Only members marked [DataMember] take part in data-contract serialization; every property
    /// below carries it, so a new component added without the attribute would be missing from
    /// serialized output.
    /// </summary>
    [DataContract]
    public class XCN: AbstractDataType


    {
        /// <summary>
        /// Component 1 is a plain string, typed ST in every listed version from v23 to v281, and
        /// GetER7 adds it to the output list without conversion.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 ID Number", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string IDNumber { get; set; }

        /// <summary>
        /// Typed ST in v23 but FN from v231 on; the property holds the FN composite, so GetER7
        /// renders it through GetER7TextForDataPart instead of adding it as raw text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Family Name", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "FN")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "FN")]
		public FN FamilyName { get; set; }

        /// <summary>
        /// Component 3 is typed ST in all listed versions and is written straight into the joined
        /// output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Given Name", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string GivenName { get; set; }

        /// <summary>
        /// Component 4, again ST in every version and stored as a plain string, so whatever text is
        /// set here appears unchanged between the third and fourth separators.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Middle Name Or Initial", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
		public string MiddleNameOrInitial { get; set; }

        /// <summary>
        /// Component 5; the property name is the label text with its spaces removed, and the value
        /// is emitted as a raw string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Suffix eg JR or III", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
		public string SuffixegJRorIII { get; set; }

        /// <summary>
        /// Component 6, typed ST throughout and handled like the other plain string components.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Prefix eg DR", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
		public string PrefixegDR { get; set; }

        /// <summary>
        /// Component 7 is typed ST in v23, IS from v231 through v26 and XCN in v28 and v281. The
        /// property is itself an XCN, so an instance can hold a nested XCN here, and GetER7 renders
        /// it through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Degree eg MD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "XCN")]
		public XCN DegreeegMD { get; set; }

        /// <summary>
        /// Component 8 is ID in v23, IS from v231 to v26 and CWE from v27 on. It is held as a CWE
        /// for every version and also carries the [CNIDSource] marker.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Source Table", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "CWE")]
		[CNIDSource]
		public CWE SourceTable { get; set; }

        /// <summary>
        /// Component 9 is HD in every listed version and is tagged with [AssigningAuthority]; being
        /// a composite, it is rendered through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Assigning Authority", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "HD")]
		[AssigningAuthority]
		public HD AssigningAuthority { get; set; }

        /// <summary>
        /// Component 10 is ID in all versions and is stored as a plain string, not a coded type; it
        /// is also tagged [NameType].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Name Type Code", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ID")]
		[NameType]
		public string NameTypeCode { get; set; }

        /// <summary>
        /// Component 11, typed ST throughout and added to the output as raw text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Identifier Check Digit", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
		public string IdentifierCheckDigit { get; set; }

        /// <summary>
        /// Component 12; the property name is the label lowercased with its spaces removed. It is
        /// ID in every version and tagged [CheckDigitScheme].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 code identifying the check digit scheme employed", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[CheckDigitScheme]
		public string codeidentifyingthecheckdigitschemeemployed { get; set; }

        /// <summary>
        /// Component 13 changes type from IS in v23 to v24 to ID from v25 on, but the property
        /// stays a string for all versions; it is tagged [IdentifierType].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Identifier Type Code", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ID")]
		[IdentifierType]
		public string IdentifierTypeCode { get; set; }

        /// <summary>
        /// Component 14 is HD in every version and is rendered through GetER7TextForDataPart like
        /// the other composites.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Assigning Facility", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "HD")]
		public HD AssigningFacility { get; set; }

        /// <summary>
        /// Component 15 has no v23 attribute, so the version-keyed metadata lists it only from v231
        /// onward; it is an ID stored as a string and tagged [Nameaddressrepresentation].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Name Representation Code", 15)]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[Nameaddressrepresentation]
		public string NameRepresentationCode { get; set; }

        /// <summary>
        /// Component 16 first appears in v24. It is declared CE from v24 to v251 and CWE from v26
        /// on, while the property itself is a CWE for all of them.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 Name Context", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "CWE")]
		[NameContext]
		public CWE NameContext { get; set; }

        /// <summary>
        /// Component 17 is declared DR from v24 through v26 and XCN in v28 and v281. The property
        /// is an XCN, so it can nest another instance of this class.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Name Validity Range", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "DR")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "XCN")]
		public XCN NameValidityRange { get; set; }

        /// <summary>
        /// Component 18 is listed from v24 onward, typed ID, stored as a string and tagged
        /// [NameAssemblyOrder].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Name Assembly Order", 18)]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ID")]
		[NameAssemblyOrder]
		public string NameAssemblyOrder { get; set; }

        /// <summary>
        /// Component 19 is listed from v25. It is declared TS in v25 and v251 and DTM from v26, and
        /// the property uses DTM for every version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 Effective Date", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM EffectiveDate { get; set; }

        /// <summary>
        /// Component 20 follows the same pattern as component 19: TS in v25 and v251, DTM
        /// afterwards, and held as DTM.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 Expiration Date", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM ExpirationDate { get; set; }

        /// <summary>
        /// Component 21 is listed from v25 onward, typed ST and emitted as raw text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("21 Professional Suffix", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ST")]
		public string ProfessionalSuffix { get; set; }

        /// <summary>
        /// Component 22 is listed from v25 onward as CWE and is rendered through
        /// GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("22 Assigning Jurisdiction", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE AssigningJurisdiction { get; set; }

        /// <summary>
        /// Component 23 matches component 22: it is CWE from v25 onward and held as a CWE
        /// composite.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("23 Assigning Agency or Department", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE AssigningAgencyorDepartment { get; set; }

        /// <summary>
        /// Component 24 is listed only for v27, v28 and v281, typed ST.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("24 Security Check", 24)]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "ST")]
		public string SecurityCheck { get; set; }

        /// <summary>
        /// Component 25 is the last component. Its Add call closes the output list, so any entry
        /// appended after it would land in position 26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("25 Security Check Scheme", 25)]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ID")]
		[SecurityCheckScheme]
		public string SecurityCheckScheme { get; set; }
		/// <summary>
		/// Builds the list with one entry per component in numeric order, so each list index plus
		/// one equals the component number. Moving or dropping an Add call would shift every later
		/// component into the wrong position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var ret = new List<string>();
 			// String components go in unchanged. string.Join writes a null element as an empty
 			// string, so an unset component still holds its slot between separators.
 			ret.Add(this.IDNumber);
 			// Composite components (FN, XCN, CWE, HD, DTM) are converted by the inherited
 			// GetER7TextForDataPart, which receives the same options so it can use the same
 			// separators.
 			ret.Add(GetER7TextForDataPart(this.FamilyName, options));
 			ret.Add(this.GivenName);
 			ret.Add(this.MiddleNameOrInitial);
 			ret.Add(this.SuffixegJRorIII);
 			ret.Add(this.PrefixegDR);
 			// The nested XCN in component 7 is passed to GetER7TextForDataPart the same way as the
 			// other composites.
 			ret.Add(GetER7TextForDataPart(this.DegreeegMD, options));
 			ret.Add(GetER7TextForDataPart(this.SourceTable, options));
 			ret.Add(GetER7TextForDataPart(this.AssigningAuthority, options));
 			// Component 10 is stored as a string, so it is added directly even though the
 			// attributes list its type as ID.
 			ret.Add(this.NameTypeCode);
 			ret.Add(this.IdentifierCheckDigit);
 			ret.Add(this.codeidentifyingthecheckdigitschemeemployed);
 			ret.Add(this.IdentifierTypeCode);
 			ret.Add(GetER7TextForDataPart(this.AssigningFacility, options));
 			ret.Add(this.NameRepresentationCode);
 			ret.Add(GetER7TextForDataPart(this.NameContext, options));
 			// Component 17 is another nested XCN and is converted by the same helper as component
 			// 7.
 			ret.Add(GetER7TextForDataPart(this.NameValidityRange, options));
 			ret.Add(this.NameAssemblyOrder);
 			ret.Add(GetER7TextForDataPart(this.EffectiveDate, options));
 			ret.Add(GetER7TextForDataPart(this.ExpirationDate, options));
 			ret.Add(this.ProfessionalSuffix);
 			ret.Add(GetER7TextForDataPart(this.AssigningJurisdiction, options));
 			ret.Add(GetER7TextForDataPart(this.AssigningAgencyorDepartment, options));
 			ret.Add(this.SecurityCheck);
 			ret.Add(this.SecurityCheckScheme);
			// Example: with ComponentSep '^', IDNumber "123", FamilyName rendered as "Smith",
			// GivenName "John" and the other properties null, the 25 entries join into
			// "123^Smith^John" followed by 22 carets. That string is then passed to
			// CleanUpTrailingComponentSeps with the options, and its result is returned.
			return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), ret.ToArray()), options);

		}
	}
}
