/*
 * Holds one CDM segment as typed properties and converts it between those properties and delimited
 * ER7 text. Each of the thirteen segment fields carries attributes that give, for every HL7
 * version from v23 to v281, its field position, whether it repeats, whether it is required and its
 * data type name, plus a PropertyClassification label and order. ConsumeTextSegment splits one
 * segment line on the configured field separator and fills each property from its index, so index
 * 0 is the segment id and index n is field n. GetER7 runs the other way, writing the id and fields
 * 1 to 13 in the same order and joining them with that separator. Both methods must keep the same
 * index for each property, or text written by one is read into the wrong property by the other.
 */
using System. Collections. Generic;
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// Under data contract serialization only members tagged DataMember are serialized; every
    /// property this class declares carries that tag, so all thirteen segment fields and the twenty
    /// AdditionalValue strings travel when an instance is serialized.
    /// </summary>
    [DataContract]
    public class CDM : AbstractSegment {
        
        /// <summary>
        /// Field 1 is required in every listed version. Its type name moves from CE_0132 (v23 to
        /// v24) to CE (v25, v251) to CWE (v26 onward), yet the property is always a CWE, so values
        /// from the older versions are held in the CWE shape. ConsumeTextSegment reads it from
        /// split index 1 as a single value.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Primary Key Value", 1)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]


        public CWE PrimaryKeyValue { get; set; }


        /// <summary>
        /// Field 2 repeats in every version, which is why the property is an array; its type name
        /// is CE up to v251 and CWE from v26. It is read and written through the array helpers
        /// rather than the single-value ones.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Charge Code Alias", 2)]

        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]

        [TransactionCode]
        public CWE[] ChargeCodeAlias { get; set; }


        /// <summary>
        /// Field 3 is plain ST text in every version. Apart from field 1 it is the only field
        /// marked required, and it is stored as a bare string with no data-type wrapper.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Charge Description Short", 3)]

        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]


        public string ChargeDescriptionShort { get; set; }


        /// <summary>
        /// Field 4 has the same ST type as field 3, but it is optional in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Charge Description Long", 4)]

        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ST")]


        public string ChargeDescriptionLong { get; set; }


        /// <summary>
        /// Field 5 changes type more than any other field: ID in v23, IS from v231 to v26, and CWE
        /// from v27. The property is a CWE for all versions, so a v23 to v26 value is parsed into
        /// the CWE shape. The field does not repeat, so it is read as a single value.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Description Override Indicator", 5)]

        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]

        [Override]
        public CWE DescriptionOverrideIndicator { get; set; }


        /// <summary>
        /// Field 6 follows the same pattern as field 2: it repeats, its type name is CE through
        /// v251 and CWE from v26, and it is tagged TransactionCode.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Exploding Charges", 6)]

        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]

        [TransactionCode]
        public CWE[] ExplodingCharges { get; set; }


        /// <summary>
        /// Field 7's type name is CE in v23, CE_0088 in v231 and v24, CE again in v25 and v251, and
        /// CNE from v26. The array uses CNE for every version and is the only CNE property here, so
        /// ConsumeTextSegment parses it with CNE as the element type.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Procedure Code", 7)]

        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CE_0088")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CE_0088")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CNE")]

        [ProcedureCode]
        public CNE[] ProcedureCode { get; set; }


        /// <summary>
        /// Field 8 is an ID in every version and is kept as a plain string, so no type conversion
        /// happens when it is read or written.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Active/Inactive Flag", 8)]

        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ID")]

        [ActiveInactive]
        public string ActiveInactiveFlag { get; set; }


        /// <summary>
        /// Field 9 repeats. Its type name is CE except in v24, where it is CE_0463, and CWE from
        /// v26; the property holds CWE elements for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Inventory Number", 9)]

        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CE_0463")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]

        [InventoryNumber]
        public CWE[] InventoryNumber { get; set; }


        /// <summary>
        /// Field 10 is a single NM value in every version. It is the only numeric field, and it is
        /// stored as the NM type rather than as text, so it goes through the part helpers in both
        /// directions.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Resource Load", 10)]

        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
 
        public NM ResourceLoad { get; set; }


        /// <summary>
        /// Field 11 repeats. Its type name is CK through v24 and CX from v25; the property holds CX
        /// elements for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Contract Number", 11)]

        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CK")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CK")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CK")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CX")]

        public CX[] ContractNumber { get; set; }


        /// <summary>
        /// Field 12 is the only field whose repetition changes between versions: it is single in
        /// v23 and repeating from v231. The array form is used for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Contract Organization", 12)]

        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "XON")]

        public XON[] ContractOrganization { get; set; }


        /// <summary>
        /// Field 13 is an ID string tagged YesnoIndicator. It is the highest field position in this
        /// segment, read from split index 13 and written as the last of the fourteen ER7 parts.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Room Fee Indicator", 13)]

        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "ID")]

        [YesnoIndicator]
        public string RoomFeeIndicator { get; set; }


        /// <summary>
        /// The twenty AdditionalValue strings have PropertyClassification orders 14 to 33, which
        /// places them after the thirteen segment fields. Their HL7Field attributes name versions
        /// v23 through v27 only, each with position 1, no repetition, not required and no data type
        /// name; there are no v28 or v281 entries for them.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 14)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same attribute set as AdditionalValue1, one classification order higher. Each later
        /// AdditionalValueN sits at order 13 plus N, so AdditionalValue2 is at 15.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 15)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 16)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 17)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 18)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 19)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 20)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 21)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 22)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 23)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 24)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 25)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 26)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 27)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 28)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 29)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 30)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 31)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 32)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20 is the last of the run, at classification order 33 (13 plus 20).
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 33)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }


        /// <summary>
        /// Fills every segment field from one line of segment text that still has its segment id at
        /// the front. Single-value fields go through ParseTextAtPositionIntoData with the target
        /// type and a cast back to that type. Repeating fields go through the generic
        /// ParseTextAtPositionIntoDataArray, which returns the typed array directly. Every call
        /// passes the split array, the index, the options and a "CDM.n" label whose n equals that
        /// index. Parsing does not stop at an error: all thirteen assignments run whatever
        /// parserErrors holds.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {

            // Split on the single separator character keeps empty fields, so positions never
            // shift. For example, "CDM|A||C" with '|' as the separator gives ["CDM", "A", "",
            // "C"], which has length 4; the empty field 2 still sits at index 2 and C stays at
            // index 3. The segment id at index 0 is not checked against "CDM".
            string[] fieldsData = segmentTextData.Split(options.FieldSep);

            if (fieldsData == null || fieldsData.Length == 0) {
                parserErrors = new string[] { "CDM segment data missing."};
            } else if (fieldsData.Length > 14) {
                // Fourteen parts are the segment id plus fields 1 to 13. A line such as
                // "CDM|1|2|3|4|5|6|7|8|9|10|11|12|13|14" splits into fifteen parts, and the text
                // at index 14 reaches no property. This assigns a new array to parserErrors,
                // replacing anything held before, and the assignments below still fill fields 1 to
                // 13.
                parserErrors = new string[] { "Data is being LOST: " + "CDM" + " has too much data." };
            }


            // Item 0 holds the segment id, so each field is read at its position in the HL7 specification

            PrimaryKeyValue = (CWE)ParseTextAtPositionIntoData(fieldsData, 1, options, typeof(CWE), "CDM.1");

            // 2 would normally correspond to ChargeCodeAlias,  <field-cd>
            ChargeCodeAlias = ParseTextAtPositionIntoDataArray<CWE>(fieldsData, 2, options, "CDM.2");

            // Fields 3 and 4 are requested as typeof(string), so the object the helper returns is
            // cast straight to string with no wrapper type.
            ChargeDescriptionShort = (string)ParseTextAtPositionIntoData(fieldsData, 3, options, typeof(string), "CDM.3");
            ChargeDescriptionLong = (string)ParseTextAtPositionIntoData(fieldsData, 4, options, typeof(string), "CDM.4");
            // Field 5 is read as a single CWE, not an array, because it does not repeat in any
            // listed version.
            DescriptionOverrideIndicator = (CWE)ParseTextAtPositionIntoData(fieldsData, 5, options, typeof(CWE), "CDM.5");

            // 6 would normally correspond to ExplodingCharges, <field-cd>
            ExplodingCharges = ParseTextAtPositionIntoDataArray<CWE>(fieldsData, 6, options, "CDM.6");

            // 7 would normally correspond to ProcedureCode,  <field-cd>
            ProcedureCode = ParseTextAtPositionIntoDataArray<CNE>(fieldsData, 7, options, "CDM.7");

            // Field 8 is requested as a string even though its HL7 type name is ID, which matches
            // the plain string property.
            ActiveInactiveFlag = (string)ParseTextAtPositionIntoData(fieldsData, 8, options, typeof(string), "CDM.8");

            // 9 would normally correspond to InventoryNumber, <field-cd>
            InventoryNumber = ParseTextAtPositionIntoDataArray<CWE>(fieldsData, 9, options, "CDM.9");

            // Field 10 is requested as typeof(NM) and cast to NM, so the property gets the numeric
            // wrapper rather than raw text.
            ResourceLoad = (NM)ParseTextAtPositionIntoData(fieldsData, 10, options, typeof(NM), "CDM.10");

            // 11 would normally correspond to ContractNumber, <field-cd>
            ContractNumber = ParseTextAtPositionIntoDataArray<CX>(fieldsData, 11, options, "CDM.11");

            // 12 would normally correspond to ContractOrganization, <field-cd>
            ContractOrganization = ParseTextAtPositionIntoDataArray<XON>(fieldsData, 12, options, "CDM.12");

            // Index 13 is the last one read, matching the upper bound of fourteen parts that the
            // length check accepts without an error.
            RoomFeeIndicator = (string)ParseTextAtPositionIntoData(fieldsData, 13, options, typeof(string), "CDM.13");
        }

        /// <summary>
        /// Rebuilds the segment text from the properties. The list holds the segment id at index 0
        /// and field n at index n, the same layout ConsumeTextSegment reads. Typed values go
        /// through GetER7TextForSegmentPart or, for arrays, GetER7TextForSegmentArrayPart, both of
        /// which take the options. Plain string properties are added as they stand.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            //Build the text one part at a time into this list and then join on the delimiter
            List<string> segmentparts = new List<string>();

            //Set the segment id
            segmentparts.Add("CDM");

            // PrimaryKeyValue is a single CWE, so it uses the single-part helper even though field
            // 1 is required. No check here stops a null value from being passed on.
            segmentparts.Add(GetER7TextForSegmentPart(PrimaryKeyValue, options));

            // 2 normally corresponds to ChargeCodeAlias, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(ChargeCodeAlias, options));

            // The string fields are added without a helper call. String.Join writes a null element
            // as an empty string, so an unset description still takes up its slot and every later
            // field keeps its position.
            segmentparts.Add(ChargeDescriptionShort);
            segmentparts.Add(ChargeDescriptionLong);
            // Field 5 uses the single-part helper, matching how ConsumeTextSegment reads it as one
            // CWE.
            segmentparts.Add(GetER7TextForSegmentPart(DescriptionOverrideIndicator, options));

            // 6 normally corresponds to ExplodingCharges, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(ExplodingCharges, options));

            // 7 normally corresponds to ProcedureCode, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(ProcedureCode, options));

            // ActiveInactiveFlag is added as raw text, like the other plain string fields, and
            // fills index 8.
            segmentparts.Add(ActiveInactiveFlag);

            // 9 normally corresponds to InventoryNumber, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(InventoryNumber, options));

            // ResourceLoad goes through the single-part helper because it is an NM object and not
            // a string.
            segmentparts.Add(GetER7TextForSegmentPart(ResourceLoad, options));

            // 11 normally corresponds to ContractNumber, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(ContractNumber, options));

            // 12 normally corresponds to ContractOrganization, <field-cd>
            segmentparts.Add(GetER7TextForSegmentArrayPart(ContractOrganization, options));

            // The join below always receives fourteen parts, so the output always holds thirteen
            // separators, trailing empty fields included. Split again on the same separator, it
            // gives fourteen parts, the most ConsumeTextSegment accepts without an error, provided
            // no part itself contains the separator.
            segmentparts.Add(RoomFeeIndicator);

            //Return the completed segment text
            return String.Join(options.FieldSep.ToString(), segmentparts.ToArray());
        
        }
    }
}
