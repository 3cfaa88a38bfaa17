/*
 * Converts one NK1 segment of a pipe-delimited HL7 v2 message into typed properties and back
 * again. ConsumeTextSegment splits the text on the field separator taken from the parser options.
 * It then hands each piece, from index 1 to 41, to base-class helpers: a generic array helper for
 * repeating fields and a Type-based helper, cast back, for single fields. GetER7 walks the same
 * properties in the same order, puts the segment name in front, and joins everything with the same
 * separator. Field N must sit at index N in both methods, or values move to other properties on a
 * round trip. Per-version attributes on each property record position, repetition, requirement and
 * type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract switches DataContractSerializer to opt-in mode, so only members marked
    /// DataMember are written. Every property below carries DataMember, including the twenty
    /// AdditionalValue strings. All of them are part of the serialized shape, although the two ER7
    /// methods at the end read and write only fields 1 through 41. Renaming, removing or retyping a
    /// property changes that serialized form.
    /// </summary>
    [DataContract]
    public class NK1 : AbstractSegment
    {
        #region Fields

        #endregion

        #region Properties

        /// <summary>
        /// HL7 ER7, field name: "Set ID - Next of Kin", type: "SI",  ( 1..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - Next of Kin", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDNextofKin { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Name ", type: "XPN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Name", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "XPN")]
        [NameType]
        public XPN[] Name { get; set; }
        
        /// <summary>
        /// HL7 ER7, field name: "Relationship ", type: "CE_0063",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Relationship", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE_0063")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE_0063")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0063")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [Relationship]
        public CWE Relationship { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Address", type: "XAD",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Address", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] Address { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Phone Number", type: "XTN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Phone Number", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PhoneNumber { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Business Phone Number", type: "XTN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Business Phone Number", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] BusinessPhoneNumber { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Role", type: "CE_0131",  ( 1..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Contact Role", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CE_0131")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE_0131")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0131")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [ContactRole]
        public CWE ContactRole { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Start Date", type: "DT",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Start Date", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DT")]
        public DT StartDate { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "End Date", type: "DT",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("9 End Date", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DT")]
        public DT EndDate { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Job Title", type: "ST",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Next of Kin / Associated Parties Job Title", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
        public string NextofKinAssociatedPartiesJobTitle { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Job Code/Class", type: "JCC",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Next of Kin Job/Associated Parties Code/Class", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "JCC")]
        public JCC NextofKinJobAssociatedPartiesCodeClass { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "NK Employee Number", type: "CX",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Next of Kin / Associated Parties Employee Number", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CX")]
        public CX NextofKinAssociatedPartiesEmployeeNumber { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Organization Name - NK", type: "XON",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Organization Name", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] OrganizationName { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Marital Status - NK", type: "CE_0002",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Marital Status", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [MaritalStatus]
        public CWE[] MaritalStatus { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Sex", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Sex", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdministrativeSex]
        public CWE Sex { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Date/Time of Birth", type: "TS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Date of Birth", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateofBirth { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Living Dependency", type: "IS",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("17 Living Dependency", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CWE")]
        [LivingDependency]
        public CWE[] LivingDependency { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Ambulatory Status", type: "IS",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("18 Ambulatory Status", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [AmbulatoryStatus]
        public CWE[] AmbulatoryStatus { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Citizenship", type: "IS",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("19 Citizenship", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [Citizenship]
        public CWE[] Citizenship { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Primary Language", type: "CE_0296",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("20 Primary Language", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [PrimaryLanguage]
        public CWE PrimaryLanguage { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Living Arrangement", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("21 Living Arrangement", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [LivingArrangement]
        public CWE LivingArrangement { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Publicity Code", type: "CE_0215",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Publicity Indicator", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [PublicityCode]
        public CWE PublicityIndicator { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Protection Indicator", type: "ID",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("23 Protection Indicator", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string ProtectionIndicator { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Student Indicator", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("24 Student Indicator", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CWE")]
        [StudentStatus]
        public CWE StudentIndicator { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Religion", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("25 Religion", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [Religion]
        public CWE Religion { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Mother's Maiden Name", type: "XPN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("26 Mother's Maiden Name", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] MothersMaidenName { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Nationality Code", type: "CE_0212",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("27 Nationality Code", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [Nationality]
        public CWE NationalityCode { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Ethnic Group", type: "IS",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("28 Ethnic Group", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "CWE")]
        [EthnicGroup]
        public CWE[] EthnicGroup { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Reason", type: "CE_0222",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("29 Contact Reason", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "CWE")]
        [ContactReason]
        public CWE[] ContactReason { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Person's Name", type: "XPN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("30 Contact Person's Name", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] ContactPersonsName { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Person's Telephone Number", type: "XTN",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("31 Contact Person's Telephone Number", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] ContactPersonsTelephoneNumber { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Person's Address", type: "XAD",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("32 Contact Person's Address", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] ContactPersonsAddress { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Associated Parties Identifiers", type: "CX",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("33 Associated Party’s Identifiers", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] AssociatedPartysIdentifiers { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Job Status", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("34 Job Status", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        [JobStatus]
        public CWE JobStatus { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Race", type: "IS",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("35 Race", 35)]
        [HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [Race]
        public CWE[] Race { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Handicap", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("36 Handicap", 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [Handicap]
        public CWE Handicap { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Person Social Security Number", type: "ST",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("37 Contact Person Social Security Number", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "ST")]
        public string ContactPersonSocialSecurityNumber { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Next of Kin Birth Place", type: "ST",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("38 Next of Kin Birth Place", 38)]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "ST")]
        public string NextofKinBirthPlace { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "VIP Indicator", type: "IS",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("39 VIP Indicator", 39)]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "CWE")]
        [VIPIndicator]
        public CWE VIPIndicator { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Next of Kin Telecommunication Information", type: "XTN",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("40 Next of Kin Telecommunication Information", 40)]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN NextofKinTelecommunicationInformation { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Contact Person's Telecommunication Information", type: "XTN",  ( 0..1 )
        /// </summary>
        [DataMember]
        [PropertyClassification("41 Contact Person's Telecommunication Information", 41)]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN ContactPersonsTelecommunicationInformation { get; set; }
        
        
        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 53)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 54)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 56)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 57)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 58)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 59)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 60)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }

        /// <summary>
        /// HL7 ER7, field name: "Filler", type: "",  ( 0..* )
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 61)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20 { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the properties from the text of one NK1 segment. The first field-separated piece
        /// must be the segment name, because piece n is read as field NK1.n. The same options
        /// object goes to every helper, so components and repetitions are split with the delimiters
        /// the caller configured. Each assignment overwrites its property, so a second call on the
        /// same instance keeps only the second segment's values. A null segmentTextData throws
        /// NullReferenceException at the Split call, before any check runs.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split keeps empty pieces, so consecutive separators hold later fields at their
            // index. With '|' as separator, "NK1|1||X" gives ["NK1","1","","X"]: the Relationship
            // text lands at index 3 and index 2, the name, is empty. Piece 0 is never assigned to
            // a property.
            var segmentPieces = segmentTextData.Split(options.FieldSep);
            // Both this branch and the next assign parserErrors outright instead of appending to
            // it. Neither branch returns, so every assignment below still runs after an error
            // message is recorded.
            if(segmentPieces == null || segmentPieces.Length == 0)
            {
                // The message is stored as a new one-element array, which replaces whatever array
                // the instance held before this call.
                parserErrors = new string[] { "NK1 segment data missing." };
            }
            else if (segmentPieces.Length >42)
            {
                // Valid pieces run from index 0 (the name) to index 41, so 42 pieces is the
                // largest segment every assignment covers. A segment that reaches field NK1.42
                // splits into 43 pieces and trips this message. Trailing separators count as well:
                // field 41 followed by two extra separators gives 44 pieces. Nothing below reads
                // index 42 or later.
                parserErrors = new string[] { "Data is being LOST: NK1 has too much data." };
            }

            // Field 1 is requested as a plain String and cast back. The explicit cast requires the
            // helper to return a string or null for this Type; any other object throws
            // InvalidCastException here. The index is passed without comparing it to
            // segmentPieces.Length, so handling of short segments rests with the helper.
            this.SetIDNextofKin = (String)ParseTextAtPositionIntoData(segmentPieces, 1, options, typeof(String), "NK1.1");
            // Name repeats, so the generic helper takes the element type as a type argument
            // instead of a Type object. Its result goes straight into the XPN[] property without a
            // cast. The label "NK1.2" and the index 2 must change together if the field ever
            // moves.
            this.Name = ParseTextAtPositionIntoDataArray<XPN>(segmentPieces, 2, options, "NK1.2");
            // Relationship is parsed as a single CWE whatever message version the options
            // describe. The attributes list CE_0063 and CE for older versions, but this call does
            // not consult those type names.
            this.Relationship = (CWE)ParseTextAtPositionIntoData(segmentPieces, 3, options, typeof(CWE), "NK1.3");
            // Address repeats and is read as XAD elements from piece 4. GetER7 writes the property
            // back through the array helper in the fourth data slot after the segment name.
            this.Address = ParseTextAtPositionIntoDataArray<XAD>(segmentPieces, 4, options, "NK1.4");
            // PhoneNumber and BusinessPhoneNumber share the element type XTN. Swapping their index
            // arguments would still compile and would quietly exchange the two properties'
            // contents.
            this.PhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(segmentPieces, 5, options, "NK1.5");
            // Piece 6 is read as repeating XTN. This matches the attributes, which mark field 6 as
            // repeating for every listed version.
            this.BusinessPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(segmentPieces, 6, options, "NK1.6");
            // No required flag is passed here, so this line does not itself reject an empty field
            // 7, although the v2.3 attribute marks ContactRole as required. The cast to CWE
            // applies the same rule as the other single fields: the helper's result must be a CWE
            // or null.
            this.ContactRole = (CWE)ParseTextAtPositionIntoData(segmentPieces, 7, options, typeof(CWE), "NK1.7");
            // StartDate is read as a single DT from piece 8. A value is set only if the helper
            // builds one, and no date range is checked against EndDate at this point.
            this.StartDate = (DT)ParseTextAtPositionIntoData(segmentPieces, 8, options, typeof(DT), "NK1.8");
            // EndDate comes from piece 9 independently of StartDate. Nothing in this method checks
            // that it follows the start date.
            this.EndDate = (DT)ParseTextAtPositionIntoData(segmentPieces, 9, options, typeof(DT), "NK1.9");
            // The job title is kept as a raw String. GetER7 adds it to the output unchanged,
            // without the segment-part helper used for composite types.
            this.NextofKinAssociatedPartiesJobTitle = (String)ParseTextAtPositionIntoData(segmentPieces, 10, options, typeof(String), "NK1.10");
            // Piece 11 is parsed as a JCC composite. The cast requires the helper's result to be a
            // JCC or null.
            this.NextofKinJobAssociatedPartiesCodeClass = (JCC)ParseTextAtPositionIntoData(segmentPieces, 11, options, typeof(JCC), "NK1.11");
            // The employee number is a single CX here, while field 33 reads the same CX type as an
            // array. Copying one call to make the other would need the helper to change as well.
            this.NextofKinAssociatedPartiesEmployeeNumber = (CX)ParseTextAtPositionIntoData(segmentPieces, 12, options, typeof(CX), "NK1.12");
            // OrganizationName repeats and is parsed as XON elements. Its position in GetER7 is
            // the thirteenth slot after "NK1", matching this index.
            this.OrganizationName = ParseTextAtPositionIntoDataArray<XON>(segmentPieces, 13, options, "NK1.13");
            // MaritalStatus is always read as an array of CWE, matching the property's array type.
            // The attributes mark the field as repeating only for v2.3, but this call does not
            // vary with the version.
            this.MaritalStatus = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 14, options, "NK1.14");
            // Sex is a single CWE for every version. The attributes name IS up to v2.6 and CWE
            // from v2.7, and this parse type does not follow that change.
            this.Sex = (CWE)ParseTextAtPositionIntoData(segmentPieces, 15, options, typeof(CWE), "NK1.15");
            // DateofBirth is parsed as DTM. The attributes record TS for versions before v2.6, and
            // that name is not used by this call.
            this.DateofBirth = (DTM)ParseTextAtPositionIntoData(segmentPieces, 16, options, typeof(DTM), "NK1.16");
            // LivingDependency repeats and is read as a CWE array from piece 17, although the
            // attributes name IS for versions up to v2.6.
            this.LivingDependency = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 17, options, "NK1.17");
            // AmbulatoryStatus, at piece 18, repeats in every listed version. It uses the same
            // generic array helper with CWE elements.
            this.AmbulatoryStatus = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 18, options, "NK1.18");
            // Citizenship is read as a CWE array from piece 19. Its attributes move from IS to
            // CE_0171, CE and CWE across versions, while this call stays on CWE.
            this.Citizenship = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 19, options, "NK1.19");
            // PrimaryLanguage is a single coded value at piece 20, cast back from the Type-based
            // helper like the other single CWE fields.
            this.PrimaryLanguage = (CWE)ParseTextAtPositionIntoData(segmentPieces, 20, options, typeof(CWE), "NK1.20");
            // LivingArrangement is single and parsed as CWE from piece 21. The attributes list IS
            // for versions through v2.6.
            this.LivingArrangement = (CWE)ParseTextAtPositionIntoData(segmentPieces, 21, options, typeof(CWE), "NK1.21");
            // Field 22 is stored in PublicityIndicator. The property name, the attribute label and
            // this index must stay aligned so that GetER7 writes it back to the 22nd slot.
            this.PublicityIndicator = (CWE)ParseTextAtPositionIntoData(segmentPieces, 22, options, typeof(CWE), "NK1.22");
            // ProtectionIndicator is kept as a plain String even though the attributes type it as
            // ID. GetER7 outputs it directly, so a value here comes back unchanged on output.
            this.ProtectionIndicator = (String)ParseTextAtPositionIntoData(segmentPieces, 23, options, typeof(String), "NK1.23");
            // StudentIndicator is parsed as a single CWE from piece 24.
            this.StudentIndicator = (CWE)ParseTextAtPositionIntoData(segmentPieces, 24, options, typeof(CWE), "NK1.24");
            // Religion is a single CWE taken from piece 25. The cast fails with
            // InvalidCastException if the helper yields a different type.
            this.Religion = (CWE)ParseTextAtPositionIntoData(segmentPieces, 25, options, typeof(CWE), "NK1.25");
            // MothersMaidenName is always read as an XPN array. The v2.3 attribute marks it as
            // non-repeating, but the parse does not change with the version.
            this.MothersMaidenName = ParseTextAtPositionIntoDataArray<XPN>(segmentPieces, 26, options, "NK1.26");
            // NationalityCode comes from piece 27 as a single CWE. The attributes name CE_0212 for
            // versions through v2.4.
            this.NationalityCode = (CWE)ParseTextAtPositionIntoData(segmentPieces, 27, options, typeof(CWE), "NK1.27");
            // EthnicGroup is read as a CWE array from piece 28. The attributes list it as
            // non-repeating IS for v2.3 and as repeating from v2.3.1.
            this.EthnicGroup = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 28, options, "NK1.28");
            // ContactReason repeats in every listed version and is parsed into CWE elements from
            // piece 29.
            this.ContactReason = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 29, options, "NK1.29");
            // Fields 30 to 32 describe the contact person and mirror the types of fields 2, 5 and
            // 4 (XPN, XTN, XAD). Their indexes keep them apart from the next-of-kin values.
            this.ContactPersonsName = ParseTextAtPositionIntoDataArray<XPN>(segmentPieces, 30, options, "NK1.30");
            // Piece 31 is parsed as repeating XTN. Like fields 5 and 6, a wrong index here would
            // still compile.
            this.ContactPersonsTelephoneNumber = ParseTextAtPositionIntoDataArray<XTN>(segmentPieces, 31, options, "NK1.31");
            // ContactPersonsAddress reads repeating XAD from piece 32 and is written back through
            // the array helper in GetER7.
            this.ContactPersonsAddress = ParseTextAtPositionIntoDataArray<XAD>(segmentPieces, 32, options, "NK1.32");
            // AssociatedPartysIdentifiers is the only CX array in the segment. Field 12 reads a
            // single CX.
            this.AssociatedPartysIdentifiers = ParseTextAtPositionIntoDataArray<CX>(segmentPieces, 33, options, "NK1.33");
            // JobStatus is a single CWE from piece 34. The attributes list IS for versions up to
            // v2.6.
            this.JobStatus = (CWE)ParseTextAtPositionIntoData(segmentPieces, 34, options, typeof(CWE), "NK1.34");
            // Race is always parsed as a CWE array. The v2.3 attribute marks it as non-repeating
            // IS, and this call does not vary with the version.
            this.Race = ParseTextAtPositionIntoDataArray<CWE>(segmentPieces, 35, options, "NK1.35");
            // Handicap is read as a single CWE from piece 36.
            this.Handicap = (CWE)ParseTextAtPositionIntoData(segmentPieces, 36, options, typeof(CWE), "NK1.36");
            // Field 37 stays a raw String, like fields 1, 10, 23 and 38. None of these pass
            // through the composite parser, so any component separators inside them remain part of
            // the text.
            this.ContactPersonSocialSecurityNumber = (String)ParseTextAtPositionIntoData(segmentPieces, 37, options, typeof(String), "NK1.37");
            // The attributes declare field 38 only from v2.5 onward. This line still reads piece
            // 38 for any message, so older messages with extra fields fill it too.
            this.NextofKinBirthPlace = (String)ParseTextAtPositionIntoData(segmentPieces, 38, options, typeof(String), "NK1.38");
            // VIPIndicator is declared from v2.5 and parsed here as CWE regardless of version. The
            // attributes name IS for v2.5 through v2.6.
            this.VIPIndicator = (CWE)ParseTextAtPositionIntoData(segmentPieces, 39, options, typeof(CWE), "NK1.39");
            // Field 40, declared only from v2.7, is a single XTN, unlike the repeating phone
            // fields 5, 6 and 31. A cast to XTN requires the helper to return that exact shape or
            // null.
            this.NextofKinTelecommunicationInformation = (XTN)ParseTextAtPositionIntoData(segmentPieces, 40, options, typeof(XTN), "NK1.40");
            // Index 41 is the last piece read, which is why the length check above flags more than
            // 42 pieces. Adding field 42 means raising that limit and adding a matching slot in
            // GetER7.
            this.ContactPersonsTelecommunicationInformation = (XTN)ParseTextAtPositionIntoData(segmentPieces, 41, options, typeof(XTN), "NK1.41");
        }

        /// <summary>
        /// Rebuilds the segment text from the current property values, one list entry per field in
        /// field order. The result has the segment name followed by 41 fields, joined with the
        /// separator from options. The same options go to every helper, so composite fields are
        /// encoded with the delimiters the parser would split on. Empty or null properties still
        /// take a slot, so later fields keep their positions.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list collects 42 strings: index 0 is the segment name and index n holds field
            // NK1.n, the same layout ConsumeTextSegment reads.
            var data = new List<string>();
            // The name goes first so the joined text starts with it and field n follows the n-th
            // separator, matching piece 0 on the parsing side.
            data.Add("NK1");
            // SetIDNextofKin is added as stored. If it is null, string.Join renders it as an empty
            // string, so field 1 is left blank but still separated.
            data.Add(this.SetIDNextofKin);
            // Repeating properties go through the array helper, which receives the options so it
            // can encode the repetitions for this separator set.
            data.Add(this.GetER7TextForSegmentArrayPart(this.Name, options));
            // Single composite properties use GetER7TextForSegmentPart. The slot order here must
            // match the index that ConsumeTextSegment passes for the same property.
            data.Add(this.GetER7TextForSegmentPart(this.Relationship, options));
            // Address fills slot 4, written through the array helper because the property is
            // XAD[].
            data.Add(this.GetER7TextForSegmentArrayPart(this.Address, options));
            // Slot 5 takes PhoneNumber, and the next slot takes BusinessPhoneNumber. Swapping
            // these two lines would exchange the two fields in the output.
            data.Add(this.GetER7TextForSegmentArrayPart(this.PhoneNumber, options));
            // BusinessPhoneNumber fills slot 6, mirroring index 6 in the parser.
            data.Add(this.GetER7TextForSegmentArrayPart(this.BusinessPhoneNumber, options));
            // ContactRole occupies slot 7. A null value still takes its place in the list, so the
            // fields after it are not shifted.
            data.Add(this.GetER7TextForSegmentPart(this.ContactRole, options));
            // StartDate is encoded by the single-part helper into slot 8.
            data.Add(this.GetER7TextForSegmentPart(this.StartDate, options));
            // EndDate follows in slot 9, with no check against StartDate.
            data.Add(this.GetER7TextForSegmentPart(this.EndDate, options));
            // The job title is a raw string, so it is added without a helper call and appears
            // exactly as stored.
            data.Add(this.NextofKinAssociatedPartiesJobTitle);
            // The JCC composite at slot 11 uses the single-part helper.
            data.Add(this.GetER7TextForSegmentPart(this.NextofKinJobAssociatedPartiesCodeClass, options));
            // The single CX employee number fills slot 12.
            data.Add(this.GetER7TextForSegmentPart(this.NextofKinAssociatedPartiesEmployeeNumber, options));
            // The OrganizationName array fills slot 13.
            data.Add(this.GetER7TextForSegmentArrayPart(this.OrganizationName, options));
            // MaritalStatus is a CWE array, so it takes the array helper even though the
            // attributes mark the field as non-repeating for later versions.
            data.Add(this.GetER7TextForSegmentArrayPart(this.MaritalStatus, options));
            // Sex fills slot 15 through the single-part helper.
            data.Add(this.GetER7TextForSegmentPart(this.Sex, options));
            // DateofBirth is a DTM written into slot 16.
            data.Add(this.GetER7TextForSegmentPart(this.DateofBirth, options));
            // Slots 17 to 19 are CWE arrays, and each goes through the array helper.
            data.Add(this.GetER7TextForSegmentArrayPart(this.LivingDependency, options));
            // AmbulatoryStatus fills slot 18.
            data.Add(this.GetER7TextForSegmentArrayPart(this.AmbulatoryStatus, options));
            // Citizenship fills slot 19.
            data.Add(this.GetER7TextForSegmentArrayPart(this.Citizenship, options));
            // PrimaryLanguage fills slot 20 as a single part.
            data.Add(this.GetER7TextForSegmentPart(this.PrimaryLanguage, options));
            // LivingArrangement fills slot 21.
            data.Add(this.GetER7TextForSegmentPart(this.LivingArrangement, options));
            // PublicityIndicator fills slot 22.
            data.Add(this.GetER7TextForSegmentPart(this.PublicityIndicator, options));
            // ProtectionIndicator is a raw string and fills slot 23 unchanged.
            data.Add(this.ProtectionIndicator);
            // StudentIndicator fills slot 24.
            data.Add(this.GetER7TextForSegmentPart(this.StudentIndicator, options));
            // Religion fills slot 25.
            data.Add(this.GetER7TextForSegmentPart(this.Religion, options));
            // MothersMaidenName is an XPN array and fills slot 26.
            data.Add(this.GetER7TextForSegmentArrayPart(this.MothersMaidenName, options));
            // NationalityCode fills slot 27 through the single-part helper.
            data.Add(this.GetER7TextForSegmentPart(this.NationalityCode, options));
            // Slots 28 to 33 all hold arrays, so each of these six lines uses the array helper.
            data.Add(this.GetER7TextForSegmentArrayPart(this.EthnicGroup, options));
            // ContactReason fills slot 29.
            data.Add(this.GetER7TextForSegmentArrayPart(this.ContactReason, options));
            // ContactPersonsName fills slot 30.
            data.Add(this.GetER7TextForSegmentArrayPart(this.ContactPersonsName, options));
            // ContactPersonsTelephoneNumber fills slot 31.
            data.Add(this.GetER7TextForSegmentArrayPart(this.ContactPersonsTelephoneNumber, options));
            // ContactPersonsAddress fills slot 32.
            data.Add(this.GetER7TextForSegmentArrayPart(this.ContactPersonsAddress, options));
            // AssociatedPartysIdentifiers fills slot 33 as a CX array.
            data.Add(this.GetER7TextForSegmentArrayPart(this.AssociatedPartysIdentifiers, options));
            // JobStatus returns to a single part in slot 34.
            data.Add(this.GetER7TextForSegmentPart(this.JobStatus, options));
            // Race is a CWE array in slot 35.
            data.Add(this.GetER7TextForSegmentArrayPart(this.Race, options));
            // Handicap fills slot 36.
            data.Add(this.GetER7TextForSegmentPart(this.Handicap, options));
            // Slots 37 and 38 are raw strings, added directly, so null values become empty fields
            // in the join.
            data.Add(this.ContactPersonSocialSecurityNumber);
            // NextofKinBirthPlace fills slot 38 for every version, although the attributes declare
            // the field only from v2.5.
            data.Add(this.NextofKinBirthPlace);
            // VIPIndicator fills slot 39.
            data.Add(this.GetER7TextForSegmentPart(this.VIPIndicator, options));
            // Slots 40 and 41 hold single XTN values and are written for every version, though the
            // attributes declare them only from v2.7.
            data.Add(this.GetER7TextForSegmentPart(this.NextofKinTelecommunicationInformation, options));
            // The last slot is field 41, which brings the list to 42 entries and matches the
            // highest index the parser reads.
            data.Add(this.GetER7TextForSegmentPart(this.ContactPersonsTelecommunicationInformation, options));

            // Concatenating the separator with "" turns it into a string for the Join overload.
            // Joining 42 entries places 41 separators, and trailing empty fields are kept rather
            // than trimmed. For example, with '|' as separator, only SetIDNextofKin set to "1" and
            // every other property null, the result is "NK1|1" followed by 40 more '|' characters,
            // assuming the helpers return empty or null for null values.
            return string.Join(options.FieldSep + "", data.ToArray());
        }

        #endregion
    }
}
