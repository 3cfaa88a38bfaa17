/*
 * Holds one PV2 segment of an HL7 v2 message as a data-contract object and converts it between
 * delimited field text and typed properties. The properties for fields 1 to 50 each carry HL7Field
 * attributes that give, for each listed version, the field position, whether it repeats, whether
 * it is required and its declared data type, plus a PropertyClassification label and order.
 * ConsumeTextSegment splits the raw segment on options.FieldSep and records a parser error for a
 * missing or overlong segment. It then fills each field property from the split slot whose index
 * equals its field number, since slot 0 holds the segment ID. GetER7 works the other way, emitting
 * "PV2" and then the same 50 properties in the same order joined with the same separator, so the
 * two methods have to change together whenever a field is added or moved.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix {
    /// <summary>
    /// Derives from AbstractSegment, which supplies parserErrors and the ParseTextAtPosition and
    /// GetER7Text helpers called below, since none of them is declared in this class. The
    /// DataContract and DataMember attributes let DataContractSerializer write and read every
    /// marked property, including the arrays and the AdditionalValue slots, separately from the
    /// delimited text form.
    /// </summary>
    [DataContract]
    public class PV2 : AbstractSegment {
        /// <summary>
        /// PV2-1: Prior Pending Location (PL) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "1 Prior Pending Location", 1 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "PL" )]
        public PL PriorPendingLocation {
            // Field 1 is typed PL in all nine listed versions, v23 through v281, so this field has
            // no version mapping. ConsumeTextSegment reads it from split slot 1, the first slot
            // after the segment ID, and GetER7 writes it as the first entry after "PV2". Every
            // property in this class is marked HL7Required.False in every listed version, so any
            // of them may be left null.
            get; set;
        }

        /// <summary>
        /// PV2-2: Accommodation Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "2 Accommodation Code", 2 )]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE_0129" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE_0129" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0129" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE" )]
        [AccommodationCode]
        public CWE AccommodationCode {
            // The declared type changes by version: CE_0129 in v23 to v24, CE in v25 and v251, and
            // CWE from v26 on. The property is a CWE throughout, so parsing and writing use one
            // shape whatever the message version. The extra AccommodationCode attribute sits
            // beside the field metadata and has the same name as the property.
            get; set;
        }

        /// <summary>
        /// PV2-3: Admit Reason (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "3 Admit Reason", 3 )]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE" )]
        public CWE AdmitReason {
            // Declared CE up to v251 and CWE from v26, and held as a single CWE. The attributes
            // mark it as non-repeating in every listed version, so it is parsed from slot 3 with
            // the scalar helper rather than the array helper.
            get; set;
        }

        /// <summary>
        /// PV2-4: Transfer Reason (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "4 Transfer Reason", 4 )]
        [HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE" )]
        public CWE TransferReason {
            // Follows the same CE-to-CWE pattern as AdmitReason, at position 4. Because the two
            // properties share a type, swapping their slot numbers in ConsumeTextSegment or their
            // order in GetER7 would still compile but would exchange the two values.
            get; set;
        }

        /// <summary>
        /// PV2-5: Patient Valuables (ST) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "5 Patient Valuables", 5 )]
        [HL7Field( HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ST" )]
        public string[] PatientValuables {
            // Marked as repeating in every listed version, so it is an array. Its elements are
            // plain strings rather than composite types, which is why ConsumeTextSegment uses
            // ParseTextAtPositionIntoDataArray<string> and GetER7 uses ConvertStringArray instead
            // of the composite array helper.
            get; set;
        }

        /// <summary>
        /// PV2-6: Patient Valuables Location (ST) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "6 Patient Valuables Location", 6 )]
        [HL7Field( HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ST" )]
        public string PatientValuablesLocation {
            // A plain string at position 6 with no composite type behind it. GetER7 adds it to the
            // list as stored. If it is null, string.Join writes it as an empty field, so the
            // fields after it keep their positions.
            get; set;
        }

        /// <summary>
        /// PV2-7: Visit User Code (IS) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "7 Visit User Code", 7 )]
        [HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE" )]
        [VisitUserCode]
        public CWE[] VisitUserCode {
            // The attributes show this field changing shape: non-repeating IS in v23 and v231,
            // repeating IS from v24 to v26, and repeating CWE from v27 on. The property is a CWE
            // array so that it fits the repeating versions, and both ConsumeTextSegment and GetER7
            // handle it with the array helpers.
            get; set;
        }

        /// <summary>
        /// PV2-8: Expected Admit Date/Time (DTM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "8 Expected Admit Date", 8 )]
        [HL7Field( HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM ExpectedAdmitDate {
            // Declared TS through v251 and DTM from v26, and held as a DTM in every case. The
            // PropertyClassification label is "8 Expected Admit Date" while the summary names a
            // date/time. The number at the start of the label matches the order argument 8, a
            // pattern every field property here follows.
            get; set;
        }

        /// <summary>
        /// PV2-9: Expected Discharge Date/Time (DTM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "9 Expected Discharge Date", 9 )]
        [HL7Field( HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM ExpectedDischargeDate {
            // Has the same TS-to-DTM change as field 8 and is read from slot 9. The admit and
            // discharge values are separate properties and nothing in this class compares them, so
            // a discharge earlier than the admit is stored exactly as given.
            get; set;
        }

        /// <summary>
        /// PV2-10: Estimated Length of Inpatient Stay (NM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "10 Estimated Length of Inpatient Stay", 10 )]
        [HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM EstimatedLengthofInpatientStay {
            // Typed NM in all versions and kept as an NM object rather than a .NET number. Its
            // text form is handled by the NM type and GetER7TextForSegmentPart, and this class
            // does no range or sign check on it.
            get; set;
        }

        /// <summary>
        /// PV2-11: Actual Length of Inpatient Stay (NM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "11 Actual Length of Inpatient Stay", 11 )]
        [HL7Field( HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM ActualLengthofInpatientStay {
            // An NM at position 11, parsed and written the same way as the estimated length at
            // position 10. No check in this class ties the actual length to the estimated one.
            get; set;
        }

        /// <summary>
        /// PV2-12: Visit Description (ST) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "12 Visit Description", 12 )]
        [HL7Field( HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        [HL7Field( HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST" )]
        public string VisitDescription {
            // Free text at position 12, stored and written like PatientValuablesLocation. No
            // helper touches it on output, and a null value becomes an empty field in the joined
            // text.
            get; set;
        }

        /// <summary>
        /// PV2-13: Referral Source Code (XCN) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "13 Referral Source Code", 13 )]
        [HL7Field( HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        [HL7Field( HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "XCN" )]
        public XCN[] ReferralSourceCode {
            // Non-repeating XCN in v23 and repeating XCN from v231 on. The property is an XCN
            // array, parsed with ParseTextAtPositionIntoDataArray<XCN> and written with
            // GetER7TextForSegmentArrayPart.
            get; set;
        }

        /// <summary>
        /// PV2-14: Previous Service Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "14 Previous Service Date", 14 )]
        [HL7Field( HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT PreviousServiceDate {
            // Typed DT in every listed version, so unlike the date/time fields it has no TS-to-DTM
            // change. It is parsed from slot 14 into a DT.
            get; set;
        }

        /// <summary>
        /// PV2-15: Employment Illness Related Indicator (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "15 Employment Illness Related Indicator", 15 )]
        [HL7Field( HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string EmploymentIllnessRelatedIndicator {
            // An ID field held as a string and tagged [YesnoIndicator]. ConsumeTextSegment reads
            // it with typeof(string), and GetER7 adds the string directly, so whatever text it
            // holds goes out unchanged at position 15.
            get; set;
        }

        /// <summary>
        /// PV2-16: Purge Status Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "16 Purge Status Code", 16 )]
        [HL7Field( HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE" )]
        [PurgeStatusCode]
        public CWE PurgeStatusCode {
            // IS through v26 and CWE from v27 on, held as a CWE for all versions and tagged
            // [PurgeStatusCode]. It is parsed from slot 16 with the scalar helper and written with
            // GetER7TextForSegmentPart.
            get; set;
        }

        /// <summary>
        /// PV2-17: Purge Status Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "17 Purge Status Date", 17 )]
        [HL7Field( HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT PurgeStatusDate {
            // A DT at position 17, and the date that pairs with PurgeStatusCode by name. Nothing
            // in this class links the two values, so either may be set without the other.
            get; set;
        }

        /// <summary>
        /// PV2-18: Special Program Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "18 Special Program Code", 18 )]
        [HL7Field( HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE" )]
        [SpecialProgramCode]
        public CWE SpecialProgramCode {
            // Has the same change from IS to CWE at v27 as PurgeStatusCode. It is held as a CWE
            // and tagged [SpecialProgramCode].
            get; set;
        }

        /// <summary>
        /// PV2-19: Retention Indicator (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "19 Retention Indicator", 19 )]
        [HL7Field( HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string RetentionIndicator {
            // Another ID field kept as a string with [YesnoIndicator]. It is read from slot 19 and
            // written to the output list without conversion.
            get; set;
        }

        /// <summary>
        /// PV2-20: Expected Number of Insurance Plans (NM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "20 Expected Number of Insurance Plans", 20 )]
        [HL7Field( HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        [HL7Field( HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "NM" )]
        public NM ExpectedNumberofInsurancePlans {
            // Typed NM in all versions, at position 20. It is held as an NM object, so no integer
            // conversion happens in this class even though the name suggests a count.
            get; set;
        }

        /// <summary>
        /// PV2-21: Visit Publicity Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "21 Visit Publicity Code", 21 )]
        [HL7Field( HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE" )]
        [PublicityCode]
        public CWE VisitPublicityCode {
            // IS up to v26 and CWE from v27, stored as a CWE. The extra attribute is
            // [PublicityCode], which is not the same name as the property.
            get; set;
        }

        /// <summary>
        /// PV2-22: Visit Protection Indicator (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "22 Visit Protection Indicator", 22 )]
        [HL7Field( HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string VisitProtectionIndicator {
            // An ID field at position 22, kept as a string with [YesnoIndicator] and added by
            // GetER7 exactly as stored.
            get; set;
        }

        /// <summary>
        /// PV2-23: Clinic Organization Name (XON) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "23 Clinic Organization Name", 23 )]
        [HL7Field( HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        [HL7Field( HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "XON" )]
        public XON[] ClinicOrganizationName {
            // An XON field marked as repeating in every listed version, so it is an XON array
            // handled by the array parse and write helpers at position 23.
            get; set;
        }

        /// <summary>
        /// PV2-24: Patient Status Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "24 Patient Status Code", 24 )]
        [HL7Field( HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CWE" )]
        [PatientStatusCode]
        public CWE PatientStatusCode {
            // IS through v26 and CWE from v27 on, held as a CWE and tagged [PatientStatusCode].
            // Its effective date is a separate property, PatientStatusEffectiveDate at position
            // 46, and the two are not checked against each other.
            get; set;
        }

        /// <summary>
        /// PV2-25: Visit Priority Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "25 Visit Priority Code", 25 )]
        [HL7Field( HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE" )]
        [VisitPriorityCode]
        public CWE VisitPriorityCode {
            // Follows the same IS-to-CWE pattern at position 25 and is tagged [VisitPriorityCode].
            // It is a single value, not an array.
            get; set;
        }

        /// <summary>
        /// PV2-26: Previous Treatment Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "26 Previous Treatment Date", 26 )]
        [HL7Field( HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT PreviousTreatmentDate {
            // A DT in every listed version, at position 26, and separate from PreviousServiceDate
            // at position 14.
            get; set;
        }

        /// <summary>
        /// PV2-27: Expected Discharge Disposition (IS) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "27 Expected Discharge Disposition", 27 )]
        [HL7Field( HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE" )]
        [DischargeDisposition]
        public CWE ExpectedDischargeDisposition {
            // IS until v26 and CWE from v27, held as a CWE. It is tagged [DischargeDisposition], a
            // shorter name than the property's, and read from slot 27.
            get; set;
        }

        /// <summary>
        /// PV2-28: Signature on File Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "28 Signature on File Date", 28 )]
        [HL7Field( HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT SignatureonFileDate {
            // A DT at position 28, parsed with typeof(DT) and written through
            // GetER7TextForSegmentPart like the other DT fields.
            get; set;
        }

        /// <summary>
        /// PV2-29: First Similar Illness Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "29 First Similar Illness Date", 29 )]
        [HL7Field( HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT FirstSimilarIllnessDate {
            // A DT at position 29. Like every DT field here it is a single value in all listed
            // versions.
            get; set;
        }

        /// <summary>
        /// PV2-30: Patient Charge Adjustment Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "30 Patient Charge Adjustment Code", 30 )]
        [HL7Field( HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "CE_0218" )]
        [HL7Field( HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "CE_0218" )]
        [HL7Field( HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE" )]
        [PatientChargeAdjustment]
        public CWE PatientChargeAdjustmentCode {
            // Has the most varied declared type in this segment: IS in v23, CE_0218 in v231 and
            // v24, CE in v25 and v251, and CWE from v26 on. The property stays a CWE for all of
            // them and carries [PatientChargeAdjustment].
            get; set;
        }

        /// <summary>
        /// PV2-31: Recurring Service Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "31 Recurring Service Code", 31 )]
        [HL7Field( HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE" )]
        [RecurringServiceCode]
        public CWE RecurringServiceCode {
            // IS through v26 and CWE from v27, held as a CWE with [RecurringServiceCode] at
            // position 31.
            get; set;
        }

        /// <summary>
        /// PV2-32: Billing Media Code (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "32 Billing Media Code", 32 )]
        [HL7Field( HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string BillingMediaCode {
            // Declared ID and kept as a string tagged [YesnoIndicator], the same treatment the
            // indicator fields get. GetER7 adds it as stored at position 32.
            get; set;
        }

        /// <summary>
        /// PV2-33: Expected Surgery Date & Time (DTM) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "33 Expected Surgery Date & Time", 33 )]
        [HL7Field( HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM ExpectedSurgeryDateTime {
            // TS through v251 and DTM from v26, stored as a DTM. The property name leaves out the
            // ampersand that appears in the label "33 Expected Surgery Date & Time".
            get; set;
        }

        /// <summary>
        /// PV2-34: Military Partnership Code (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "34 Military Partnership Code", 34 )]
        [HL7Field( HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string MilitaryPartnershipCode {
            // An ID field at position 34, stored as a string with [YesnoIndicator] and written as
            // is.
            get; set;
        }

        /// <summary>
        /// PV2-35: Military Non-Availabiltiy Code (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "35 Military Non-Availabiltiy Code", 35 )]
        [HL7Field( HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string MilitaryNonAvailabiltiyCode {
            // An ID field at position 35, handled as a string just like MilitaryPartnershipCode
            // right before it.
            get; set;
        }

        /// <summary>
        /// PV2-36: Newborn Baby Indicator (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "36 Newborn Baby Indicator", 36 )]
        [HL7Field( HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string NewbornBabyIndicator {
            // An ID field at position 36, kept as a string with [YesnoIndicator] and written by
            // GetER7 without any helper.
            get; set;
        }

        /// <summary>
        /// PV2-37: Baby Detained Indicator (ID) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "37 Baby Detained Indicator", 37 )]
        [HL7Field( HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [HL7Field( HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "ID" )]
        [YesnoIndicator]
        public string BabyDetainedIndicator {
            // An ID field at position 37 and the last field that has entries for v23 and v231.
            // From position 38 on, the attribute lists start at v24 or later.
            get; set;
        }

        /// <summary>
        /// PV2-38: Mode of Arrival Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "38 Mode of Arrival Code", 38 )]
        [HL7Field( HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CE_0430" )]
        [HL7Field( HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE" )]
        [ModeofArrivalCode]
        public CWE ModeofArrivalCode {
            // The first field defined only from v24, where it is CE_0430, then CE in v25 and v251
            // and CWE from v26. ConsumeTextSegment itself has no version check and asks for slots
            // 38 to 50 for every message. For an older message with fewer fields, the value at
            // these slots is whatever ParseTextAtPositionIntoData returns for a position past the
            // end of the split.
            get; set;
        }

        /// <summary>
        /// PV2-39: Recreational Drug Use Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "39 Recreational Drug Use Code", 39 )]
        [HL7Field( HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "CE_0431" )]
        [HL7Field( HL7Version.v25, 39, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 39, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "CWE" )]
        [RecreationalDrugUseCode]
        public CWE[] RecreationalDrugUseCode {
            // Repeating from its first listed version, v24 where it is CE_0431, then CE and later
            // CWE. It is held as a CWE array and parsed and written with the array helpers.
            get; set;
        }

        /// <summary>
        /// PV2-40: Admission Level of Care Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "40 Admission Level of Care Code", 40 )]
        [HL7Field( HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "CE_0432" )]
        [HL7Field( HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 40, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE" )]
        [AdmissionLevelofCareCode]
        public CWE AdmissionLevelofCareCode {
            // Non-repeating: CE_0432 in v24, CE in v25 and v251, and CWE from v26. It is held as a
            // single CWE at position 40.
            get; set;
        }

        /// <summary>
        /// PV2-41: Precaution Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "41 Precaution Code", 41 )]
        [HL7Field( HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "CE_0433" )]
        [HL7Field( HL7Version.v25, 41, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 41, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 41, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "CWE" )]
        [PrecautionCode]
        public CWE[] PrecautionCode {
            // Repeating: CE_0433 in v24, then CE and CWE. It is a CWE array at position 41 tagged
            // [PrecautionCode].
            get; set;
        }

        /// <summary>
        /// PV2-42: Patient Condition Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "42 Patient Condition Code", 42 )]
        [HL7Field( HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "CE_0434" )]
        [HL7Field( HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "CWE" )]
        [PatientConditionCode]
        public CWE PatientConditionCode {
            // Non-repeating: CE_0434 in v24, then CE, then CWE from v26. It is held as a single
            // CWE at position 42.
            get; set;
        }

        /// <summary>
        /// PV2-43: Living Will Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "43 Living Will Code", 43 )]
        [HL7Field( HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 43, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 43, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CWE" )]
        [LivingWillCode]
        public CWE LivingWillCode {
            // IS from v24 to v26 and CWE from v27, stored as a CWE at position 43.
            get; set;
        }

        /// <summary>
        /// PV2-44: Organ Donor Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "44 Organ Donor Code", 44 )]
        [HL7Field( HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "CWE" )]
        [OrganDonorCode]
        public CWE OrganDonorCode {
            // Has the same IS-to-CWE split at v27 as LivingWillCode. It sits at position 44 and is
            // tagged [OrganDonorCode].
            get; set;
        }

        /// <summary>
        /// PV2-45: Advance Directive Code (CWE) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "45 Advance Directive Code", 45 )]
        [HL7Field( HL7Version.v24, 45, HL7Repeat.True, HL7Required.False, "CE_0435" )]
        [HL7Field( HL7Version.v25, 45, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v251, 45, HL7Repeat.True, HL7Required.False, "CE" )]
        [HL7Field( HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "CWE" )]
        [AdvanceDirectiveCode]
        public CWE[] AdvanceDirectiveCode {
            // Repeating: CE_0435 in v24, CE in v25 and v251, and CWE from v26. It is a CWE array
            // at position 45, written with GetER7TextForSegmentArrayPart.
            get; set;
        }

        /// <summary>
        /// PV2-46: Patient Status Effective Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "46 Patient Status Effective Date", 46 )]
        [HL7Field( HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT PatientStatusEffectiveDate {
            // A DT listed from v24 on, at position 46. It is parsed and written like the older DT
            // fields.
            get; set;
        }

        /// <summary>
        /// PV2-47: Expected LOA Return Date/Time (DTM) B
        /// </summary>
        [DataMember]
        [PropertyClassification( "47 Expected LOA Return Date/Time", 47 )]
        [HL7Field( HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM ExpectedLOAReturnDateTime {
            // Listed from v24, TS through v251 and DTM from v26. The summary marks it B rather
            // than O, but the attributes still mark it as non-repeating and not required, and this
            // class parses and writes it like any other field.
            get; set;
        }

        /// <summary>
        /// PV2-48: Expected Pre-admission Testing Date/Time (DTM) B
        /// </summary>
        [DataMember]
        [PropertyClassification( "48 Expected Pre-admission Testing Date/Time", 48 )]
        [HL7Field( HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "TS" )]
        [HL7Field( HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "DTM" )]
        [HL7Field( HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "DTM" )]
        public DTM ExpectedPreadmissionTestingDateTime {
            // Listed only from v25: TS in v25 and v251 and DTM from v26. It sits at position 48.
            get; set;
        }

        /// <summary>
        /// PV2-49: Notify Clergy Code (CWE) B
        /// </summary>
        [DataMember]
        [PropertyClassification( "49 Notify Clergy Code", 49 )]
        [HL7Field( HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v26, 49, HL7Repeat.True, HL7Required.False, "IS" )]
        [HL7Field( HL7Version.v27, 49, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "CWE" )]
        [HL7Field( HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "CWE" )]
        [NotifyClergyCode]
        public CWE[] NotifyClergyCode {
            // Repeating from v25, IS through v26 and CWE from v27. It is a CWE array at position
            // 49 and the last array field in the segment.
            get; set;
        }

        /// <summary>
        /// PV2-50: Advance Directive Last Verified Date (DT) O
        /// </summary>
        [DataMember]
        [PropertyClassification( "50 Advance Directive Last Verified Date", 50 )]
        [HL7Field( HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "DT" )]
        [HL7Field( HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "DT" )]
        public DT AdvanceDirectiveLastVerifiedDate {
            // Listed only from v26 on. Position 50 is the highest field this class reads or
            // writes, and together with the segment ID in slot 0 it gives the 51-element bound
            // that ConsumeTextSegment checks.
            get; set;
        }

        /*     USER ELEMENTS    */

        [DataMember]
        [PropertyClassification( "AdditionalValue1", 51 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue1 {
            // The twenty AdditionalValue properties continue the PropertyClassification order from
            // 51 to 70 after field 50. Each HL7Field attribute on them names position 1, gives no
            // data-type string and lists only v23 to v27. Neither ConsumeTextSegment nor GetER7
            // reads or writes any of them, so a value set here does not appear in the delimited
            // text and is not filled from parsed text.
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue2", 52 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue2 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue3", 53 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue3 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue4", 54 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue4 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue5", 55 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue5 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue6", 56 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue6 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue7", 57 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue7 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue8", 58 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue8 {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification( "AdditionalValue9", 59 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue9 {
            get;
            set;
        }

        /// <summary>
        /// Each order number is 50 plus the property's suffix, so AdditionalValue10 takes 60. The
        /// numbers run one per property from 51 for AdditionalValue1 to 70 for AdditionalValue20.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AdditionalValue10", 60 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue10 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue11", 61 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue11 {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification( "AdditionalValue12", 62 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue12 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue13", 63 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue13 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue14", 64 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue14 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue15", 65 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue15 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue16", 66 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue16 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue17", 67 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue17 {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification( "AdditionalValue18", 68 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue18 {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "AdditionalValue19", 69 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue19 {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification( "AdditionalValue20", 70 )]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False )]
        public string AdditionalValue20 {
            get;
            set;
        }

        /// <summary>
        /// Fills every field property from one segment's raw text, which is expected to begin with
        /// the segment ID because slot 0 of the split is skipped. For example, with '|' as
        /// FieldSep, "PV2|A||C" splits into ["PV2","A","","C"]. d[1] then goes to
        /// PriorPendingLocation, the empty d[2] to AccommodationCode and d[3] to AdmitReason, while
        /// the calls for slots 4 to 50 still run against an array of length 4. A null
        /// segmentTextData throws NullReferenceException at the Split call, before any check.
        /// </summary>
        internal override void ConsumeTextSegment( string segmentTextData,HL7ParserOptions options ) {
            //split the input string into fields
            string[] d = segmentTextData.Split( new char[] { options.FieldSep }, System.StringSplitOptions.None );

            // Problems are recorded in parserErrors instead of being thrown, and execution carries
            // on to the field assignments whichever branch runs.
            if( d == null || d.Length == 0 ) {
                // Replaces parserErrors with a new one-element array, so any messages it held
                // before are not kept.
                this.parserErrors = new string[] { "PV2 segment data missing." };
            } else if( d.Length > 51 ) {
                // 51 is the segment ID plus fields 1 to 50. For example, a split of 53 elements
                // sets this error, and slots 51 and 52 are dropped because the assignments below
                // stop at position 50; the fields that fit are still parsed.
                this.parserErrors = new string[] { "Data is being LOST: PV2 has too much data." };
            }
            
            // Each scalar field is read by position and type. The helper returns object, so the
            // result is cast back to the property type, and the "PV2.n" label passed with it
            // carries the same number as the slot index.
            PriorPendingLocation = (PL)ParseTextAtPositionIntoData( d, 1, options, typeof( PL ), "PV2.1" );
            // Positions run from 1 to 50 in order and have to match the HL7Field position on each
            // property and the add order in GetER7, or values shift into neighbouring properties.
            AccommodationCode = (CWE)ParseTextAtPositionIntoData( d, 2, options, typeof( CWE ), "PV2.2" );
            AdmitReason = (CWE)ParseTextAtPositionIntoData( d, 3, options, typeof( CWE ), "PV2.3" );
            TransferReason = (CWE)ParseTextAtPositionIntoData( d, 4, options, typeof( CWE ), "PV2.4" );
            // Repeating fields use the generic array helper, which returns a typed array, so no
            // cast is needed.
            PatientValuables = ParseTextAtPositionIntoDataArray<string>( d, 5, options, "PV2.5" );
            // String fields go through the same scalar helper with typeof(string) and a cast to
            // string.
            PatientValuablesLocation = (string)ParseTextAtPositionIntoData( d, 6, options, typeof( string ), "PV2.6" );
            // Read as a CWE array for every version, including v23 and v231, where the attributes
            // mark this field as non-repeating IS.
            VisitUserCode = ParseTextAtPositionIntoDataArray<CWE>( d, 7, options, "PV2.7" );
            // DTM is requested for the date/time fields whether the message version declares TS or
            // DTM.
            ExpectedAdmitDate = (DTM)ParseTextAtPositionIntoData( d, 8, options, typeof( DTM ), "PV2.8" );
            ExpectedDischargeDate = (DTM)ParseTextAtPositionIntoData( d, 9, options, typeof( DTM ), "PV2.9" );
            // NM values stay NM objects; this method does no numeric conversion.
            EstimatedLengthofInpatientStay = (NM)ParseTextAtPositionIntoData( d, 10, options, typeof( NM ), "PV2.10" );
            ActualLengthofInpatientStay = (NM)ParseTextAtPositionIntoData( d, 11, options, typeof( NM ), "PV2.11" );
            VisitDescription = (string)ParseTextAtPositionIntoData( d, 12, options, typeof( string ), "PV2.12" );
            // Read as an XCN array in all versions, matching the XCN[] property.
            ReferralSourceCode = ParseTextAtPositionIntoDataArray<XCN>( d, 13, options, "PV2.13" );
            PreviousServiceDate = (DT)ParseTextAtPositionIntoData( d, 14, options, typeof( DT ), "PV2.14" );
            // The ID indicator fields (15, 19, 22, 32 and 34 to 37) are read as plain strings;
            // this method does not use the [YesnoIndicator] attribute on their properties.
            EmploymentIllnessRelatedIndicator = (string)ParseTextAtPositionIntoData( d, 15, options, typeof( string ), "PV2.15" );
            // Coded fields that are IS in older versions (16, 18, 21, 24, 25, 27, 30, 31, 43 and
            // 44) are still requested as CWE.
            PurgeStatusCode = (CWE)ParseTextAtPositionIntoData( d, 16, options, typeof( CWE ), "PV2.16" );
            PurgeStatusDate = (DT)ParseTextAtPositionIntoData( d, 17, options, typeof( DT ), "PV2.17" );
            SpecialProgramCode = (CWE)ParseTextAtPositionIntoData( d, 18, options, typeof( CWE ), "PV2.18" );
            RetentionIndicator = (string)ParseTextAtPositionIntoData( d, 19, options, typeof( string ), "PV2.19" );
            ExpectedNumberofInsurancePlans = (NM)ParseTextAtPositionIntoData( d, 20, options, typeof( NM ), "PV2.20" );
            VisitPublicityCode = (CWE)ParseTextAtPositionIntoData( d, 21, options, typeof( CWE ), "PV2.21" );
            VisitProtectionIndicator = (string)ParseTextAtPositionIntoData( d, 22, options, typeof( string ), "PV2.22" );
            // Read as an XON array at position 23, matching the repeating flag in every listed
            // version.
            ClinicOrganizationName = ParseTextAtPositionIntoDataArray<XON>( d, 23, options, "PV2.23" );
            PatientStatusCode = (CWE)ParseTextAtPositionIntoData( d, 24, options, typeof( CWE ), "PV2.24" );
            VisitPriorityCode = (CWE)ParseTextAtPositionIntoData( d, 25, options, typeof( CWE ), "PV2.25" );
            PreviousTreatmentDate = (DT)ParseTextAtPositionIntoData( d, 26, options, typeof( DT ), "PV2.26" );
            ExpectedDischargeDisposition = (CWE)ParseTextAtPositionIntoData( d, 27, options, typeof( CWE ), "PV2.27" );
            SignatureonFileDate = (DT)ParseTextAtPositionIntoData( d, 28, options, typeof( DT ), "PV2.28" );
            FirstSimilarIllnessDate = (DT)ParseTextAtPositionIntoData( d, 29, options, typeof( DT ), "PV2.29" );
            PatientChargeAdjustmentCode = (CWE)ParseTextAtPositionIntoData( d, 30, options, typeof( CWE ), "PV2.30" );
            RecurringServiceCode = (CWE)ParseTextAtPositionIntoData( d, 31, options, typeof( CWE ), "PV2.31" );
            BillingMediaCode = (string)ParseTextAtPositionIntoData( d, 32, options, typeof( string ), "PV2.32" );
            ExpectedSurgeryDateTime = (DTM)ParseTextAtPositionIntoData( d, 33, options, typeof( DTM ), "PV2.33" );
            MilitaryPartnershipCode = (string)ParseTextAtPositionIntoData( d, 34, options, typeof( string ), "PV2.34" );
            MilitaryNonAvailabiltiyCode = (string)ParseTextAtPositionIntoData( d, 35, options, typeof( string ), "PV2.35" );
            NewbornBabyIndicator = (string)ParseTextAtPositionIntoData( d, 36, options, typeof( string ), "PV2.36" );
            BabyDetainedIndicator = (string)ParseTextAtPositionIntoData( d, 37, options, typeof( string ), "PV2.37" );
            // From here on the attributes define the fields only from v24 or later, yet they are
            // requested without any version condition.
            ModeofArrivalCode = (CWE)ParseTextAtPositionIntoData( d, 38, options, typeof( CWE ), "PV2.38" );
            // Fields 39, 41, 45 and 49 are the repeating CWE fields of the later versions and all
            // use the array helper.
            RecreationalDrugUseCode = ParseTextAtPositionIntoDataArray<CWE>( d, 39, options, "PV2.39" );
            AdmissionLevelofCareCode = (CWE)ParseTextAtPositionIntoData( d, 40, options, typeof( CWE ), "PV2.40" );
            PrecautionCode = ParseTextAtPositionIntoDataArray<CWE>( d, 41, options, "PV2.41" );
            PatientConditionCode = (CWE)ParseTextAtPositionIntoData( d, 42, options, typeof( CWE ), "PV2.42" );
            LivingWillCode = (CWE)ParseTextAtPositionIntoData( d, 43, options, typeof( CWE ), "PV2.43" );
            OrganDonorCode = (CWE)ParseTextAtPositionIntoData( d, 44, options, typeof( CWE ), "PV2.44" );
            AdvanceDirectiveCode = ParseTextAtPositionIntoDataArray<CWE>( d, 45, options, "PV2.45" );
            PatientStatusEffectiveDate = (DT)ParseTextAtPositionIntoData( d, 46, options, typeof( DT ), "PV2.46" );
            ExpectedLOAReturnDateTime = (DTM)ParseTextAtPositionIntoData( d, 47, options, typeof( DTM ), "PV2.47" );
            // Position 48 is listed only from v25 and is requested here like the rest.
            ExpectedPreadmissionTestingDateTime = (DTM)ParseTextAtPositionIntoData( d, 48, options, typeof( DTM ), "PV2.48" );
            NotifyClergyCode = ParseTextAtPositionIntoDataArray<CWE>( d, 49, options, "PV2.49" );
            // Position 50 is the last one read; anything beyond it in d has already been reported
            // by the length check and is ignored here.
            AdvanceDirectiveLastVerifiedDate = (DT)ParseTextAtPositionIntoData( d, 50, options, typeof( DT ), "PV2.50" );

        }


        /// <summary>
        /// Rebuilds the segment text from the properties in field order, as the reverse of
        /// ConsumeTextSegment. The list always holds 51 entries, "PV2" plus one for each field from
        /// 1 to 50, joined with 50 copies of options.FieldSep. Unset trailing fields therefore
        /// still take their positions, because this method trims nothing.
        /// </summary>
        public override string GetER7( HL7ParserOptions options ) {
            // Entries are appended one at a time in field order; once the ID is in, each entry's
            // index equals its field number.
            List<string> data = new List<string>();
            // The segment ID takes index 0, mirroring d[0] in ConsumeTextSegment, so field n lands
            // at index n.
            data.Add( "PV2" );
            // Single composite values are turned into text by GetER7TextForSegmentPart with the
            // same options object, so their text depends on the separators that object carries.
            data.Add( GetER7TextForSegmentPart( PriorPendingLocation, options ) );
            data.Add( GetER7TextForSegmentPart( AccommodationCode, options ) );
            data.Add( GetER7TextForSegmentPart( AdmitReason, options ) );
            data.Add( GetER7TextForSegmentPart( TransferReason, options ) );
            // String arrays use ConvertStringArray because their elements are plain strings, not
            // composite types.
            data.Add( ConvertStringArray( PatientValuables, options ) );
            // Plain string fields are added as stored; a null entry becomes an empty field in
            // string.Join, which keeps the later fields in position.
            data.Add( PatientValuablesLocation );
            // Composite arrays go through GetER7TextForSegmentArrayPart, the write-side
            // counterpart of ParseTextAtPositionIntoDataArray.
            data.Add( GetER7TextForSegmentArrayPart( VisitUserCode, options ) );
            data.Add( GetER7TextForSegmentPart( ExpectedAdmitDate, options ) );
            data.Add( GetER7TextForSegmentPart( ExpectedDischargeDate, options ) );
            data.Add( GetER7TextForSegmentPart( EstimatedLengthofInpatientStay, options ) );
            data.Add( GetER7TextForSegmentPart( ActualLengthofInpatientStay, options ) );
            data.Add( VisitDescription );
            // Written as an array in all versions, although the attributes mark v23 as
            // non-repeating.
            data.Add( GetER7TextForSegmentArrayPart( ReferralSourceCode, options ) );
            data.Add( GetER7TextForSegmentPart( PreviousServiceDate, options ) );
            // The indicator fields are written raw, like the other string fields, with no check of
            // their content.
            data.Add( EmploymentIllnessRelatedIndicator );
            data.Add( GetER7TextForSegmentPart( PurgeStatusCode, options ) );
            data.Add( GetER7TextForSegmentPart( PurgeStatusDate, options ) );
            data.Add( GetER7TextForSegmentPart( SpecialProgramCode, options ) );
            data.Add( RetentionIndicator );
            data.Add( GetER7TextForSegmentPart( ExpectedNumberofInsurancePlans, options ) );
            data.Add( GetER7TextForSegmentPart( VisitPublicityCode, options ) );
            data.Add( VisitProtectionIndicator );
            // The XON array at position 23 uses the same array writer as the CWE and XCN arrays.
            data.Add( GetER7TextForSegmentArrayPart( ClinicOrganizationName, options ) );
            data.Add( GetER7TextForSegmentPart( PatientStatusCode, options ) );
            data.Add( GetER7TextForSegmentPart( VisitPriorityCode, options ) );
            data.Add( GetER7TextForSegmentPart( PreviousTreatmentDate, options ) );
            data.Add( GetER7TextForSegmentPart( ExpectedDischargeDisposition, options ) );
            data.Add( GetER7TextForSegmentPart( SignatureonFileDate, options ) );
            data.Add( GetER7TextForSegmentPart( FirstSimilarIllnessDate, options ) );
            data.Add( GetER7TextForSegmentPart( PatientChargeAdjustmentCode, options ) );
            data.Add( GetER7TextForSegmentPart( RecurringServiceCode, options ) );
            data.Add( BillingMediaCode );
            data.Add( GetER7TextForSegmentPart( ExpectedSurgeryDateTime, options ) );
            data.Add( MilitaryPartnershipCode );
            data.Add( MilitaryNonAvailabiltiyCode );
            data.Add( NewbornBabyIndicator );
            data.Add( BabyDetainedIndicator );
            // Fields defined only from v24 on are written for every message regardless of version,
            // so the count stays at 51 entries.
            data.Add( GetER7TextForSegmentPart( ModeofArrivalCode, options ) );
            data.Add( GetER7TextForSegmentArrayPart( RecreationalDrugUseCode, options ) );
            data.Add( GetER7TextForSegmentPart( AdmissionLevelofCareCode, options ) );
            data.Add( GetER7TextForSegmentArrayPart( PrecautionCode, options ) );
            data.Add( GetER7TextForSegmentPart( PatientConditionCode, options ) );
            data.Add( GetER7TextForSegmentPart( LivingWillCode, options ) );
            data.Add( GetER7TextForSegmentPart( OrganDonorCode, options ) );
            data.Add( GetER7TextForSegmentArrayPart( AdvanceDirectiveCode, options ) );
            data.Add( GetER7TextForSegmentPart( PatientStatusEffectiveDate, options ) );
            data.Add( GetER7TextForSegmentPart( ExpectedLOAReturnDateTime, options ) );
            data.Add( GetER7TextForSegmentPart( ExpectedPreadmissionTestingDateTime, options ) );
            data.Add( GetER7TextForSegmentArrayPart( NotifyClergyCode, options ) );
            // Position 50 closes the list; the AdditionalValue properties are not appended after
            // it.
            data.Add( GetER7TextForSegmentPart( AdvanceDirectiveLastVerifiedDate, options ) );
            // Joins on FieldSep converted to a string; string.Join writes null entries as empty,
            // so the output always contains exactly 50 separators.
            return string.Join( options.FieldSep.ToString(),data.ToArray());
        }
    }
}
