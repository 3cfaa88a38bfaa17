using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Patient identification segment. Each property is one field, tagged with its field number,
    /// repeat and required flags and data type for each standard version it is declared for.
    /// ConsumeTextSegment reads a delimited line into the properties and GetER7 writes them back in
    /// the same field order.
    /// </summary>
    [DataContract]
    public class PID : AbstractSegment
    {
		/// <summary>
		/// Field 1 is kept as raw text in every version, so it is written back unchanged with no
		/// component encoding.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - Patient ID", 1)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "SI")]
        public string SetIDPatientID { get; set; }
		/// <summary>
		/// Declared only up to v26. A v27 or later message still fills it from position 2 on parse
		/// and writes it back there.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Patient ID External", 2)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 2, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        public CX PatientIDExternal { get; set; }
		/// <summary>
		/// Required and repeating in every declared version, so it is held as an array even when
		/// the message carries a single identifier.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Patient Identifier List Internal", 3)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 3, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "CX")]
        public CX[] PatientIdentifierListInternal { get; set; }
		[DataMember]
		[PropertyClassification("4 Alternate Patient ID", 4)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 4, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        public CX[] AlternatePatientID { get; set; }
		/// <summary>
		/// Required and repeating in every version. The array keeps each repetition in the order it
		/// appeared in the message.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Patient Name", 5)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 5, repeat: HL7Repeat.True, required: HL7Required.True, dataTypeString: "XPN")]
        [NameType]
        public XPN[] PatientName { get; set; }
		/// <summary>
		/// Marked non-repeating in v23 but repeating from v231 on. It is always held as an array,
		/// so one shape serves every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Mother's Maiden Name", 6)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 6, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 6, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        public XPN[] MothersMaidenName { get; set; }
		/// <summary>
		/// The type is TS up to v251 and DTM from v26. Both are stored as DTM so a single property
		/// covers all versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Date of Birth", 7)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 7, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        public WelriFen.DataTypes.DTM DateofBirth { get; set; }
		/// <summary>
		/// The coded type moves from IS to CWE at v27. It is stored as CWE for every version, so
		/// older IS values land in the same structure.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Sex", 8)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 8, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [AdministrativeSex]
        public CWE Sex { get; set; }
		[DataMember]
		[PropertyClassification("9 Patient Alias", 9)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 9, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XPN")]
        public XPN[] PatientAlias { get; set; }
		/// <summary>
		/// Non-repeating IS in v23, then repeating coded types. It is always an array of CWE so
		/// every version parses into one shape.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Race", 10)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 10, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0005")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0005")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 10, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [Race]
        public CWE[] Race { get; set; }
		[DataMember]
		[PropertyClassification("11 Patient Address", 11)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 11, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XAD")]
        public XAD[] PatientAddress { get; set; }
		/// <summary>
		/// A plain text code. It is declared only up to v26 but is still parsed and written at
		/// position 12 for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 County Code", 12)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 12, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [CountyParish]
        public string CountyCode { get; set; }
		[DataMember]
		[PropertyClassification("13 Phone Number - Home", 13)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 13, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        public XTN[] PhoneNumberHome { get; set; }
		[DataMember]
		[PropertyClassification("14 Phone Number - Business", 14)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 14, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        public XTN[] PhoneNumberBusiness { get; set; }
		/// <summary>
		/// The coded type changes from table-bound CE through CE to CWE across versions. It is
		/// always stored as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Primary Language", 15)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0296")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0296")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0296")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 15, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [PrimaryLanguage]
        public CWE PrimaryLanguage { get; set; }
		/// <summary>
		/// The type is IS in v23 and coded types afterwards. It is stored as CWE throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Marital Status", 16)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0002")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0002")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 16, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [MaritalStatus]
        public CWE MaritalStatus { get; set; }
		/// <summary>
		/// The type is IS in v23 and coded types afterwards. It is stored as CWE throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Religion", 17)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0006")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0006")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 17, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [Religion]
        public CWE Religion { get; set; }
		[DataMember]
		[PropertyClassification("18 Patient Account Number", 18)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 18, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CX")]
        public CX PatientAccountNumber { get; set; }
		/// <summary>
		/// Kept as plain text and declared only up to v26. It is written back raw, with no
		/// component handling.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 SSN Number - Patient", 19)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 19, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        public string SSNNumberPatient { get; set; }
		[DataMember]
		[PropertyClassification("20 Driver's License Number", 20)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 20, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DLN")]
        public DLN DriversLicenseNumber { get; set; }
		[DataMember]
		[PropertyClassification("21 Mother's Identifier", 21)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 21, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CX")]
        public CX[] MothersIdentifier { get; set; }
		/// <summary>
		/// Non-repeating IS in v23 and repeating afterwards. It is held as a CWE array for every
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Ethnic Group", 22)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 22, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0189")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0189")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 22, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [EthnicGroup]
        public CWE[] EthnicGroup { get; set; }
		[DataMember]
		[PropertyClassification("23 Birth Place", 23)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 23, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        public string BirthPlace { get; set; }
		/// <summary>
		/// A yes/no indicator kept as raw text. It is written back exactly as it was read.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Multiple Birth Indicator", 24)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 24, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [YesnoIndicator]
        public string MultipleBirthIndicator { get; set; }
		[DataMember]
		[PropertyClassification("25 Birth Order", 25)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 25, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "NM")]
        public WelriFen.DataTypes.NM BirthOrder { get; set; }
		/// <summary>
		/// Repeating in every version, even v23 where the type is IS. It is stored as a CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Citizenship", 26)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0171")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE_0171")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 26, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [Citizenship]
        public CWE[] Citizenship { get; set; }
		[DataMember]
		[PropertyClassification("27 Veterans Military Status", 27)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0172")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0172")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0172")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 27, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [VeteransMilitaryStatus]
        public CWE VeteransMilitaryStatus { get; set; }
		[DataMember]
		[PropertyClassification("28 Nationality Code", 28)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0212")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0212")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0212")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 28, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [Nationality]
        public CWE NationalityCode { get; set; }
		[DataMember]
		[PropertyClassification("29 Patient Death Date and Time", 29)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 29, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        public WelriFen.DataTypes.DTM PatientDeathDateandTime { get; set; }
		[DataMember]
		[PropertyClassification("30 Patient Death Indicator", 30)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v231, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v24, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 30, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [YesnoIndicator]
        public string PatientDeathIndicator { get; set; }
		/// <summary>
		/// First declared for v24. Older messages normally leave position 31 empty, so this stays
		/// whatever the parser yields for an absent field.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Identity Unknown Indicator", 31)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 31, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ID")]
        [YesnoIndicator]
        public string IdentityUnknownIndicator { get; set; }
		/// <summary>
		/// First declared for v24, as IS up to v26 and as CWE from v27. It is held as a CWE array
		/// either way.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Identity Reliability Code", 32)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "IS")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 32, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [IdentityReliabilityCode]
        public CWE[] IdentityReliabilityCode { get; set; }
		/// <summary>
		/// First declared for v24, as TS before v26 and as DTM afterwards.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 Last Update Date/Time", 33)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "TS")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 33, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "DTM")]
        public WelriFen.DataTypes.DTM LastUpdateDateTime { get; set; }
		[DataMember]
		[PropertyClassification("34 Last Update Facility", 34)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 34, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "HD")]
        public HD LastUpdateFacility { get; set; }
		/// <summary>
		/// Declared from v24 through v27 only. For v28 and v281 the attributes give field 35 to
		/// TaxonomicClassificationCode instead.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Species Code", 35)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0446")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [SpeciesCode]
        public CWE SpeciesCode { get; set; }
		[DataMember]
		[PropertyClassification("36 Breed Code", 36)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0447")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 36, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [BreedCode]
        public CWE BreedCode { get; set; }
		[DataMember]
		[PropertyClassification("37 Strain", 37)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 37, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "ST")]
        public string Strain { get; set; }
		[DataMember]
		[PropertyClassification("38 Production Class Code", 38)]
		[HL7Field(version: HL7Version.v24, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE_0429")]
        [HL7Field(version: HL7Version.v25, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 38, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [ProductionClassCode]
        public CWE ProductionClassCode { get; set; }
		/// <summary>
		/// First declared for v25. It shares the Citizenship marker attribute with field 26.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 Tribal Citizenship", 39)]
		[HL7Field(version: HL7Version.v25, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v251, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v26, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v27, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 39, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "CWE")]
        [Citizenship]
        public CWE[] TribalCitizenship { get; set; }
		/// <summary>
		/// Declared only for v27 and later.
		/// </summary>
		[DataMember]
		[PropertyClassification("40 Patient Telecommunication Information", 40)]
		[HL7Field(version: HL7Version.v27, fieldNumber: 40, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v28, fieldNumber: 40, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 40, repeat: HL7Repeat.True, required: HL7Required.False, dataTypeString: "XTN")]
        public XTN[] PatientTelecommunicationInformation { get; set; }
		/// <summary>
		/// Its attributes claim field 35 for v28 and v281, the position SpeciesCode covers in
		/// earlier versions. The parse and write methods below handle it at position 41.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Taxonomic Classification Code", 35)]
		[HL7Field(version: HL7Version.v28, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        [HL7Field(version: HL7Version.v281, fieldNumber: 35, repeat: HL7Repeat.False, required: HL7Required.False, dataTypeString: "CWE")]
        public CWE TaxonomicClassificationCode { get; set; }
		/// <summary>
		/// The AdditionalValue properties carry field number 1 and no data type string. Neither
		/// ConsumeTextSegment nor GetER7 in this class reads or writes them.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 42)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue1 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue2", 43)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue2 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue3", 44)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue3 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue4", 45)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue4 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue5", 46)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue5 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue6", 47)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue6 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue7", 48)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue7 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue8", 49)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue8 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue9", 50)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue9 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue10", 51)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue10 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue11", 52)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue11 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue12", 53)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue12 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue13", 54)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue13 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue14", 55)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue14 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue15", 56)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue15 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue16", 57)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue16 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue17", 58)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue17 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue18", 59)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue18 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue19", 60)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue19 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue20", 61)]
		[HL7Field(version: HL7Version.v23, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v231, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v24, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v25, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v251, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v26, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        [HL7Field(version: HL7Version.v27, fieldNumber: 1, repeat: HL7Repeat.False, required: HL7Required.False)]
        public string AdditionalValue20 { get; set; }
		
        /// <summary>
        /// Splits the segment line on the configured field separator and fills every mapped
        /// property by position. Element 0 is the segment name, so field n is read from index n.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty entries, so an empty field still takes its slot
            // and later fields keep their numbers. For example, "PID|1||123" gives index 2 as
            // empty and index 3 as "123".
            string[] fields = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
            if (fields == null || fields.Length == 0)
            {
                parserErrors = new string[] { "PID segment data missing." };
            }
            else if (fields.Length > 41)
            {
                // The error is recorded, but parsing goes on, so the mapped fields are still
                // filled from the same array.
                parserErrors = new string[] { "Data is being LOST: PID has too much data." };
            }
            // Single-valued fields go through the untyped parser and a cast. Repeating fields use
            // the generic array parser. The kind used must match the property's type or the cast
            // fails.
            SetIDPatientID = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "PID.1");
            PatientIDExternal = (CX)ParseTextAtPositionIntoData(fields, 2, options, typeof(CX), "PID.2");
            // Repeating fields are parsed as arrays, so repetitions separated inside the field
            // become separate elements.
            PatientIdentifierListInternal = ParseTextAtPositionIntoDataArray<CX>(fields, 3, options, "PID.3");
            AlternatePatientID = ParseTextAtPositionIntoDataArray<CX>(fields, 4, options, "PID.4");
            PatientName = ParseTextAtPositionIntoDataArray<XPN>(fields, 5, options, "PID.5");
            MothersMaidenName = ParseTextAtPositionIntoDataArray<XPN>(fields, 6, options, "PID.6");
            DateofBirth = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fields, 7, options, typeof(WelriFen.DataTypes.DTM), "PID.7");
            Sex = (CWE)ParseTextAtPositionIntoData(fields, 8, options, typeof(CWE), "PID.8");
            PatientAlias = ParseTextAtPositionIntoDataArray<XPN>(fields, 9, options, "PID.9");
            Race = ParseTextAtPositionIntoDataArray<CWE>(fields, 10, options, "PID.10");
            PatientAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 11, options, "PID.11");
            CountyCode = (string)ParseTextAtPositionIntoData(fields, 12, options, typeof(string), "PID.12");
            PhoneNumberHome = ParseTextAtPositionIntoDataArray<XTN>(fields, 13, options, "PID.13");
            PhoneNumberBusiness = ParseTextAtPositionIntoDataArray<XTN>(fields, 14, options, "PID.14");
            PrimaryLanguage = (CWE)ParseTextAtPositionIntoData(fields, 15, options, typeof(CWE), "PID.15");
            MaritalStatus = (CWE)ParseTextAtPositionIntoData(fields, 16, options, typeof(CWE), "PID.16");
            Religion = (CWE)ParseTextAtPositionIntoData(fields, 17, options, typeof(CWE), "PID.17");
            PatientAccountNumber = (CX)ParseTextAtPositionIntoData(fields, 18, options, typeof(CX), "PID.18");
            SSNNumberPatient = (string)ParseTextAtPositionIntoData(fields, 19, options, typeof(string), "PID.19");
            DriversLicenseNumber = (DLN)ParseTextAtPositionIntoData(fields, 20, options, typeof(DLN), "PID.20");
            MothersIdentifier = ParseTextAtPositionIntoDataArray<CX>(fields, 21, options, "PID.21");
            EthnicGroup = ParseTextAtPositionIntoDataArray<CWE>(fields, 22, options, "PID.22");
            BirthPlace = (string)ParseTextAtPositionIntoData(fields, 23, options, typeof(string), "PID.23");
            MultipleBirthIndicator = (string)ParseTextAtPositionIntoData(fields, 24, options, typeof(string), "PID.24");
            BirthOrder = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(fields, 25, options, typeof(WelriFen.DataTypes.NM), "PID.25");
            Citizenship = ParseTextAtPositionIntoDataArray<CWE>(fields, 26, options, "PID.26");
            VeteransMilitaryStatus = (CWE)ParseTextAtPositionIntoData(fields, 27, options, typeof(CWE), "PID.27");
            NationalityCode = (CWE)ParseTextAtPositionIntoData(fields, 28, options, typeof(CWE), "PID.28");
            PatientDeathDateandTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fields, 29, options, typeof(WelriFen.DataTypes.DTM), "PID.29");
            PatientDeathIndicator = (string)ParseTextAtPositionIntoData(fields, 30, options, typeof(string), "PID.30");
            IdentityUnknownIndicator = (string)ParseTextAtPositionIntoData(fields, 31, options, typeof(string), "PID.31");
            IdentityReliabilityCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 32, options, "PID.32");
            LastUpdateDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fields, 33, options, typeof(WelriFen.DataTypes.DTM), "PID.33");
            LastUpdateFacility = (HD)ParseTextAtPositionIntoData(fields, 34, options, typeof(HD), "PID.34");
            SpeciesCode = (CWE)ParseTextAtPositionIntoData(fields, 35, options, typeof(CWE), "PID.35");
            BreedCode = (CWE)ParseTextAtPositionIntoData(fields, 36, options, typeof(CWE), "PID.36");
            Strain = (string)ParseTextAtPositionIntoData(fields, 37, options, typeof(string), "PID.37");
            ProductionClassCode = (CWE)ParseTextAtPositionIntoData(fields, 38, options, typeof(CWE), "PID.38");
            TribalCitizenship = ParseTextAtPositionIntoDataArray<CWE>(fields, 39, options, "PID.39");
            PatientTelecommunicationInformation = ParseTextAtPositionIntoDataArray<XTN>(fields, 40, options, "PID.40");
            TaxonomicClassificationCode = (CWE)ParseTextAtPositionIntoData(fields, 41, options, typeof(CWE), "PID.41");
        }

        /// <summary>
        /// Builds the segment text in field-number order. The position in the list is what gives
        /// each value its field number on output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            // The segment name goes first so that the property for field n lands at list index n,
            // mirroring the index used when parsing.
            parts.Add("PID");
            // Raw string properties are added directly. A null becomes an empty field in
            // string.Join, so the position is still held.
            parts.Add(SetIDPatientID);
            parts.Add(GetER7TextForSegmentPart(PatientIDExternal, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientIdentifierListInternal, options));
            parts.Add(GetER7TextForSegmentArrayPart(AlternatePatientID, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientName, options));
            parts.Add(GetER7TextForSegmentArrayPart(MothersMaidenName, options));
            parts.Add(GetER7TextForSegmentPart(DateofBirth, options));
            parts.Add(GetER7TextForSegmentPart(Sex, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientAlias, options));
            parts.Add(GetER7TextForSegmentArrayPart(Race, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientAddress, options));
            parts.Add(CountyCode);
            parts.Add(GetER7TextForSegmentArrayPart(PhoneNumberHome, options));
            parts.Add(GetER7TextForSegmentArrayPart(PhoneNumberBusiness, options));
            parts.Add(GetER7TextForSegmentPart(PrimaryLanguage, options));
            parts.Add(GetER7TextForSegmentPart(MaritalStatus, options));
            parts.Add(GetER7TextForSegmentPart(Religion, options));
            parts.Add(GetER7TextForSegmentPart(PatientAccountNumber, options));
            parts.Add(SSNNumberPatient);
            parts.Add(GetER7TextForSegmentPart(DriversLicenseNumber, options));
            parts.Add(GetER7TextForSegmentArrayPart(MothersIdentifier, options));
            parts.Add(GetER7TextForSegmentArrayPart(EthnicGroup, options));
            parts.Add(BirthPlace);
            parts.Add(MultipleBirthIndicator);
            parts.Add(GetER7TextForSegmentPart(BirthOrder, options));
            parts.Add(GetER7TextForSegmentArrayPart(Citizenship, options));
            parts.Add(GetER7TextForSegmentPart(VeteransMilitaryStatus, options));
            parts.Add(GetER7TextForSegmentPart(NationalityCode, options));
            parts.Add(GetER7TextForSegmentPart(PatientDeathDateandTime, options));
            parts.Add(PatientDeathIndicator);
            parts.Add(IdentityUnknownIndicator);
            parts.Add(GetER7TextForSegmentArrayPart(IdentityReliabilityCode, options));
            parts.Add(GetER7TextForSegmentPart(LastUpdateDateTime, options));
            parts.Add(GetER7TextForSegmentPart(LastUpdateFacility, options));
            parts.Add(GetER7TextForSegmentPart(SpeciesCode, options));
            parts.Add(GetER7TextForSegmentPart(BreedCode, options));
            parts.Add(Strain);
            parts.Add(GetER7TextForSegmentPart(ProductionClassCode, options));
            parts.Add(GetER7TextForSegmentArrayPart(TribalCitizenship, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientTelecommunicationInformation, options));
            parts.Add(GetER7TextForSegmentPart(TaxonomicClassificationCode, options));
            // Empty trailing fields are not trimmed, so the output always has the segment name
            // plus 41 fields. With only field 1 set to "1", the result is "PID|1" followed by 40
            // more "|" separators.
            return string.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
