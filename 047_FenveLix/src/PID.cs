/*
 * Holds one HL7 PID segment as typed properties and converts it between delimited text and
 * objects. ConsumeTextSegment splits the raw line on the configured field separator and fills each
 * property from its position, index 1 for PID.1 through index 41. Repeating fields go through the
 * array helper; single fields go through the typed helper and a cast. GetER7 adds the same
 * properties in the same order after the segment name and joins them with the same separator, so
 * each parsed value returns to the index it came from. The twenty AdditionalValue slots are
 * serialized but neither parsed nor emitted here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract, together with the DataMember on every property, makes a data-contract
    /// serializer include all 61 properties: the 41 PID fields and the 20 AdditionalValue slots.
    /// This includes the slots that the two ER7 methods skip.
    /// </summary>
    [DataContract]
    public class PID : AbstractSegment
    {
		/// <summary>
		/// PID.1 is kept as plain text, although every listed version tags it SI. Parsing casts the
		/// helper result to string. GetER7 adds the stored text straight into slot 1 with no helper
		/// call, so whatever is assigned here goes out verbatim. A null value becomes an empty
		/// field, because string.Join treats null elements as empty.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - Patient ID", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDPatientID { get; set; }
		/// <summary>
		/// PID.2 is a single CX whose attributes stop at v26, so it has no v27, v28 or v281 entry.
		/// ConsumeTextSegment still reads index 2, and GetER7 still writes slot 2 for every
		/// message. Neither method consults the version, which keeps all later positions aligned.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Patient ID External", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CX")]
        public CX PatientIDExternal { get; set; }
		/// <summary>
		/// PID.3 is one of only two fields flagged HL7Required.True (the other is PID.5), and it is
		/// required in all nine versions listed. It repeats, so it is a CX array filled by the
		/// generic array helper. ConsumeTextSegment itself does not check the required flag, so an
		/// empty slot adds no error there.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Patient Identifier List Internal", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "CX")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "CX")]
        public CX[] PatientIdentifierListInternal { get; set; }
		/// <summary>
		/// PID.4 is a repeating CX with attributes only through v26. Each repetition is one array
		/// element, and GetER7 hands the whole array to the array helper to rebuild the single
		/// slot.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Alternate Patient ID", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] AlternatePatientID { get; set; }
		/// <summary>
		/// PID.5 is required and repeating in every listed version, so several names for one person
		/// share one field as separate XPN elements. The NameType attribute sits beside the
		/// HL7Field entries, but neither ER7 method here reads it.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Patient Name", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "XPN")]
        [NameType]
        public XPN[] PatientName { get; set; }
		/// <summary>
		/// PID.6 is non-repeating under v23 but repeating from v231 on. The property is an array to
		/// cover the wider case, and ConsumeTextSegment always uses the array helper for index 6,
		/// so a v23 value lands in this array too.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Mother's Maiden Name", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] MothersMaidenName { get; set; }
		/// <summary>
		/// PID.7 attributes name TS through v251 and DTM from v26. The property is the DTM type for
		/// every version, and ConsumeTextSegment always requests typeof(DTM) for index 7. A v25
		/// birth date is therefore parsed into the same type as a v28 one.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Date of Birth", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM DateofBirth { get; set; }
		/// <summary>
		/// PID.8 is tagged IS up to v26 and CWE from v27. The property type is CWE throughout, so
		/// values from older versions are held in a CWE as well. The AdministrativeSex attribute
		/// travels with it, but neither ER7 method reads it.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Sex", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdministrativeSex]
        public CWE Sex { get; set; }
		/// <summary>
		/// PID.9 is a repeating XPN with attributes only through v26. It is parsed from index 9
		/// with the array helper and written back to the same slot.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Patient Alias", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] PatientAlias { get; set; }
		/// <summary>
		/// PID.10 changes shape across versions: a single IS in v23, repeating CE_0005 in v231 and
		/// v24, CE in v25 and v251, and CWE from v26. One CWE array covers every variant, so a v23
		/// single value and later repeats share the same storage.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Race", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "CWE")]
        [Race]
        public CWE[] Race { get; set; }
		/// <summary>
		/// PID.11 is a repeating XAD in every listed version, with each address repetition held as
		/// one array element.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Patient Address", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] PatientAddress { get; set; }
		/// <summary>
		/// PID.12 is raw text, tagged IS through v26 with no later entries. Parsing casts the
		/// helper result to string. Like PID.1, GetER7 adds it directly without a segment-part
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 County Code", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "IS")]
        [CountyParish]
        public string CountyCode { get; set; }
		/// <summary>
		/// PID.13 is a repeating XTN in every version. PID.14 has the same shape, and the two must
		/// stay in this order, because GetER7 places fields purely by the order of its Add calls.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Phone Number - Home", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PhoneNumberHome { get; set; }
		/// <summary>
		/// PID.14 shares PID.13's type and repeat flag, so swapping the two Add calls in GetER7
		/// would exchange home and business numbers in the output without any type error.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Phone Number - Business", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PhoneNumberBusiness { get; set; }
		/// <summary>
		/// PID.15 is a single coded value: CE_0296 through v24, CE in v25 and v251, and CWE from
		/// v26. All of these are stored in one non-repeating CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Primary Language", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [PrimaryLanguage]
        public CWE PrimaryLanguage { get; set; }
		/// <summary>
		/// PID.16 is IS in v23, CE_0002 in v231 and v24, CE in v25 and v251, and CWE from v26. It
		/// is one non-repeating CWE whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Marital Status", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [MaritalStatus]
        public CWE MaritalStatus { get; set; }
		/// <summary>
		/// PID.17 follows the same IS, CE_0006, CE, CWE progression as PID.16 and is likewise a
		/// single CWE parsed from index 17.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Religion", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [Religion]
        public CWE Religion { get; set; }
		/// <summary>
		/// PID.18 is a single CX in all nine versions. It is parsed with typeof(CX) and a cast,
		/// unlike the CX arrays at PID.3, PID.4 and PID.21.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Patient Account Number", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CX")]
        public CX PatientAccountNumber { get; set; }
		/// <summary>
		/// PID.19 is ST through v26, with no later entries. It is stored as plain text and added to
		/// the output unchanged, with no helper call.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 SSN Number - Patient", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ST")]
        public string SSNNumberPatient { get; set; }
		/// <summary>
		/// PID.20 is the only DLN-typed property, with attributes only through v26. It is parsed
		/// with typeof(DLN) and rendered by the single-part helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Driver's License Number", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "DLN")]
        public DLN DriversLicenseNumber { get; set; }
		/// <summary>
		/// PID.21 is a repeating CX in all nine versions, parsed from index 21 with the array
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Mother's Identifier", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] MothersIdentifier { get; set; }
		/// <summary>
		/// PID.22 is a single IS in v23, repeating CE_0189 in v231 and v24, then CE and CWE. Like
		/// PID.10, it is stored as a CWE array so that every variant fits.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Ethnic Group", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "CWE")]
        [EthnicGroup]
        public CWE[] EthnicGroup { get; set; }
		/// <summary>
		/// PID.23 is free text (ST) in all versions. It is kept as a string and added verbatim to
		/// the output.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Birth Place", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ST")]
        public string BirthPlace { get; set; }
		/// <summary>
		/// PID.24 is an ID value kept as a string. The YesnoIndicator attribute also appears on
		/// PID.30 and PID.31. No code in this class restricts the string, so any assigned text is
		/// parsed and written as is.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Multiple Birth Indicator", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string MultipleBirthIndicator { get; set; }
		/// <summary>
		/// PID.25 is NM in every version. It is parsed with typeof(NM), so it is held in the
		/// library's numeric type rather than as text, and it goes back through the single-part
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Birth Order", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM BirthOrder { get; set; }
		/// <summary>
		/// PID.26 is a repeating IS in v23, repeating CE_0171 in v231 and v24, then CE and CWE. It
		/// carries the same Citizenship attribute as PID.39, but the two are separate positions
		/// with separate properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Citizenship", 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "CWE")]
        [Citizenship]
        public CWE[] Citizenship { get; set; }
		/// <summary>
		/// PID.27 is CE_0172 up to v24, CE in v25 and v251, and CWE from v26. It is held as a
		/// single CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Veterans Military Status", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "CE_0172")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "CE_0172")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "CE_0172")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [VeteransMilitaryStatus]
        public CWE VeteransMilitaryStatus { get; set; }
		/// <summary>
		/// PID.28 is CE_0212 up to v24, then CE and CWE. It is held as a single CWE parsed from
		/// index 28.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 Nationality Code", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [Nationality]
        public CWE NationalityCode { get; set; }
		/// <summary>
		/// PID.29 mirrors PID.7: TS through v251 and DTM from v26. It is always parsed into and
		/// held as DTM.
		/// </summary>
		[DataMember]
		[PropertyClassification("29 Patient Death Date and Time", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM PatientDeathDateandTime { get; set; }
		/// <summary>
		/// PID.30 is ID text like PID.24. It is stored and emitted as a plain string without a
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 Patient Death Indicator", 30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string PatientDeathIndicator { get; set; }
		/// <summary>
		/// PID.31 has attributes only from v24 on. ConsumeTextSegment reads index 31 for every
		/// message, so a v23 or v231 line that ends at PID.30 leaves the helper an index past the
		/// end of the split array. What comes back then is up to the helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Identity Unknown Indicator", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string IdentityUnknownIndicator { get; set; }
		/// <summary>
		/// PID.32 repeats from v24 on: IS through v26 and CWE from v27. It is stored as a CWE
		/// array.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Identity Reliability Code", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "CWE")]
        [IdentityReliabilityCode]
        public CWE[] IdentityReliabilityCode { get; set; }
		/// <summary>
		/// PID.33 exists from v24: TS through v251 and DTM from v26. It is held as DTM, like PID.7
		/// and PID.29.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 Last Update Date/Time", 33)]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM LastUpdateDateTime { get; set; }
		/// <summary>
		/// PID.34 is a single HD from v24 on, parsed with typeof(HD) and rendered by the
		/// single-part helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("34 Last Update Facility", 34)]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "HD")]
        public HD LastUpdateFacility { get; set; }
		/// <summary>
		/// PID.35 is CE_0446 in v24, CE in v25 and v251, and CWE in v26 and v27. It has no v28 or
		/// v281 entry, yet it is still read from index 35 and written to slot 35 for every message.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Species Code", 35)]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "CE_0446")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpeciesCode]
        public CWE SpeciesCode { get; set; }
		/// <summary>
		/// PID.36 exists from v24: CE_0447, then CE in v25 and v251, then CWE through v281. It is a
		/// single CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("36 Breed Code", 36)]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "CE_0447")]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [BreedCode]
        public CWE BreedCode { get; set; }
		/// <summary>
		/// PID.37 is ST from v24 on. It is kept as a plain string and added verbatim.
		/// </summary>
		[DataMember]
		[PropertyClassification("37 Strain", 37)]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "ST")]
        public string Strain { get; set; }
		/// <summary>
		/// PID.38 exists from v24: CE_0429, then CE, then CWE. It is held as a single CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("38 Production Class Code", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CE_0429")]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductionClassCode]
        public CWE ProductionClassCode { get; set; }
		/// <summary>
		/// PID.39 exists from v25 and is a repeating CWE in each of those versions, so it is stored
		/// as a CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 Tribal Citizenship", 39)]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "CWE")]
        [Citizenship]
        public CWE[] TribalCitizenship { get; set; }
		/// <summary>
		/// PID.40 is a repeating XTN listed only for v27, v28 and v281. It is parsed from index 40
		/// and written just before the final slot.
		/// </summary>
		[DataMember]
		[PropertyClassification("40 Patient Telecommunication Information", 40)]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PatientTelecommunicationInformation { get; set; }
		/// <summary>
		/// This field is listed only for v28 and v281. ConsumeTextSegment reads it from index 41,
		/// and GetER7 adds it as the very last part, so it is the final field in both directions.
		/// Moving it means changing both methods together.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Taxonomic Classification Code", 35)]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE TaxonomicClassificationCode { get; set; }
		/// <summary>
		/// This is the first of twenty spare string slots, with PropertyClassification ordinals 42
		/// to 61. Each has HL7Field entries for v23 through v27 with position 1 and no data type
		/// name, plus a DataMember. ConsumeTextSegment never assigns these slots and GetER7 never
		/// emits them, so a value set here persists only through data-contract serialization or
		/// direct property access.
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
        public string AdditionalValue1 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue2", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue3", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue4", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue5", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue6", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue7", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue8", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue9", 50)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue10", 51)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue11", 52)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue12", 53)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue13", 54)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue14", 55)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue15", 56)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue16", 57)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue17", 58)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue18", 59)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue19", 60)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
		/// <summary>
		/// This is the last spare slot, ordinal 61, closing the run that began at 42 with
		/// AdditionalValue1. Like the others, it is absent from both the parsed and the emitted ER7
		/// text.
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
        public string AdditionalValue20 { get; set; }
		
        /// <summary>
        /// Fills every PID field property from one segment line. Index 0 of the split is the
        /// segment name and is never read; indexes 1 to 41 map one to one onto PID.1 to PID.41.
        /// Every property is reassigned, so calling this on an existing instance replaces all
        /// earlier field values. segmentTextData must not be null, because Split is called on it
        /// directly and would throw a NullReferenceException.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty entries, and that is what keeps positions
            // aligned. With "|" as the separator, "PID|1||123" splits into ["PID","1","","123"],
            // so PID.2 is the empty string at index 2 and PID.3 is "123" at index 3. Dropping
            // empty entries would shift "123" into PID.2.
            string[] fields = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
            // Neither branch returns, so the assignments below run whatever error gets recorded
            // here.
            if (fields == null || fields.Length == 0)
            {
                // Assigns a new one-element array rather than appending, so any entries already in
                // parserErrors are discarded.
                parserErrors = new string[] { "PID segment data missing." };
            }
            else if (fields.Length > 42)
            {
                // Forty-two elements are the segment name plus PID.1 to PID.41, and 41 is the
                // highest index read below. With 43 elements, index 42 is never assigned anywhere,
                // which is why the warning names data loss. The first 41 fields are still parsed,
                // and the message replaces parserErrors just as the other branch does.
                parserErrors = new string[] { "Data is being LOST: PID has too much data." };
            }
            // Scalar fields go through ParseTextAtPositionIntoData with the target type, and the
            // result is cast back. The "PID.n" label is passed alongside the numeric index. Plain
            // string fields request typeof(string).
            SetIDPatientID = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "PID.1");
            PatientIDExternal = (CX)ParseTextAtPositionIntoData(fields, 2, options, typeof(CX), "PID.2");
            // Repeating fields use the generic array helper, which returns the typed array
            // directly with no cast. Its type argument must match the property's element type,
            // here CX.
            PatientIdentifierListInternal = ParseTextAtPositionIntoDataArray<CX>(fields, 3, options, "PID.3");
            AlternatePatientID = ParseTextAtPositionIntoDataArray<CX>(fields, 4, options, "PID.4");
            PatientName = ParseTextAtPositionIntoDataArray<XPN>(fields, 5, options, "PID.5");
            MothersMaidenName = ParseTextAtPositionIntoDataArray<XPN>(fields, 6, options, "PID.6");
            // Index 7 is always parsed as DTM, even for versions whose attribute says TS, which
            // matches the property's single type.
            DateofBirth = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fields, 7, options, typeof(WelriFen.DataTypes.DTM), "PID.7");
            // Sex is requested as CWE for every version, including those whose attribute says IS.
            Sex = (CWE)ParseTextAtPositionIntoData(fields, 8, options, typeof(CWE), "PID.8");
            PatientAlias = ParseTextAtPositionIntoDataArray<XPN>(fields, 9, options, "PID.9");
            // Race goes through the array helper for every version, including v23, where its
            // attribute marks it non-repeating.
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
            // From index 31 on, the fields only have attributes in v24 and later. For shorter
            // lines from older versions, these indexes lie past the end of the fields array.
            IdentityUnknownIndicator = (string)ParseTextAtPositionIntoData(fields, 31, options, typeof(string), "PID.31");
            IdentityReliabilityCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 32, options, "PID.32");
            LastUpdateDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fields, 33, options, typeof(WelriFen.DataTypes.DTM), "PID.33");
            LastUpdateFacility = (HD)ParseTextAtPositionIntoData(fields, 34, options, typeof(HD), "PID.34");
            // SpeciesCode is read at index 35 even for v28 and v281, which list no attribute for
            // it.
            SpeciesCode = (CWE)ParseTextAtPositionIntoData(fields, 35, options, typeof(CWE), "PID.35");
            BreedCode = (CWE)ParseTextAtPositionIntoData(fields, 36, options, typeof(CWE), "PID.36");
            Strain = (string)ParseTextAtPositionIntoData(fields, 37, options, typeof(string), "PID.37");
            ProductionClassCode = (CWE)ParseTextAtPositionIntoData(fields, 38, options, typeof(CWE), "PID.38");
            TribalCitizenship = ParseTextAtPositionIntoDataArray<CWE>(fields, 39, options, "PID.39");
            PatientTelecommunicationInformation = ParseTextAtPositionIntoDataArray<XTN>(fields, 40, options, "PID.40");
            // Index 41 is the last one read, consistent with the length check above: 42 elements
            // end at index 41.
            TaxonomicClassificationCode = (CWE)ParseTextAtPositionIntoData(fields, 41, options, typeof(CWE), "PID.41");
        }

        /// <summary>
        /// Rebuilds one ER7 segment line from the field properties, in the fixed order PID.1 to
        /// PID.41, whatever HL7 version the options describe. Nothing is trimmed. With only
        /// SetIDPatientID set to "1" and "|" as the separator, the result is "PID|1" followed by
        /// forty more "|" characters, because 42 parts always produce 41 separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list is built purely by position: once "PID" sits at index 0, index i holds
            // PID.i. The order of the Add calls is therefore the field numbering.
            List<string> parts = new List<string>();
            // The segment name goes first so that the join puts a separator between it and PID.1,
            // mirroring index 0 of the split in ConsumeTextSegment.
            parts.Add("PID");
            // Plain string properties are added as stored, with no helper, and a null becomes an
            // empty field in string.Join. The same holds for PID.12, PID.19, PID.23, PID.24,
            // PID.30, PID.31 and PID.37 below.
            parts.Add(SetIDPatientID);
            // Single composite values go through GetER7TextForSegmentPart with the same options
            // object that supplies the final separator.
            parts.Add(GetER7TextForSegmentPart(PatientIDExternal, options));
            // Array properties go through GetER7TextForSegmentArrayPart, which receives the whole
            // array and returns the text for one field slot.
            parts.Add(GetER7TextForSegmentArrayPart(PatientIdentifierListInternal, options));
            parts.Add(GetER7TextForSegmentArrayPart(AlternatePatientID, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientName, options));
            parts.Add(GetER7TextForSegmentArrayPart(MothersMaidenName, options));
            parts.Add(GetER7TextForSegmentPart(DateofBirth, options));
            parts.Add(GetER7TextForSegmentPart(Sex, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientAlias, options));
            parts.Add(GetER7TextForSegmentArrayPart(Race, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientAddress, options));
            // CountyCode is written raw, like PID.1, so it occupies slot 12 exactly as stored.
            parts.Add(CountyCode);
            parts.Add(GetER7TextForSegmentArrayPart(PhoneNumberHome, options));
            parts.Add(GetER7TextForSegmentArrayPart(PhoneNumberBusiness, options));
            parts.Add(GetER7TextForSegmentPart(PrimaryLanguage, options));
            parts.Add(GetER7TextForSegmentPart(MaritalStatus, options));
            parts.Add(GetER7TextForSegmentPart(Religion, options));
            parts.Add(GetER7TextForSegmentPart(PatientAccountNumber, options));
            // SSNNumberPatient is added without a helper, so the stored text is what appears in
            // slot 19.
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
            // TribalCitizenship and the telecommunication list that follows are both arrays and
            // use the array helper, keeping slots 39 and 40 in step with indexes 39 and 40 of the
            // parse.
            parts.Add(GetER7TextForSegmentArrayPart(TribalCitizenship, options));
            parts.Add(GetER7TextForSegmentArrayPart(PatientTelecommunicationInformation, options));
            // This is the last part, matching index 41 in ConsumeTextSegment. Any field added
            // after it would land at index 42, which the parser's length check reports as excess
            // data.
            parts.Add(GetER7TextForSegmentPart(TaxonomicClassificationCode, options));
            // FieldSep is used as a char in Split, so ToString turns it into a one-character
            // separator string. Using the same options for parsing and output keeps both
            // directions on one separator.
            return string.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
