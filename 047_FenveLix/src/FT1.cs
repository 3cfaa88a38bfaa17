/*
 * Maps one FT1 financial transaction segment of an HL7 v2 message onto typed properties and turns
 * it back into delimited text. ConsumeTextSegment splits a segment line on the configured field
 * separator and stores the parts by index, so split index n becomes field FT1.n and index 0 is the
 * segment name. GetER7 reverses this. It starts a list with the name, appends fields 1 to 43 in
 * the same order and joins them with the same separator. Because both methods rely on that shared
 * index order, a field moved in one must be moved in the other. The HL7Field attributes on each
 * property give the position, repetition, requirement and type name for each standard version.
 * DataMember marks every property for data-contract serialization.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;

namespace FenveLix
{
    // This is a complete FT1 segment, with all versions of HL7 composited over it.


    [DataContract]
    
    public class FT1 : AbstractSegment {
        

        /// <summary>
        /// An example of a Type 1 field - ID - Set ID - FT1. This identifies the position of the specific repetition of the segment. 
        /// </summary>
        [DataMember]
[PropertyClassification("1 Set ID - Financial Transaction", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public System.String SetIDFinancialTransaction { get; set; }
        

        /// <summary>
        /// Field FT1.2 is an optional, single ST string with the same declaration in all nine
        /// versions from v23 to v281. It is kept as plain text, so ConsumeTextSegment casts the
        /// parse result to string and GetER7 appends the value directly, with no conversion helper.
        /// </summary>
        [DataMember]
[PropertyClassification("2 Transaction ID", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String TransactionID { get; set; }
        

        /// <summary>
        /// Field FT1.3 is another optional single string, declared the same way in every version.
        /// Its split index is 3, equal to its HL7 position, because index 0 of the split array
        /// always holds the segment name.
        /// </summary>
        [DataMember]
[PropertyClassification("3 Transaction Batch ID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String TransactionBatchID { get; set; }
        

        /// <summary>
        /// Field FT1.4 is marked required in every version. The type name is TS up to v24 and DR
        /// from v25 on, and the property is declared as DR. The same DR parse and write path
        /// therefore serves every version, whatever the attribute for that version names.
        /// </summary>
        [DataMember]
[PropertyClassification("4 Transaction Date", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DR")]
        public DR TransactionDate { get; set; }
        

        /// <summary>
        /// Field FT1.5 is optional and single. Its type name is TS through v251 and DTM from v26,
        /// and the property is declared as DTM for all versions.
        /// </summary>
        [DataMember]
[PropertyClassification("5 Transaction Posting Date", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM TransactionPostingDate { get; set; }
        

        /// <summary>
        /// Field FT1.6 is required in every version. Its type name moves from ID in v23, to IS from
        /// v231 to v26, to CWE from v27, and the property holds the CWE form throughout.
        /// </summary>
        [DataMember]
[PropertyClassification("6 Transaction Type", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CWE")]
            [TransactionType]
public CWE TransactionType { get; set; }
        

        /// <summary>
        /// Field FT1.7 is required in every version. The type name is CE_0132 up to v24, CE in v25
        /// and v251, and CWE from v26 on. The property is CWE, the same class used for fields 6, 13
        /// and 14.
        /// </summary>
        [DataMember]
[PropertyClassification("7 Transaction Code", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "CWE")]
            [TransactionCode]
public CWE TransactionCode { get; set; }
        

        /// <summary>
        /// Field FT1.8 has attributes only for v23 to v251. Neither ConsumeTextSegment nor GetER7
        /// looks at the version, so index 8 is read and written no matter which version a message
        /// uses.
        /// </summary>
        [DataMember]
[PropertyClassification("8 Transaction Description", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String TransactionDescription { get; set; }
        

        /// <summary>
        /// Field FT1.9 is declared for the same versions as field 8, v23 to v251, and is handled
        /// the same way. It is read from split index 9 and written as the tenth list element,
        /// counting the segment name as the first.
        /// </summary>
        [DataMember]
[PropertyClassification("9 Transaction Description - alternate", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String TransactionDescriptionalternate { get; set; }
        

        /// <summary>
        /// Field FT1.10 is an optional, single NM numeric field, declared as NM in all nine
        /// versions.
        /// </summary>
        [DataMember]
[PropertyClassification("10 Transaction Quantity", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public NM TransactionQuantity { get; set; }
        

        /// <summary>
        /// Field FT1.11 is a CP field in every version, optional and single. It shares its type
        /// with fields 12, 15 and 22, so the compiler cannot catch a mix-up among them. Only the
        /// index order keeps them apart.
        /// </summary>
        [DataMember]
[PropertyClassification("11 Transaction Amount - Extended", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TransactionAmountExtended { get; set; }
        

        /// <summary>
        /// Field FT1.12 is also CP. The lowercase spelling of the property name is used as it
        /// stands by both the parse and the write code, which must refer to it by this exact name.
        /// </summary>
        [DataMember]
[PropertyClassification("12 Transaction amount - unit", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CP")]
        public CP Transactionamountunit { get; set; }
        

        /// <summary>
        /// Field FT1.13 has the type name CE_0049 up to v24, CE in v25 and v251, and CWE from v26.
        /// The property always holds the CWE form.
        /// </summary>
        [DataMember]
[PropertyClassification("13 Department Code", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "CE_0049")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "CE_0049")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CE_0049")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
            [DepartmentCode]
public CWE DepartmentCode { get; set; }
        

        /// <summary>
        /// Field FT1.14 is stored in the property HealthPlanID. It follows the same coded-type
        /// progression as field 13, with CE_0072 up to v24 and CWE from v26, and is optional and
        /// single.
        /// </summary>
        [DataMember]
[PropertyClassification("14 Health Plan ID", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE_0072")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE_0072")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE_0072")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
            [InsurancePlanID]
public CWE HealthPlanID { get; set; }
        

        /// <summary>
        /// Field FT1.15 is an optional, single CP field declared identically in every version.
        /// </summary>
        [DataMember]
[PropertyClassification("15 Insurance Amount", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CP")]
        public CP InsuranceAmount { get; set; }
        

        /// <summary>
        /// Field FT1.16 uses the PL type in all nine versions and is optional and single.
        /// </summary>
        [DataMember]
[PropertyClassification("16 Assigned Patient Location", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "PL")]
        public PL AssignedPatientLocation { get; set; }
        

        /// <summary>
        /// Field FT1.17 has the type name ID in v23, IS from v231 to v26 and CWE from v27. The
        /// property is declared with the latest form, CWE.
        /// </summary>
        [DataMember]
[PropertyClassification("17 Fee Schedule", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
            [FeeSchedule]
public CWE FeeSchedule { get; set; }
        

        /// <summary>
        /// Field FT1.18 follows the same ID, then IS, then CWE progression as field 17, and is
        /// stored as CWE for every version.
        /// </summary>
        [DataMember]
[PropertyClassification("18 Patient Type", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
            [PatientType]
public CWE PatientType { get; set; }
        

        /// <summary>
        /// Field FT1.19 repeats in every declared version, so the property is an array. Its type
        /// name goes from CE_0051 to CE to CWE, and the array holds CWE. It is parsed with the
        /// generic array helper and written with GetER7TextForSegmentArrayPart rather than the
        /// single-value path.
        /// </summary>
        [DataMember]
[PropertyClassification("19 Diagnosis Code", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "CE_0051")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "CE_0051")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "CE_0051")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "CWE")]
            [DiagnosisCode]
public CWE[] DiagnosisCode { get; set; }
        

        /// <summary>
        /// Field FT1.20 is non-repeating in v23 and repeating from v231. The property is an XCN
        /// array for every version, so it takes the array parse and write path even for v23 data.
        /// </summary>
        [DataMember]
[PropertyClassification("20 Performed By Code", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "XCN")]
            [Performedby]
public XCN[] PerformedByCode { get; set; }
        

        /// <summary>
        /// Field FT1.21 has the same repeat pattern as field 20: single in v23, repeating from
        /// v231. It is stored as an XCN array.
        /// </summary>
        [DataMember]
[PropertyClassification("21 Ordered By Code", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] OrderedByCode { get; set; }
        

        /// <summary>
        /// Field FT1.22 has the type name NM in v23 and CP from v231. The property is CP, so it is
        /// parsed as CP whatever the message version.
        /// </summary>
        [DataMember]
[PropertyClassification("22 Unit Cost", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CP")]
        public CP UnitCost { get; set; }
        

        /// <summary>
        /// Field FT1.23 is an optional, single EI field in every version.
        /// </summary>
        [DataMember]
[PropertyClassification("23 Filler Order Number", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "EI")]
        public EI FillerOrderNumber { get; set; }
        

        /// <summary>
        /// Field FT1.24 has the same declaration pattern as fields 20 and 21: single in v23,
        /// repeating afterwards. It is held as an XCN array.
        /// </summary>
        [DataMember]
[PropertyClassification("24 Entered By Code", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] EnteredByCode { get; set; }
        

        /// <summary>
        /// Field FT1.25 has the type name CE_0088 up to v24, CE in v25 and v251, and CNE from v26.
        /// The property is CNE, which is a different class from the CWE fields, so its parse call
        /// passes typeof(CNE).
        /// </summary>
        [DataMember]
[PropertyClassification("25 Procedure Code", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CE_0088")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "CE_0088")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CE_0088")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CNE")]
            [ProcedureCode]
public CNE ProcedureCode { get; set; }
        

        /// <summary>
        /// Field FT1.26 first appears in v231, since there is no v23 attribute. It repeats in every
        /// version where it is declared and is stored as a CNE array.
        /// </summary>
        [DataMember]
[PropertyClassification("26 Procedure Code Modifier", 26)]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "CE_0340")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "CE_0340")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "CNE")]
            [ProcedureCodeModifier]
public CNE[] ProcedureCodeModifier { get; set; }
        

        /// <summary>
        /// Field FT1.27 is declared only from v25. It is CE in v25 and v251 and CWE from v26, and
        /// it is stored as CWE.
        /// </summary>
        [DataMember]
[PropertyClassification("27 Advanced Beneficiary Notice Code", 27)]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
            [AdvancedBeneficiaryNoticeCode]
public CWE AdvancedBeneficiaryNoticeCode { get; set; }
        

        /// <summary>
        /// Field FT1.28 is declared from v25 and is CWE in every version listed. It is optional and
        /// single.
        /// </summary>
        [DataMember]
[PropertyClassification("28 Medically Necessary Duplicate Procedure Reason", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
            [MedicallyNecessaryDuplicateProcedureReason]
public CWE MedicallyNecessaryDuplicateProcedureReason { get; set; }
        

        /// <summary>
        /// Field FT1.29 is declared from v25. Its type name is CNE in v25 and v251 and CWE from
        /// v26, and the property is CWE, so data from the earlier versions is parsed as CWE too.
        /// </summary>
        [DataMember]
[PropertyClassification("29 NDC Code", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
            [NDCCodes]
public CWE NDCCode { get; set; }
        

        /// <summary>
        /// Field FT1.30 is an optional, single CX field, declared from v25 onward.
        /// </summary>
        [DataMember]
[PropertyClassification("30 Payment Reference ID", 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CX")]
        public CX PaymentReferenceID { get; set; }
        

        /// <summary>
        /// Field FT1.31 is a repeating SI field from v25, held as a string array rather than a
        /// typed class. For that reason the parse uses the generic array helper with System.String,
        /// and GetER7 writes it through ConvertStringArray instead of
        /// GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
[PropertyClassification("31 Transaction Reference Key", 31)]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "SI")]
        public System.String[] TransactionReferenceKey { get; set; }
        

        /// <summary>
        /// Field FT1.32 exists only from v27. It repeats, so the property is an XON array.
        /// </summary>
        [DataMember]
[PropertyClassification("32 Performing Facility", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] PerformingFacility { get; set; }
        

        /// <summary>
        /// Field FT1.33 is declared from v27 and uses the same XON type as field 32, but it is
        /// single. This property is a plain XON, and the two take different parse and write
        /// helpers.
        /// </summary>
        [DataMember]
[PropertyClassification("33 Ordering Facility", 33)]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "XON")]
        public XON OrderingFacility { get; set; }
        

        /// <summary>
        /// Field FT1.34 is an optional, single CWE field declared from v27.
        /// </summary>
        [DataMember]
[PropertyClassification("34 Item Number", 34)]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE ItemNumber { get; set; }
        

        /// <summary>
        /// Field FT1.35 is a plain ST string from v27. Like the other string fields, it is appended
        /// to the output without a helper.
        /// </summary>
        [DataMember]
[PropertyClassification("35 Model Number", 35)]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String ModelNumber { get; set; }
        

        /// <summary>
        /// Field FT1.36 is a repeating CWE field from v27 and is stored as a CWE array.
        /// </summary>
        [DataMember]
[PropertyClassification("36 Special Processing Code", 36)]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "CWE")]
        public CWE[] SpecialProcessingCode { get; set; }
        

        /// <summary>
        /// Field FT1.37 is an optional, single CWE field declared from v27.
        /// </summary>
        [DataMember]
[PropertyClassification("37 Clinic Code", 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE ClinicCode { get; set; }
        

        /// <summary>
        /// Field FT1.38 is a CX field from v27 with the same shape as fields 30 and 39.
        /// </summary>
        [DataMember]
[PropertyClassification("38 Referral Number", 38)]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CX")]
        public CX ReferralNumber { get; set; }
        

        /// <summary>
        /// Field FT1.39 is an optional, single CX field declared from v27.
        /// </summary>
        [DataMember]
[PropertyClassification("39 Authorization Number", 39)]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "CX")]
        public CX AuthorizationNumber { get; set; }
        

        /// <summary>
        /// Field FT1.40 is an optional, single CWE field declared from v27.
        /// </summary>
        [DataMember]
[PropertyClassification("40 Service Provider Taxonomy Code", 40)]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE ServiceProviderTaxonomyCode { get; set; }
        

        /// <summary>
        /// Field FT1.41 is an optional, single CWE field declared from v27. The property name
        /// matches what both methods refer to.
        /// </summary>
        [DataMember]
[PropertyClassification("41 Revenue Code", 41)]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "CWE")]
            [Revenuecode]
public CWE RevenueCode { get; set; }
        

        /// <summary>
        /// Field FT1.42 is a plain ST string from v27, read by a string cast and written without
        /// conversion.
        /// </summary>
        [DataMember]
[PropertyClassification("42 Prescription Number", 42)]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "ST")]
        public System.String PrescriptionNumber { get; set; }
        

        /// <summary>
        /// Field FT1.43 is the last field either method maps. It sits at split index 43, so a
        /// segment carrying every field splits into 44 parts, the largest count ConsumeTextSegment
        /// accepts without setting an error.
        /// </summary>
        [DataMember]
[PropertyClassification("43 NDC Qty and UOM", 43)]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ NDCQtyandUOM { get; set; }
        

        /// <summary>
        /// This is position 44. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue1", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue1 { get; set; }
        

        /// <summary>
        /// This is position 45. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue2", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue2 { get; set; }
        

        /// <summary>
        /// This is position 46. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue3", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue3 { get; set; }
        

        /// <summary>
        /// This is position 47. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue4", 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue4 { get; set; }
        

        /// <summary>
        /// This is position 48. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue5", 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue5 { get; set; }
        

        /// <summary>
        /// This is position 49. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue6", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue6 { get; set; }
        

        /// <summary>
        /// This is position 50. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue7", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue7 { get; set; }
        

        /// <summary>
        /// This is position 51. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue8", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue8 { get; set; }
        

        /// <summary>
        /// This is position 52. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue9", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue9 { get; set; }
        

        /// <summary>
        /// This is position 53. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue10", 53)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue10 { get; set; }
        

        /// <summary>
        /// This is position 54. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue11", 54)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue11 { get; set; }
        

        /// <summary>
        /// This is position 55. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue12", 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue12 { get; set; }
        

        /// <summary>
        /// This is position 56. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue13", 56)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue13 { get; set; }
        

        /// <summary>
        /// This is position 57. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue14", 57)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue14 { get; set; }
        

        /// <summary>
        /// This is position 58. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue15", 58)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue15 { get; set; }
        

        /// <summary>
        /// This is position 59. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue16", 59)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue16 { get; set; }
        

        /// <summary>
        /// This is position 60. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue17", 60)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue17 { get; set; }
        

        /// <summary>
        /// This is position 61. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue18", 61)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue18 { get; set; }
        

        /// <summary>
        /// This is position 62. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue19", 62)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue19 { get; set; }
        

        /// <summary>
        /// This is position 63. It is an additional value to be used in the segment. Note that there is no data type - these are all raw string values. 
        /// </summary>
        [DataMember]
[PropertyClassification("AdditionalValue20", 63)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public System.String AdditionalValue20 { get; set; }
        
        /// <summary>
        /// This is the consumer side of the parser. It reads the segment text data and tells the parser how to store the values.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            
            // The split uses only the field separator. Component, repetition and subcomponent
            // delimiters stay inside each element, and each element is passed on together with
            // options. For example, with '|' as the separator, "FT1|1|TX9" becomes ["FT1", "1",
            // "TX9"], so field 1 is "1" and field 2 is "TX9".
            string[] data = segmentTextData.Split(options.FieldSep);
            // When this check or the next one sets parserErrors, execution still falls through to
            // the parse calls below. The caller therefore gets the error together with every field
            // that could be read.
            if (data == null || data.Length == 0)
            {
            
                // Assigning a new one-element array replaces whatever parserErrors held before
                // this point.
                this.parserErrors = new[] { "FT1 segment data missing.", };
                
            }
            else if (data.Length > 44)
            {
                // More than 44 parts means the text carries fields past FT1.43, but the parse
                // calls stop at index 43. For example, a line with fields up to FT1.45 splits into
                // 46 parts, sets this message, and parts 44 and 45 are not read.
                this.parserErrors = new[] { "Data is being LOST: FT1 has too much data.", };
                
            }

            
            // Each call passes the split array, the field index, the options, a target type and a
            // label of the form FT1.n. The result comes back as object and is cast. A null passes
            // through the cast, but an object of another type would throw InvalidCastException.
            this.SetIDFinancialTransaction = (System.String)ParseTextAtPositionIntoData(data, 1, options, typeof(System.String), "FT1.1");
            
            
            // The index argument and the label text both carry position 2. If fields are
            // renumbered, both have to change together.
            this.TransactionID = (System.String)ParseTextAtPositionIntoData(data, 2, options, typeof(System.String), "FT1.2");
            
            
            // Field 3 is read as a string in the same way as fields 1 and 2.
            this.TransactionBatchID = (System.String)ParseTextAtPositionIntoData(data, 3, options, typeof(System.String), "FT1.3");
            
            
            // No requirement flag is passed here, even though field 4 is required in every
            // version. The call has the same shape as the calls for the optional fields.
            this.TransactionDate = (DR)ParseTextAtPositionIntoData(data, 4, options, typeof(DR), "FT1.4");
            
            
            // Field 5 is parsed as DTM for every version, including those whose attribute names
            // TS.
            this.TransactionPostingDate = (DTM)ParseTextAtPositionIntoData(data, 5, options, typeof(DTM), "FT1.5");
            
            
            // Field 6 is parsed as CWE even for versions whose attribute names ID or IS, because
            // typeof(CWE) is fixed in this call.
            this.TransactionType = (CWE)ParseTextAtPositionIntoData(data, 6, options, typeof(CWE), "FT1.6");
            
            
            // Field 7 is the second field, after field 6, whose attribute marks it required in
            // every version. It is read the same way as the optional fields.
            this.TransactionCode = (CWE)ParseTextAtPositionIntoData(data, 7, options, typeof(CWE), "FT1.7");
            
            
            // Field 8 is read regardless of version, although its attributes stop at v251.
            this.TransactionDescription = (System.String)ParseTextAtPositionIntoData(data, 8, options, typeof(System.String), "FT1.8");
            
            
            // Field 9 is stored in the property spelled TransactionDescriptionalternate.
            this.TransactionDescriptionalternate = (System.String)ParseTextAtPositionIntoData(data, 9, options, typeof(System.String), "FT1.9");
            
            
            // Field 10 is parsed as NM. The result must be an NM or null, or the cast throws.
            this.TransactionQuantity = (NM)ParseTextAtPositionIntoData(data, 10, options, typeof(NM), "FT1.10");
            
            
            // Fields 11 and 12 are both CP, so swapping these two lines would compile and exchange
            // the two amounts without any error.
            this.TransactionAmountExtended = (CP)ParseTextAtPositionIntoData(data, 11, options, typeof(CP), "FT1.11");
            
            
            // Field 12 goes into Transactionamountunit, with the property name spelled exactly as
            // declared.
            this.Transactionamountunit = (CP)ParseTextAtPositionIntoData(data, 12, options, typeof(CP), "FT1.12");
            
            
            // Field 13 is parsed as CWE for all versions.
            this.DepartmentCode = (CWE)ParseTextAtPositionIntoData(data, 13, options, typeof(CWE), "FT1.13");
            
            
            // Field 14 is stored in HealthPlanID.
            this.HealthPlanID = (CWE)ParseTextAtPositionIntoData(data, 14, options, typeof(CWE), "FT1.14");
            
            
            // Field 15 is parsed as CP, the same type as fields 11, 12 and 22.
            this.InsuranceAmount = (CP)ParseTextAtPositionIntoData(data, 15, options, typeof(CP), "FT1.15");
            
            
            // Field 16 is parsed as PL, the only PL field in this segment.
            this.AssignedPatientLocation = (PL)ParseTextAtPositionIntoData(data, 16, options, typeof(PL), "FT1.16");
            
            
            // Field 17 is parsed as CWE regardless of the ID or IS names in the earlier
            // attributes.
            this.FeeSchedule = (CWE)ParseTextAtPositionIntoData(data, 17, options, typeof(CWE), "FT1.17");
            
            
            // Field 18 follows the same CWE path as field 17.
            this.PatientType = (CWE)ParseTextAtPositionIntoData(data, 18, options, typeof(CWE), "FT1.18");
            
            
            // The generic array helper returns a typed CWE array, so unlike the single-value calls
            // this one needs no cast.
            this.DiagnosisCode  = ParseTextAtPositionIntoDataArray<CWE>(data, 19, options, "FT1.19");
            
            
            // Field 20 is read as an XCN array even though its v23 attribute marks it
            // non-repeating.
            this.PerformedByCode  = ParseTextAtPositionIntoDataArray<XCN>(data, 20, options, "FT1.20");
            
            
            // Field 21 takes the same XCN array path as field 20.
            this.OrderedByCode  = ParseTextAtPositionIntoDataArray<XCN>(data, 21, options, "FT1.21");
            
            
            // Field 22 is parsed as CP for every version, including v23, whose attribute names NM.
            this.UnitCost = (CP)ParseTextAtPositionIntoData(data, 22, options, typeof(CP), "FT1.22");
            
            
            // Field 23 is parsed as EI, the only EI field in this segment.
            this.FillerOrderNumber = (EI)ParseTextAtPositionIntoData(data, 23, options, typeof(EI), "FT1.23");
            
            
            // Field 24 is the third XCN array, after fields 20 and 21.
            this.EnteredByCode  = ParseTextAtPositionIntoDataArray<XCN>(data, 24, options, "FT1.24");
            
            
            // Field 25 passes typeof(CNE), not CWE, so the cast target matches the declared
            // property type.
            this.ProcedureCode = (CNE)ParseTextAtPositionIntoData(data, 25, options, typeof(CNE), "FT1.25");
            
            
            // Field 26 is read as a CNE array. Its attributes start at v231, but the read happens
            // for every version.
            this.ProcedureCodeModifier  = ParseTextAtPositionIntoDataArray<CNE>(data, 26, options, "FT1.26");
            
            
            // Field 27 is parsed as CWE. Its attributes begin at v25, but it is read from index 27
            // whatever the version.
            this.AdvancedBeneficiaryNoticeCode = (CWE)ParseTextAtPositionIntoData(data, 27, options, typeof(CWE), "FT1.27");
            
            
            // Field 28 is parsed as CWE.
            this.MedicallyNecessaryDuplicateProcedureReason = (CWE)ParseTextAtPositionIntoData(data, 28, options, typeof(CWE), "FT1.28");
            
            
            // Field 29 is parsed as CWE even for v25 and v251, where the attribute names CNE.
            this.NDCCode = (CWE)ParseTextAtPositionIntoData(data, 29, options, typeof(CWE), "FT1.29");
            
            
            // Field 30 is parsed as CX, the same type as fields 38 and 39.
            this.PaymentReferenceID = (CX)ParseTextAtPositionIntoData(data, 30, options, typeof(CX), "FT1.30");
            
            
            // Field 31 uses the array helper with System.String as the element type, so the result
            // is a string array with no typed wrapper.
            this.TransactionReferenceKey  = ParseTextAtPositionIntoDataArray<System.String>(data, 31, options, "FT1.31");
            
            
            // Field 32 is read as an XON array.
            this.PerformingFacility  = ParseTextAtPositionIntoDataArray<XON>(data, 32, options, "FT1.32");
            
            
            // Field 33 has the same XON element type as field 32 but is single, so it uses the
            // cast-based single-value call.
            this.OrderingFacility = (XON)ParseTextAtPositionIntoData(data, 33, options, typeof(XON), "FT1.33");
            
            
            // Field 34 is parsed as CWE.
            this.ItemNumber = (CWE)ParseTextAtPositionIntoData(data, 34, options, typeof(CWE), "FT1.34");
            
            
            // Field 35 is read as a plain string.
            this.ModelNumber = (System.String)ParseTextAtPositionIntoData(data, 35, options, typeof(System.String), "FT1.35");
            
            
            // Field 36 is read as a CWE array, one entry per repetition.
            this.SpecialProcessingCode  = ParseTextAtPositionIntoDataArray<CWE>(data, 36, options, "FT1.36");
            
            
            // Field 37 is parsed as CWE.
            this.ClinicCode = (CWE)ParseTextAtPositionIntoData(data, 37, options, typeof(CWE), "FT1.37");
            
            
            // Field 38 is parsed as CX.
            this.ReferralNumber = (CX)ParseTextAtPositionIntoData(data, 38, options, typeof(CX), "FT1.38");
            
            
            // Field 39 is parsed as CX.
            this.AuthorizationNumber = (CX)ParseTextAtPositionIntoData(data, 39, options, typeof(CX), "FT1.39");
            
            
            // Field 40 is parsed as CWE.
            this.ServiceProviderTaxonomyCode = (CWE)ParseTextAtPositionIntoData(data, 40, options, typeof(CWE), "FT1.40");
            
            
            // Field 41 is parsed as CWE.
            this.RevenueCode = (CWE)ParseTextAtPositionIntoData(data, 41, options, typeof(CWE), "FT1.41");
            
            
            // Field 42 is read as a plain string.
            this.PrescriptionNumber = (System.String)ParseTextAtPositionIntoData(data, 42, options, typeof(System.String), "FT1.42");
            
            
            // Index 43 is the last index read. Any split parts beyond it are left unread, which is
            // the case the length check above reports.
            this.NDCQtyandUOM = (CQ)ParseTextAtPositionIntoData(data, 43, options, typeof(CQ), "FT1.43");
            

        }

        /// <summary>
        /// Builds the ER7 text for this segment as a list whose index n holds field FT1.n, then
        /// joins the list with options.FieldSep. Typed values pass through GetER7TextForSegmentPart
        /// or an array variant, with the same options. String fields go in unchanged, and
        /// String.Join writes a null element as an empty field, so an unset string still keeps its
        /// slot and later fields stay at their positions. For example, with '|' and only fields 1
        /// and 2 set to "1" and "A", the text starts "FT1|1|A".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            
            //start a list to hold the values
            //add the name first.
            var sb = new System.Collections.Generic.List<string>();

            // Putting the name at index 0 makes every later list index equal its FT1 field number,
            // which mirrors the split array read by ConsumeTextSegment.
            sb.Add("FT1"); //the first square, we don't recurse to the first one because it's the same value for all true segments

            
            // String fields are added with no conversion or escaping, so their text appears in the
            // output exactly as stored.
            sb.Add(this.SetIDFinancialTransaction);
            
            
            
            
            
            // Field 2 is added as raw text. A null value becomes an empty field in the join.
            sb.Add(this.TransactionID);
            
            
            
            
            
            // Field 3 is added as raw text, like fields 1 and 2.
            sb.Add(this.TransactionBatchID);
            
            
            
            
            
            // Typed fields from here on are rendered by the shared helper with the same options,
            // so their inner delimiters follow the same configuration as the field separator.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionDate, options));
            
            
            
            
            
            // The DTM value of field 5 is rendered through the same single-value helper.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionPostingDate, options));
            
            
            
            
            
            // Field 6 is written as CWE text for every version.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionType, options));
            
            
            
            
            
            // Field 7 is written through the same helper as field 6.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionCode, options));
            
            
            
            
            
            // Field 8 is written for every version, although its attributes stop at v251.
            sb.Add(this.TransactionDescription);
            
            
            
            
            
            // Field 9 is added as raw text and becomes list index 9.
            sb.Add(this.TransactionDescriptionalternate);
            
            
            
            
            
            // The NM value of field 10 goes through the single-value helper.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionQuantity, options));
            
            
            
            
            
            // Field 11 must stay directly before field 12, or the two CP amounts trade positions
            // in the output.
            sb.Add(this.GetER7TextForSegmentPart(this.TransactionAmountExtended, options));
            
            
            
            
            
            // Field 12 follows field 11, keeping list index 12 equal to its field number.
            sb.Add(this.GetER7TextForSegmentPart(this.Transactionamountunit, options));
            
            
            
            
            
            // Field 13 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.DepartmentCode, options));
            
            
            
            
            
            // HealthPlanID fills list index 14.
            sb.Add(this.GetER7TextForSegmentPart(this.HealthPlanID, options));
            
            
            
            
            
            // Field 15 is written as CP text.
            sb.Add(this.GetER7TextForSegmentPart(this.InsuranceAmount, options));
            
            
            
            
            
            // The PL value of field 16 is rendered by the single-value helper.
            sb.Add(this.GetER7TextForSegmentPart(this.AssignedPatientLocation, options));
            
            
            
            
            
            // Field 17 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.FeeSchedule, options));
            
            
            
            
            
            // Field 18 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.PatientType, options));
            
            
            
            
            
            // Repeating fields go through GetER7TextForSegmentArrayPart, which receives the whole
            // array and returns a single list element, so one field still takes exactly one slot.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.DiagnosisCode, options));
            
            
            
            
            
            // Field 20 is written through the array variant.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.PerformedByCode, options));
            
            
            
            
            
            // Field 21 is written through the array variant, like field 20.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.OrderedByCode, options));
            
            
            
            
            
            // Field 22 is written as CP text.
            sb.Add(this.GetER7TextForSegmentPart(this.UnitCost, options));
            
            
            
            
            
            // Field 23 is written as EI text.
            sb.Add(this.GetER7TextForSegmentPart(this.FillerOrderNumber, options));
            
            
            
            
            
            // Field 24 is written through the array variant and takes one slot.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.EnteredByCode, options));
            
            
            
            
            
            // Field 25 is written as CNE text through the single-value helper.
            sb.Add(this.GetER7TextForSegmentPart(this.ProcedureCode, options));
            
            
            
            
            
            // Field 26 is written through the array variant, one slot whatever the number of
            // repetitions.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.ProcedureCodeModifier, options));
            
            
            
            
            
            // Field 27 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.AdvancedBeneficiaryNoticeCode, options));
            
            
            
            
            
            // Field 28 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.MedicallyNecessaryDuplicateProcedureReason, options));
            
            
            
            
            
            // Field 29 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.NDCCode, options));
            
            
            
            
            
            // Field 30 is written as CX text.
            sb.Add(this.GetER7TextForSegmentPart(this.PaymentReferenceID, options));
            
            
            
            
            
            // The string array for field 31 goes through ConvertStringArray rather than the typed
            // array helper, matching the string-typed parse in ConsumeTextSegment.
            sb.Add(this.ConvertStringArray(this.TransactionReferenceKey, options));
            
            
            
            
            
            // Field 32 is written through the array variant.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.PerformingFacility, options));
            
            
            
            
            
            // Field 33 is a single XON, so it uses the single-value helper, while field 32 uses
            // the array one.
            sb.Add(this.GetER7TextForSegmentPart(this.OrderingFacility, options));
            
            
            
            
            
            // Field 34 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.ItemNumber, options));
            
            
            
            
            
            // Field 35 is added as raw text.
            sb.Add(this.ModelNumber);
            
            
            
            
            
            // Field 36 is written through the array variant and takes one slot.
            sb.Add(this.GetER7TextForSegmentArrayPart(this.SpecialProcessingCode, options));
            
            
            
            
            
            // Field 37 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.ClinicCode, options));
            
            
            
            
            
            // Field 38 is written as CX text.
            sb.Add(this.GetER7TextForSegmentPart(this.ReferralNumber, options));
            
            
            
            
            
            // Field 39 is written as CX text.
            sb.Add(this.GetER7TextForSegmentPart(this.AuthorizationNumber, options));
            
            
            
            
            
            // Field 40 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.ServiceProviderTaxonomyCode, options));
            
            
            
            
            
            // Field 41 is written as CWE text.
            sb.Add(this.GetER7TextForSegmentPart(this.RevenueCode, options));
            
            
            
            
            
            // Field 42 is added as raw text.
            sb.Add(this.PrescriptionNumber);
            
            
            
            
            
            // Field 43 is the last element added, which makes the list exactly 44 entries long.
            sb.Add(this.GetER7TextForSegmentPart(this.NDCQtyandUOM, options));
            

            // Joining 44 elements always produces 43 separators, however many fields are set, and
            // trailing empty fields are kept. As long as no value text contains the field
            // separator, parsing the result back yields exactly 44 parts and does not trigger the
            // too-much-data message.
            return String.Join(options.FieldSep.ToString(), sb.ToArray());
        }
    }
}
