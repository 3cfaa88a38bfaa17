/*
 * Models one AIG segment of an HL7 v2 message as an object and converts it to and from its ER7
 * text form. ConsumeTextSegment splits the segment string on the parser's field separator and
 * fills fourteen typed properties by position. GetER7 does the reverse: it writes the segment name
 * followed by those same fourteen values, joined with the same separator. Both methods use one
 * index scheme, with the segment name at index 0 and field n at index n, so text written by GetER7
 * lines up with what ConsumeTextSegment reads. Each property's attributes record, per HL7 version,
 * its field position, whether it repeats, whether it is required and its data type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Because the class is a DataContract, the data contract serializer includes only members
    /// marked DataMember, and every property below carries that mark. The parse and ER7 helpers
    /// called in the methods below come from AbstractSegment, as does the parserErrors member that
    /// ConsumeTextSegment assigns; this class declares neither. The class is the only type here and
    /// holds no state beyond its properties.
    /// </summary>
    [DataContract]
    public class AIG : AbstractSegment
    {
        /// <summary>
        /// Field 1, typed SI and marked required in every listed version from v2.3 to v2.8.1. It is
        /// held as a plain string, so ConsumeTextSegment reads it with typeof(String) and GetER7
        /// adds it as it is, not through GetER7TextForSegmentPart. The PropertyClassification
        /// number 1 matches the HL7 position.
        /// </summary>
        [DataMember]
        [PropertyClassification( "1 Set ID - AIG", 1 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI" )]
        public string SetIDAIG { get; set; }

        /// <summary>
        /// Field 2 is an optional ID value in every listed version and, like SetIDAIG, a string
        /// that goes into the ER7 output unchanged. Only three properties carry an extra marker
        /// attribute: this one, AllowSubstitutionCode and FillerStatusCode.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "2 Segment Action Code", 2 )]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID" )]
        [SegmentActionCode]
        public string SegmentActionCode { get; set; }

        /// <summary>
        /// Field 3 is declared CE for v2.3 through v2.5.1 and CWE from v2.6 on, but the property is
        /// a CWE in every case. The version-specific type name exists only in the attribute, and
        /// parsing and output always use the CWE object.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "3 Resource ID", 3 )]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        public CWE ResourceID { get; set; }

        /// <summary>
        /// Field 4 follows the same CE to CWE change at v2.6 as field 3 but is marked required in
        /// every version. Together with SetIDAIG it is one of just two fields in the segment with
        /// HL7Required.True.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "4 Resource Type", 4 )]
        [HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE" )]
        public CWE ResourceType { get; set; }

        /// <summary>
        /// Field 5 is the only field marked HL7Repeat.True. That is why it is an array, and why
        /// ConsumeTextSegment and GetER7 route it through the array helpers instead of the
        /// single-value ones.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "5 Resource Group", 5 )]
        [HL7Field( HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE" )]
        public CWE[] ResourceGroup { get; set; }

        /// <summary>
        /// Field 6 is an NM number in every listed version; the unit code for this quantity is
        /// field 7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "6 Resource Quantity", 6 )]
        [HL7Field( HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM ResourceQuantity { get; set; }

        /// <summary>
        /// Field 7 changes from CE to CNE at v2.6, the same switch as fields 10 and 12. The
        /// property is a CNE for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "7 Resource Quantity Units", 7 )]
        [HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CNE" )]
        public CNE ResourceQuantityUnits { get; set; }

        /// <summary>
        /// Field 8 is named TS up to v2.5.1 and DTM from v2.6, and one DTM property backs both
        /// names.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "8 Start Date/Time", 8 )]
        [HL7Field( HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM StartDateTime { get; set; }

        /// <summary>
        /// Field 9 is an NM value in every version; its unit code sits in field 10.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "9 Start Date/Time Offset", 9 )]
        [HL7Field( HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM StartDateTimeOffset { get; set; }

        /// <summary>
        /// Field 10 switches from CE to CNE at v2.6, like fields 7 and 12, and is always held as
        /// CNE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "10 Start Date/Time Offset Units", 10 )]
        [HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE" )]
        public CNE StartDateTimeOffsetUnits { get; set; }

        /// <summary>
        /// Field 11 is an NM value in every version; field 12 carries its unit code.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "11 Duration", 11 )]
        [HL7Field( HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM Duration { get; set; }

        /// <summary>
        /// Field 12 is CE before v2.6 and CNE from v2.6, and is held as CNE throughout.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "12 Duration Units", 12 )]
        [HL7Field( HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CNE" )]
        [HL7Field( HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CNE" )]
        public CNE DurationUnits { get; set; }

        /// <summary>
        /// Field 13 keeps the IS type through v2.6 and becomes CWE only from v2.7. That is one
        /// version later than the CE to CWE switch on the other coded fields. The property is a CWE
        /// in every version, so even IS text ends up in a CWE object.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "13 Allow Substitution Code", 13 )]
        [HL7Field( HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE" )]
        [AllowSubstitutionCodes]
        public CWE AllowSubstitutionCode { get; set; }

        /// <summary>
        /// Field 14 has three type names across versions: CE_0278 for v2.3 to v2.4, CE for v2.5 and
        /// v2.5.1, and CWE from v2.6 on. The property is a CWE in every case, and it is the last
        /// field that ConsumeTextSegment and GetER7 handle.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute( "14 Filler Status Code", 14 )]
        [HL7Field( HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE_0278" )]
        [HL7Field( HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE_0278" )]
        [HL7Field( HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE_0278" )]
        [HL7Field( HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE" )]
        [Fillerstatuscodes]
        public CWE FillerStatusCode { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 continue the PropertyClassification order at
        /// 15 to 34, after the fourteen HL7 fields. Their HL7Field attributes all give position 1
        /// and no data type name. They list only v2.3 through v2.7, without the v2.8 and v2.8.1
        /// entries that the numbered fields carry. Their classification labels are plain names with
        /// no field number in front.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue1", 15 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        /// <summary>
        /// Classification order 16, one past AdditionalValue1; the HL7Field entries are identical
        /// to those on AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue2", 16 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue3", 17 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue4", 18 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue5", 19 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue6", 20 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue7", 21 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue8", 22 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue9", 23 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue10", 24 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        /// <summary>
        /// Classification order 25, the eleventh of the twenty extra values, with the same seven
        /// version entries as the others.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue11", 25 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue12", 26 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue13", 27 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue14", 28 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue15", 29 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue16", 30 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue17", 31 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue18", 32 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        [DataMember]
        [PropertyClassification( "AdditionalValue19", 33 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// The twentieth and last extra value, at classification order 34, which is the highest
        /// order number in the class.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue20", 34 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the properties from one segment's text. The two length checks only store a message
        /// in parserErrors and do not stop the method, so the property assignments below run in
        /// every case. A caller has to look at parserErrors to learn about a short or oversized
        /// segment. Each ParseTextAtPositionIntoData call passes a label such as "AIG.3" that names
        /// the segment and field position.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty entries, so an empty field between two
            // separators still takes its own index and later fields keep their positions. For
            // "AIG|1||X" with '|' as separator, the result is ["AIG", "1", "", "X"], which puts X
            // at index 3, the ResourceID slot.
            String[] dataFields = segmentTextData.Split( new[] { options.FieldSep }, StringSplitOptions.None );
          
            if (dataFields == null || dataFields.Length == 0)
            {
                parserErrors = new string[] { "AIG segment data missing." };
            }
            else if (dataFields.Length > 15)
            {
                // More than 15 pieces means there is text after field 14. Index 0 is the segment
                // name and indices 1 to 14 are the fields read below, so anything at index 15 or
                // later is assigned to no property; this message records that loss. For example,
                // 17 pieces leave indices 15 and 16 unread, while exactly 15 pieces pass this
                // check.
                parserErrors = new string[] { "Data is being LOST: AIG has too much data." };
            }

            // Field n is read from index n, the same order in which GetER7 writes them. The helper
            // returns an object that is cast to the property's type. The typeof argument passes
            // that same type, so for string fields the cast is back to string.
            this.SetIDAIG = (string)ParseTextAtPositionIntoData(dataFields, 1, options, typeof( String ), "AIG.1");
// The second string field is read the same way as the first, at index 2.
this.SegmentActionCode = (string)ParseTextAtPositionIntoData(dataFields, 2, options, typeof( String ), "AIG.2");
// Coded fields are requested as CWE whatever the message version, matching the property type
// rather than the CE name that older attributes list.
this.ResourceID = (CWE)ParseTextAtPositionIntoData(dataFields, 3, options, typeof( CWE ), "AIG.3");
// Resource type is read as CWE like field 3; nothing here enforces its required flag.
this.ResourceType = (CWE)ParseTextAtPositionIntoData(dataFields, 4, options, typeof( CWE ), "AIG.4");
// The repeating field uses the generic array helper, whose result is assigned to CWE[] directly,
// so no cast is written.
this.ResourceGroup = ParseTextAtPositionIntoDataArray<CWE>(dataFields, 5, options, "AIG.5");
// Numeric fields 6, 9 and 11 are each requested as NM and cast back to NM.
this.ResourceQuantity = (NM)ParseTextAtPositionIntoData(dataFields, 6, options, typeof( NM ), "AIG.6");
// CNE is requested for fields 7, 10 and 12 even for versions whose attribute names CE.
this.ResourceQuantityUnits = (CNE)ParseTextAtPositionIntoData(dataFields, 7, options, typeof( CNE ), "AIG.7");
// DTM is requested even for versions whose attribute names the type TS.
this.StartDateTime = (DTM)ParseTextAtPositionIntoData(dataFields, 8, options, typeof( DTM ), "AIG.8");
// The offset at index 9 is numeric like field 6; its units follow at index 10.
this.StartDateTimeOffset = (NM)ParseTextAtPositionIntoData(dataFields, 9, options, typeof( NM ), "AIG.9");
this.StartDateTimeOffsetUnits = (CNE)ParseTextAtPositionIntoData(dataFields, 10, options, typeof( CNE ), "AIG.10");
// Duration at index 11 is parsed as NM, with its units read next from index 12.
this.Duration = (NM)ParseTextAtPositionIntoData(dataFields, 11, options, typeof( NM ), "AIG.11");
this.DurationUnits = (CNE)ParseTextAtPositionIntoData(dataFields, 12, options, typeof( CNE ), "AIG.12");
// Field 13 is parsed as CWE, including versions where its attribute says IS.
this.AllowSubstitutionCode = (CWE)ParseTextAtPositionIntoData(dataFields, 13, options, typeof( CWE ), "AIG.13");
// Index 14 is the last one read, which matches the limit of 15 pieces checked above. A new field
// added to this segment needs a line here at its own index, and a higher limit in that check.
this.FillerStatusCode = (CWE)ParseTextAtPositionIntoData(dataFields, 14, options, typeof( CWE ), "AIG.14");
        }

        /// <summary>
        /// Rebuilds the segment text from the properties, the inverse of ConsumeTextSegment. All
        /// fourteen fields are added even when empty, so the output always has fifteen pieces and
        /// fourteen separators. That keeps each field at the index the parser expects, at the cost
        /// of trailing separators when the later fields are unset.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of Add calls decides each field's position in the output, so it must match
            // the index order used in ConsumeTextSegment.
            List<string> dataFields = new List<string>();
            // The segment name goes first so that field n ends up at index n, the same position
            // scheme ConsumeTextSegment reads.
            dataFields.Add("AIG");
            // The two string fields are added as they are. string.Join writes a null element as an
            // empty string, so an unset SetIDAIG leaves an empty slot rather than shifting later
            // fields.
            dataFields.Add(this.SetIDAIG);
dataFields.Add(this.SegmentActionCode);
// Typed fields go through GetER7TextForSegmentPart, which receives the options so that it can
// produce the text for that field's own value.
dataFields.Add(GetER7TextForSegmentPart(this.ResourceID, options));
dataFields.Add(GetER7TextForSegmentPart(this.ResourceType, options));
// The repeating group uses the array variant, the counterpart of the array helper used when
// parsing index 5.
dataFields.Add(GetER7TextForSegmentArrayPart(this.ResourceGroup, options));
// Quantity, then its units, keeping the number and its unit code in adjacent positions 6 and 7 as
// in the parser.
dataFields.Add(GetER7TextForSegmentPart(this.ResourceQuantity, options));
dataFields.Add(GetER7TextForSegmentPart(this.ResourceQuantityUnits, options));
// The start time is written from the DTM property regardless of version, as it was parsed.
dataFields.Add(GetER7TextForSegmentPart(this.StartDateTime, options));
dataFields.Add(GetER7TextForSegmentPart(this.StartDateTimeOffset, options));
dataFields.Add(GetER7TextForSegmentPart(this.StartDateTimeOffsetUnits, options));
// Duration and its units follow the offset pair, at positions 11 and 12.
dataFields.Add(GetER7TextForSegmentPart(this.Duration, options));
dataFields.Add(GetER7TextForSegmentPart(this.DurationUnits, options));
dataFields.Add(GetER7TextForSegmentPart(this.AllowSubstitutionCode, options));
// This is the last field added. A new property for this segment needs a matching Add here at the
// same index used in ConsumeTextSegment.
dataFields.Add(GetER7TextForSegmentPart(this.FillerStatusCode, options));


            // The list is joined with the field separator turned into a string. With '|' as
            // separator, SetIDAIG "1" and every other value empty, the result is "AIG|1" followed
            // by thirteen more separators.
            return string.Join(options.FieldSep.ToString(), dataFields.ToArray());
        }
    }
}
