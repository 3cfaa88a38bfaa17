/*
 * Maps an HL7 facility segment, one whose ER7 text starts with "FAC", onto typed properties, and
 * converts it back. Fields 1 to 12 each carry attributes giving their display order and, per HL7
 * version, their position, repeat flag, required flag and data type name. ConsumeTextSegment
 * splits the segment text on the field separator and fills the properties in field order,
 * recording problems in the inherited parserErrors. GetER7 rebuilds the text from the same
 * properties in the same order. The twenty AdditionalValue properties are serialized data members
 * that neither of these two methods reads or writes.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The data contract covers every property marked DataMember, including the twenty
    /// AdditionalValue strings. Whether a property is an array follows the repeat flag of most
    /// listed versions, not all of them. FacilityID is repeatable only under v23, but it is still
    /// an EI array. FacilityAddress and SignatureAuthority are not repeatable under v23, but they
    /// are still arrays.
    /// </summary>
    [DataContract]
    public class FAC : AbstractSegment
    {
        /// <summary>
        /// HL7 Attribute Table = FAC.1 - EI - data type
        /// FAC.1 Facility ID (EI) repeat = True required = True
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Facility ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI[] FacilityID { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.2 - ID - data type
        /// FAC.2 Facility Type (ID) repeat = False required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Facility Type", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [FacilityType]
        public String FacilityType { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.3 - XAD - data type
        /// FAC.3 Facility Address (XAD) repeat = True required = True
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Facility Address", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "XAD")]
        public XAD[] FacilityAddress { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.4 - XTN - data type
        /// FAC.4 Facility Telecommunication (XTN) repeat = False required = True
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Facility Telecommunication", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "XTN")]
        public XTN FacilityTelecommunication { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.5 - XCN - data type
        /// FAC.5 Contact Person (XCN) repeat = True required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Contact Person", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] ContactPerson { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.6 - ST - string data
        /// FAC.6 Contact Title (ST) repeat = True required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Contact Title", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ST")]
        public String[] ContactTitle { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.7 - XAD - data type
        /// FAC.7 Contact Address (XAD) repeat = True required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Contact Address", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] ContactAddress { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.8 - XTN - data type
        /// FAC.8 Contact Telecommunication (XTN) repeat = True required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Contact Telecommunication", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] ContactTelecommunication { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.9 - XCN - data type
        /// FAC.9 Signature Authority (XCN) repeat = True required = True
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Signature Authority", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "XCN")]
        public XCN[] SignatureAuthority { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.10 - ST - string data
        /// FAC.10 Signature Authority Title (ST) repeat = False required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Signature Authority Title", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
        public String SignatureAuthorityTitle { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.11 - XAD - data type
        /// FAC.11 Signature Authority Address (XAD) repeat = False required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Signature Authority Address", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] SignatureAuthorityAddress { get; set; }

        /// <summary>
        /// HL7 Attribute Table = FAC.12 - XTN - data type
        /// FAC.12 Signature Authority Telecommunication (XTN) repeat = False required = False
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Signature Authority Telecommunication", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN SignatureAuthorityTelecommunication { get; set; }

        #region Additional Values

        /// <summary>
        /// The first of twenty extra string members, with display order 13, just after field 12.
        /// Its HL7Field entries give position 1 with no data type name, and they list versions v23
        /// through v27 only, with no v28 or v281 entry.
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
        public String AdditionalValue1 { get; set; }

        /// <summary>
        /// Display order 14. Like the other extra values, it is marked not required and not
        /// repeating in each listed version, and it names position 1 rather than a position of its
        /// own.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }

        /// <summary>
        /// Display order 15. It shares position 1 in its HL7Field entries with FacilityID and the
        /// other extra values, so its number in the classification attribute is what keeps the
        /// extras in sequence.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }

        /// <summary>
        /// Display order 16. It is a single string with no data type name in its HL7Field
        /// attributes, unlike fields 1 to 12, which name EI, ID, XAD, XTN, XCN or ST.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }

        /// <summary>
        /// Display order 17. It has HL7Field entries for seven versions, v23 to v27, while fields 1
        /// to 12 each list nine, including v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }

        /// <summary>
        /// Display order 18. The classification label is the property name itself, not a numbered
        /// field title like "3 Facility Address".
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }

        /// <summary>
        /// Display order 19. It is carried as a DataMember, so a data contract serializer
        /// round-trips it together with the twelve HL7 fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }

        /// <summary>
        /// Display order 20. Its attribute set is the same as that of the other extras except for
        /// the label and order number, so it can be added to or removed from the sequence without
        /// touching fields 1 to 12.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }

        /// <summary>
        /// Display order 21. It is a single nullable string, and none of the parsing or ER7 steps
        /// below assigns it, so it keeps whatever value it was last given.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }

        /// <summary>
        /// Display order 22, the middle of the extra block. The order numbers run from 13 to 32
        /// without gaps, one per extra value.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }

        /// <summary>
        /// Display order 23. It names position 1 with versions v23 through v27, as each of its
        /// neighbours does.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }

        /// <summary>
        /// Display order 24. It is not required in any listed version, so leaving it null satisfies
        /// its own attributes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }

        /// <summary>
        /// Display order 25. It is a plain String, so no component or repetition structure applies
        /// to it, unlike the XAD and XCN arrays above.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }

        /// <summary>
        /// Display order 26. Its label and order number increase in step with the property name, so
        /// AdditionalValue14 is 26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }

        /// <summary>
        /// Display order 27. Like the other extras, it is outside the 13-part limit that
        /// ConsumeTextSegment checks, because that limit counts only the segment name and fields 1
        /// to 12.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }

        /// <summary>
        /// Display order 28. It serializes under its property name, because the DataMember
        /// attribute gives no explicit name.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }

        /// <summary>
        /// Display order 29. It is marked not repeating, so one string value is the whole content.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }

        /// <summary>
        /// Display order 30. Its attributes are the same as those of AdditionalValue17 except for
        /// the label and order number.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }

        /// <summary>
        /// Display order 31, next to last of the extras.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }

        /// <summary>
        /// Display order 32, the last extra value and the highest order number in the class.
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
        public String AdditionalValue20 { get; set; }

        #endregion Additional Values

        /// <summary>
        /// Fills fields 1 to 12 from one segment's text. Index n of the split array is HL7 field n,
        /// because index 0 holds the segment name. Each property is assigned from its index whether
        /// or not an error was recorded. Each call overwrites all twelve properties and leaves the
        /// AdditionalValue members alone.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is split here. Component and repetition structure inside a
            // field stays in that part for the helper at that position. For example, with '|' as
            // FieldSep, "FAC|A^B|T" becomes ["FAC", "A^B", "T"].
            String[] parts = segmentTextData.Split(options.FieldSep);
            // An empty result records the missing-data message. More than 13 parts, meaning the
            // name plus more than 12 fields, records the data-loss message, because fields past
            // index 12 are never read. Each branch replaces parserErrors with a single message,
            // and because of the else only one of the two can be set.
            if (parts == null || parts.Length == 0)
                parserErrors = new string[] { "FAC segment data missing." };
            else
            if (parts.Length > 13)
                parserErrors = new string[] { "Data is being LOST: FAC has too much data." };

            // Field 1 is read with the array helper, so a repeating EI value becomes several
            // elements. The label "FAC.1" is passed along with the position.
            FacilityID = ParseTextAtPositionIntoDataArray<EI>(parts, 1, options, "FAC.1");
            // The single-value helper returns an object, so the result is cast to String. A null
            // result casts without error.
            FacilityType = (String)ParseTextAtPositionIntoData(parts, 2, options, typeof(String), "FAC.2");
            // The array helper is used for every version, including v23, where the attributes mark
            // field 3 as not repeating.
            FacilityAddress = ParseTextAtPositionIntoDataArray<XAD>(parts, 3, options, "FAC.3");
            // Field 4 is a single XTN, so the type is passed as typeof(XTN) and the result is cast
            // back to it.
            FacilityTelecommunication = (XTN)ParseTextAtPositionIntoData(parts, 4, options, typeof(XTN), "FAC.4");
            // Contact person entries are read as an XCN array from index 5.
            ContactPerson = ParseTextAtPositionIntoDataArray<XCN>(parts, 5, options, "FAC.5");
            // Contact titles use the array helper with String as the element type, so each
            // repetition becomes one plain string.
            ContactTitle = ParseTextAtPositionIntoDataArray<String>(parts, 6, options, "FAC.6");
            // The contact address at index 7 is read as an XAD array, in the same way as the
            // facility address at index 3.
            ContactAddress = ParseTextAtPositionIntoDataArray<XAD>(parts, 7, options, "FAC.7");
            // Contact telecommunication is repeatable, so it uses the array form here. The
            // single-value forms are kept for fields 4 and 12.
            ContactTelecommunication = ParseTextAtPositionIntoDataArray<XTN>(parts, 8, options, "FAC.8");
            // Signature authority is read as an XCN array, even though v23 marks it as not
            // repeating.
            SignatureAuthority = ParseTextAtPositionIntoDataArray<XCN>(parts, 9, options, "FAC.9");
            // Field 10 is a single string read through the untyped helper and cast, as field 2 is.
            SignatureAuthorityTitle = (String)ParseTextAtPositionIntoData(parts, 10, options, typeof(String), "FAC.10");
            // The signature authority address is an array here, although its doc comment says it
            // does not repeat. The HL7Field attributes for v231 onward mark it as repeating.
            SignatureAuthorityAddress = ParseTextAtPositionIntoDataArray<XAD>(parts, 11, options, "FAC.11");
            // The last field read is index 12, which matches the 13-part limit checked above.
            SignatureAuthorityTelecommunication = (XTN)ParseTextAtPositionIntoData(parts, 12, options, typeof(XTN), "FAC.12");
        }

        /// <summary>
        /// Builds the segment text in the same field order that ConsumeTextSegment reads. The
        /// result always has 13 parts, the name plus 12 fields, even when trailing fields are
        /// empty. With '|' as FieldSep and only FacilityID set to X, the output is "FAC|X" followed
        /// by eleven more '|'.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            // The list index of each entry equals its HL7 field number once the name is added
            // first.
            List<String> parts = new List<string>();
            // The literal segment name takes index 0, which is the position ConsumeTextSegment
            // skips when reading.
            parts.Add("FAC");
            // Array properties go through the array helper, which turns their elements into one
            // field's text.
            parts.Add(GetER7TextForSegmentArrayPart(FacilityID, options));
            // FacilityType is added as the string itself, without going through a helper. A null
            // value becomes an empty field in the join below.
            parts.Add(FacilityType);
            // The facility address array becomes the text of field 3.
            parts.Add(GetER7TextForSegmentArrayPart(FacilityAddress, options));
            // Single composite values use the non-array helper. This one fills field 4.
            parts.Add(GetER7TextForSegmentPart(FacilityTelecommunication, options));
            // Contact persons fill field 5 through the array helper.
            parts.Add(GetER7TextForSegmentArrayPart(ContactPerson, options));
            // String arrays use ConvertStringArray instead of the segment-part helpers, because
            // their elements are plain strings rather than composite types.
            parts.Add(ConvertStringArray(ContactTitle, options));
            // The contact address array becomes the text of field 7.
            parts.Add(GetER7TextForSegmentArrayPart(ContactAddress, options));
            // Contact telecommunication entries fill field 8.
            parts.Add(GetER7TextForSegmentArrayPart(ContactTelecommunication, options));
            // Signature authority entries fill field 9.
            parts.Add(GetER7TextForSegmentArrayPart(SignatureAuthority, options));
            // Like FacilityType, the title is added as the raw string. Null becomes an empty
            // field.
            parts.Add(SignatureAuthorityTitle);
            // The signature authority address array becomes the text of field 11.
            parts.Add(GetER7TextForSegmentArrayPart(SignatureAuthorityAddress, options));
            // Field 12 is the last entry, so the list holds 13 items before the join.
            parts.Add(GetER7TextForSegmentPart(SignatureAuthorityTelecommunication, options));
            // String.Join treats null entries as empty strings, so unset fields keep their place
            // and later fields stay at the right position.
            return String.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
