/*
 * Maps the RXD pharmacy dispense segment of an HL7 v2 message onto typed properties and back
 * again. Each standard property carries one HL7Field attribute for each version it supports,
 * giving that version's sequence number, repeat flag, required flag and data type name, plus a
 * PropertyClassification label and order. ConsumeTextSegment splits one segment's text on the
 * parser options' field separator and fills the properties from fixed positions 1 to 36 through
 * the base class's parse helpers, recording a parser error when the piece count is out of range.
 * GetER7 walks the same properties in the same order, renders each through the base class's text
 * helpers and joins the results behind the segment name with the same separator, so each property
 * is written back at the position it was read from. The DataContract and DataMember attributes let
 * DataContractSerializer carry every property, including the twenty AdditionalValue slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix
{
    /// <summary>
    /// Segment class built on AbstractSegment, which supplies the parserErrors field and the parse
    /// and render helpers that ConsumeTextSegment and GetER7 use. DataContractSerializer only
    /// serializes members marked DataMember, and every property in this class has that mark. The
    /// attributes describe each field for each version; the parse and render code below uses fixed
    /// positions and does not read the version.
    /// </summary>
    [DataContract]
    public class RXD : AbstractSegment
    {
        #region Properties
        //                             DataType, Seq, Rep, Req?
        [DataMember]
        [PropertyClassification("1 Dispense Sub-ID Counter", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM DispenseSubIDCounter { get; set; }

        /// <summary>
        /// Required in every listed version. The attributes name the type CE_0292 for v2.3 to v2.4,
        /// CE for v2.5 and v2.5.1, and CWE from v2.6 on. The property is a CWE in all of them, so
        /// one object type serves every version and only the attribute string changes.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Dispense/Give Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False,  HL7Required.True, "CE_0292")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False,  HL7Required.True, "CE_0292")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False,  HL7Required.True, "CE_0292")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False,  HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False,  HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False,  HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False,  HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [VaccinesAdministeredcodeCVXparenteralunlessoralisnoted]
        public CWE DispenseGiveCode { get; set; }

        /// <summary>
        /// Declared TS up to v2.5.1 and DTM from v2.6, but it is held as a single DTM in every
        /// version, and ConsumeTextSegment always parses position 3 with typeof(DTM).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Date/Time Dispensed", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False,  HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False,  HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False,  HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False,  HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False,  HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False,  HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False,  HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM DateTimeDispensed { get; set; }

        /// <summary>
        /// Required NM in all nine listed versions, v2.3 through v2.8.1. Its attributes and those
        /// of fields 1, 2, 3 and 7 are the only ones here that set HL7Required.True.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Actual Dispense Amount", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False,  HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM ActualDispenseAmount { get; set; }

        /// <summary>
        /// Optional and non-repeating in every version. The type name is CE through v2.5.1 and CWE
        /// afterwards, and the value is stored as a CWE for all of them.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Actual Dispense Units", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ActualDispenseUnits { get; set; }

        /// <summary>
        /// Follows the same pattern as ActualDispenseUnits: optional, single, CE up to v2.5.1, CWE
        /// from v2.6, and held as a CWE throughout.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Actual Dosage Form", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ActualDosageForm { get; set; }

        /// <summary>
        /// Plain string rather than a wrapper type. GetER7 therefore adds it to the output list as
        /// it is instead of passing it through GetER7TextForSegmentPart. A null value becomes an
        /// empty field, because string.Join treats null entries as empty strings.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Prescription Number", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False,  HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ST")]
        public string PrescriptionNumber { get; set; }

        /// <summary>
        /// Optional NM read from position 8 and written as the eighth entry after the segment name
        /// in GetER7. For example, a refill count parsed from the eighth piece of the split text is
        /// rendered back into the eighth field.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Number of Refills Remaining", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
        public NM NumberofRefillsRemaining { get; set; }

        /// <summary>
        /// Repeating in all versions, so it is an array. It is read with
        /// ParseTextAtPositionIntoDataArray&lt;string&gt; and written with ConvertStringArray. v2.3
        /// declares the type CE while later versions declare ST, but the property holds plain
        /// strings in every case.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Dispense Notes", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] DispenseNotes { get; set; }

        /// <summary>
        /// v2.3 declares this field non-repeating and every later version declares it repeating.
        /// The property is an XCN array either way, and ConsumeTextSegment always reads it with the
        /// array helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Dispensing Provider", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True,  HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] DispensingProvider { get; set; }

        /// <summary>
        /// ID value kept as a string and emitted verbatim by GetER7, like the other single string
        /// fields at positions 7, 14, 24 and 32.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Substitution Status", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [SubstitutionStatus]
        public string SubstitutionStatus { get; set; }

        /// <summary>
        /// Declared with the same data type name, CQ, optional and single in all nine versions, so
        /// this field has no per-version type difference.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Total Daily Dose", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False,  HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ TotalDailyDose { get; set; }

        /// <summary>
        /// Attributes stop at v2.7, with no HL7Field for v2.8 or v2.8.1. v2.3 names the type CM_LA1
        /// and the later versions LA2. The property is an LA2 throughout, and ConsumeTextSegment
        /// parses position 13 as LA2 whatever version the message is.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Dispense-to Location", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False,  HL7Required.False, "CM_LA1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False,  HL7Required.False, "LA2")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False,  HL7Required.False, "LA2")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False,  HL7Required.False, "LA2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "LA2")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False,  HL7Required.False, "LA2")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False,  HL7Required.False, "LA2")]
        public LA2 DispensetoLocation { get; set; }

        /// <summary>
        /// ID string, optional and single in all nine versions. ConsumeTextSegment reads it from
        /// position 14 and GetER7 writes it unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Needs Human Review", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string NeedsHumanReview { get; set; }

        /// <summary>
        /// Repeating CE/CWE array declared only for v2.3 through v2.7. For v2.8 and v2.8.1,
        /// sequence 15 is declared on SpecialDispensingInstructions instead. ConsumeTextSegment
        /// still reads position 15 into this property for any message.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Pharmacy/Treatment Supplier's Special Dispensing Instructions", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True,  HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] PharmacyTreatmentSuppliersSpecialDispensingInstructions { get; set; }

        /// <summary>
        /// Optional NM with identical attributes in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 Actual Strength", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ActualStrength { get; set; }

        /// <summary>
        /// Unit that goes with ActualStrength. It is declared CE through v2.5.1 and CWE afterwards,
        /// and held as a CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Actual Strength Unit", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ActualStrengthUnit { get; set; }

        /// <summary>
        /// Repeating ST in all versions. It is held as a string array, so like DispenseNotes it
        /// goes through the array parse helper on input and ConvertStringArray on output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Substance Lot Number", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True,  HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] SubstanceLotNumber { get; set; }

        /// <summary>
        /// Repeating in every version. It is declared TS through v2.5.1 and DTM from v2.6, and
        /// stored as a DTM array for all of them.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 Substance Expiration Date", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True,  HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True,  HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True,  HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True,  HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True,  HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True,  HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True,  HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "DTM")]
        public DTM[] SubstanceExpirationDate { get; set; }

        /// <summary>
        /// v2.3.1 and v2.4 name the type CE_0227, v2.3, v2.5 and v2.5.1 name it CE, and v2.6 onward
        /// name it CWE. The property is a CWE array in every case.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 Substance Manufacturer Name", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True,  HL7Required.False, "CE_0227")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True,  HL7Required.False, "CE_0227")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "CWE")]
        public CWE[] SubstanceManufacturerName { get; set; }

        /// <summary>
        /// Single in v2.3 and repeating from v2.3.1 on. Like DispensingProvider, it is always an
        /// array here and always parsed with the array helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("21 Indication", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] Indication { get; set; }

        /// <summary>
        /// Optional NM with the same declaration in all nine versions. Its unit is the next
        /// property.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("22 Dispense Package Size", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "NM")]
        public NM DispensePackageSize { get; set; }

        /// <summary>
        /// Unit that goes with DispensePackageSize. It is declared CE through v2.5.1 and CWE later,
        /// and stored as a CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("23 Dispense Package Size Unit", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE DispensePackageSizeUnit { get; set; }

        /// <summary>
        /// ID string, optional and single. It is copied straight into the output list by GetER7 at
        /// position 24.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("24 Dispense Package Method", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [DispenseMethod]
        public string DispensePackageMethod { get; set; }

        /// <summary>
        /// First declared in v2.4, with no attribute for v2.3 or v2.3.1. ConsumeTextSegment does
        /// not consult the version, so position 25 is read for any message that has that many
        /// pieces.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("25 Supplementary Code", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] SupplementaryCode { get; set; }

        /// <summary>
        /// Declared from v2.4 onward, as CE until v2.5.1 and CWE after. It is single and optional.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("26 Initiating Location", 26)]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE InitiatingLocation { get; set; }

        /// <summary>
        /// Same version range and type progression as InitiatingLocation: v2.4 to v2.8.1, CE then
        /// CWE, single and optional.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("27 Packaging/Assembly Location", 27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False,  HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE PackagingAssemblyLocation { get; set; }

        /// <summary>
        /// Declared only from v2.5 onward as an optional NM.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("28 Actual Drug Strength Volume", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False,  HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ActualDrugStrengthVolume { get; set; }

        /// <summary>
        /// Declared CWE in every listed version, including v2.5 and v2.5.1, where most other coded
        /// fields in this class are still CE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("29 Actual Drug Strength Volume Units", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ActualDrugStrengthVolumeUnits { get; set; }

        /// <summary>
        /// Single optional CWE, declared from v2.5 onward.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("30 Dispense to Pharmacy", 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE DispensetoPharmacy { get; set; }

        /// <summary>
        /// Single optional address, declared from v2.5 onward. It goes through
        /// GetER7TextForSegmentPart like the other wrapper types.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("31 Dispense to Pharmacy Address", 31)]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False,  HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False,  HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False,  HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False,  HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "XAD")]
        public XAD DispensetoPharmacyAddress { get; set; }

        /// <summary>
        /// ID string declared from v2.5. GetER7 writes it directly at position 32 without a render
        /// helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("32 Pharmacy Order Type", 32)]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False,  HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ID")]
        [PharmacyOrderTypes]
        public string PharmacyOrderType { get; set; }

        /// <summary>
        /// Single CWE declared from v2.5 onward.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("33 Dispense Type", 33)]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [DispenseType]
        public CWE DispenseType { get; set; }

        /// <summary>
        /// Repeating XTN array, declared only from v2.7. It is the first of the last three fields,
        /// all of which are arrays.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("34 Pharmacy Phone Number", 34)]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True,  HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True,  HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PharmacyPhoneNumber { get; set; }

        /// <summary>
        /// Repeating CWE array whose attributes exist only for v2.8 and v2.8.1, where they declare
        /// sequence 15. ConsumeTextSegment reads it from position 35, and GetER7 writes it as the
        /// 35th field.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Special Dispensing Instructions", 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True,  HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] SpecialDispensingInstructions { get; set; }

        /// <summary>
        /// Repeating array declared only for v2.8 and v2.8.1. ConsumeTextSegment reads it from
        /// position 36, the highest index the parse touches.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("35 Dispense Tag Identifier", 35)]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True,  HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "EI")]
        public EI[] DispenseTagIdentifier { get; set; }

        /// <summary>
        /// First of twenty string slots, AdditionalValue1 to AdditionalValue20. Their
        /// classification orders run from 37 to 56, after the standard fields. Each declares
        /// sequence 1, not repeating and not required for v2.3 through v2.7, with no data type name
        /// and no attribute for v2.8 or v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Classification order 38, one past AdditionalValue1's 37. Each later slot adds one more,
        /// so AdditionalValueN has order 36 + N.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Order 42, which is 36 + 6. Its HL7Field attributes are the same as those of the other
        /// slots.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Order 46, which is 36 + 10. It is a DataMember, so it is serialized with the rest of the
        /// class.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Order 51, which is 36 + 15. It covers the same v2.3 to v2.7 range as every other slot.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 53)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 54)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last slot, order 56, which is 36 + 20. It closes the properties region.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 56)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        #endregion
        /// <summary>
        /// Fills each standard property from one segment's text. Position N of the split array goes
        /// to field N, and index 0 is never read, matching the segment name that GetER7 writes
        /// first. The piece-count checks only record a message in parserErrors and do not return,
        /// so the assignments below run even after an error is recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty pieces, so empty fields hold their slots. With
            // '|' as the separator, "RXD|1||x" splits into "RXD", "1", "" and "x", which puts x at
            // position 3, not 2. Split is called directly on segmentTextData, so a null argument
            // throws NullReferenceException.
            string[] segData = segmentTextData.Split(new Char[] { options.FieldSep }, StringSplitOptions.None);
            // Each branch replaces parserErrors with a new one-element array. The upper limit of
            // 37 pieces is the segment name plus fields 1 to 36, which are the positions the
            // assignments read. A segment that splits into 40 pieces gets the LOST message, and
            // pieces 37 to 39 are never read.
            if (segData == null || segData.Length == 0)
                parserErrors = new string[] { "RXD segment data missing." };
            else if (segData.Length > 37)
                parserErrors = new string[] { "Data is being LOST: RXD has too much data." };
            // Each call passes the split array, the field position, the options, the target type
            // and a label of the form RXD.n that matches the position. The returned object is cast
            // to the property's type, so a helper result of another type would throw
            // InvalidCastException.
            this.DispenseSubIDCounter = (NM)ParseTextAtPositionIntoData(segData, 1, options, typeof(NM), "RXD.1");
            this.DispenseGiveCode = (CWE)ParseTextAtPositionIntoData(segData, 2, options, typeof(CWE), "RXD.2");
            this.DateTimeDispensed = (DTM)ParseTextAtPositionIntoData(segData, 3, options, typeof(DTM), "RXD.3");
            this.ActualDispenseAmount = (NM)ParseTextAtPositionIntoData(segData, 4, options, typeof(NM), "RXD.4");
            this.ActualDispenseUnits = (CWE)ParseTextAtPositionIntoData(segData, 5, options, typeof(CWE), "RXD.5");
            this.ActualDosageForm = (CWE)ParseTextAtPositionIntoData(segData, 6, options, typeof(CWE), "RXD.6");
            // String fields pass typeof(string) and are stored as the bare string, with no wrapper
            // object.
            this.PrescriptionNumber = (string)ParseTextAtPositionIntoData(segData, 7, options, typeof(string), "RXD.7");
            this.NumberofRefillsRemaining = (NM)ParseTextAtPositionIntoData(segData, 8, options, typeof(NM), "RXD.8");
            // Repeating fields use the generic array helper, which takes the element type as a
            // type argument instead of a Type parameter, and cast its result to the property's
            // array type.
            this.DispenseNotes = (string[])ParseTextAtPositionIntoDataArray<string>(segData, 9, options, "RXD.9");
            this.DispensingProvider = (XCN[])ParseTextAtPositionIntoDataArray<XCN>(segData, 10, options, "RXD.10");
            this.SubstitutionStatus = (string)ParseTextAtPositionIntoData(segData, 11, options, typeof(string), "RXD.11");
            this.TotalDailyDose = (CQ)ParseTextAtPositionIntoData(segData, 12, options, typeof(CQ), "RXD.12");
            // Position 13 is always parsed as LA2, whatever version's attributes apply.
            this.DispensetoLocation = (LA2)ParseTextAtPositionIntoData(segData, 13, options, typeof(LA2), "RXD.13");
            this.NeedsHumanReview = (string)ParseTextAtPositionIntoData(segData, 14, options, typeof(string), "RXD.14");
            // Position 15 fills this property for every message, independent of the v2.8
            // attributes on SpecialDispensingInstructions.
            this.PharmacyTreatmentSuppliersSpecialDispensingInstructions = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segData, 15, options, "RXD.15");
            this.ActualStrength = (NM)ParseTextAtPositionIntoData(segData, 16, options, typeof(NM), "RXD.16");
            this.ActualStrengthUnit = (CWE)ParseTextAtPositionIntoData(segData, 17, options, typeof(CWE), "RXD.17");
            this.SubstanceLotNumber = (string[])ParseTextAtPositionIntoDataArray<string>(segData, 18, options, "RXD.18");
            this.SubstanceExpirationDate = (DTM[])ParseTextAtPositionIntoDataArray<DTM>(segData, 19, options, "RXD.19");
            this.SubstanceManufacturerName = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segData, 20, options, "RXD.20");
            this.Indication = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segData, 21, options, "RXD.21");
            this.DispensePackageSize = (NM)ParseTextAtPositionIntoData(segData, 22, options, typeof(NM), "RXD.22");
            this.DispensePackageSizeUnit = (CWE)ParseTextAtPositionIntoData(segData, 23, options, typeof(CWE), "RXD.23");
            // Single ID fields such as this one stay plain strings, matching the direct ret.Add
            // calls in GetER7.
            this.DispensePackageMethod = (string)ParseTextAtPositionIntoData(segData, 24, options, typeof(string), "RXD.24");
            this.SupplementaryCode = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segData, 25, options, "RXD.25");
            this.InitiatingLocation = (CWE)ParseTextAtPositionIntoData(segData, 26, options, typeof(CWE), "RXD.26");
            this.PackagingAssemblyLocation = (CWE)ParseTextAtPositionIntoData(segData, 27, options, typeof(CWE), "RXD.27");
            // Positions 28 to 33 are fields whose attributes start at v2.5, but they are read for
            // any message with enough pieces.
            this.ActualDrugStrengthVolume = (NM)ParseTextAtPositionIntoData(segData, 28, options, typeof(NM), "RXD.28");
            this.ActualDrugStrengthVolumeUnits = (CWE)ParseTextAtPositionIntoData(segData, 29, options, typeof(CWE), "RXD.29");
            this.DispensetoPharmacy = (CWE)ParseTextAtPositionIntoData(segData, 30, options, typeof(CWE), "RXD.30");
            this.DispensetoPharmacyAddress = (XAD)ParseTextAtPositionIntoData(segData, 31, options, typeof(XAD), "RXD.31");
            this.PharmacyOrderType = (string)ParseTextAtPositionIntoData(segData, 32, options, typeof(string), "RXD.32");
            this.DispenseType = (CWE)ParseTextAtPositionIntoData(segData, 33, options, typeof(CWE), "RXD.33");
            this.PharmacyPhoneNumber = (XTN[])ParseTextAtPositionIntoDataArray<XTN>(segData, 34, options, "RXD.34");
            this.SpecialDispensingInstructions = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(segData, 35, options, "RXD.35");
            // Position 36 is the highest index read, which is why the length check allows up to 37
            // pieces.
            this.DispenseTagIdentifier = (EI[])ParseTextAtPositionIntoDataArray<EI>(segData, 36, options, "RXD.36");
        }

        /// <summary>
        /// Builds the segment's text: the name RXD, then one entry for each of fields 1 to 36 in
        /// the same order ConsumeTextSegment reads them, joined with options.FieldSep. Nothing is
        /// trimmed, so the list always holds 37 entries and the join inserts 36 separators, even
        /// when trailing fields are empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // List order is the field order: the entry at index N becomes field N of the output,
            // the counterpart of segData[N] in ConsumeTextSegment.
            List<string> ret = new List<string>();
            ret.Add("RXD");
            // Wrapper-type fields are rendered with GetER7TextForSegmentPart, which receives the
            // options along with the value.
            ret.Add(GetER7TextForSegmentPart(this.DispenseSubIDCounter, options));
            ret.Add(GetER7TextForSegmentPart(this.DispenseGiveCode, options));
            ret.Add(GetER7TextForSegmentPart(this.DateTimeDispensed, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualDispenseAmount, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualDispenseUnits, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualDosageForm, options));
            // String fields skip the render helpers and are added as stored. A null here is turned
            // into an empty field by string.Join.
            ret.Add(this.PrescriptionNumber);
            ret.Add(GetER7TextForSegmentPart(this.NumberofRefillsRemaining, options));
            // String arrays use ConvertStringArray, while arrays of wrapper types use
            // GetER7TextForSegmentArrayPart, as on the next line.
            ret.Add(ConvertStringArray(this.DispenseNotes, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.DispensingProvider, options));
            ret.Add(this.SubstitutionStatus);
            ret.Add(GetER7TextForSegmentPart(this.TotalDailyDose, options));
            ret.Add(GetER7TextForSegmentPart(this.DispensetoLocation, options));
            ret.Add(this.NeedsHumanReview);
            ret.Add(GetER7TextForSegmentArrayPart(this.PharmacyTreatmentSuppliersSpecialDispensingInstructions, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualStrength, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualStrengthUnit, options));
            // SubstanceLotNumber is the second string array and uses the same conversion as
            // DispenseNotes at position 9.
            ret.Add(ConvertStringArray(this.SubstanceLotNumber, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.SubstanceExpirationDate, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.SubstanceManufacturerName, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.Indication, options));
            ret.Add(GetER7TextForSegmentPart(this.DispensePackageSize, options));
            ret.Add(GetER7TextForSegmentPart(this.DispensePackageSizeUnit, options));
            ret.Add(this.DispensePackageMethod);
            ret.Add(GetER7TextForSegmentArrayPart(this.SupplementaryCode, options));
            ret.Add(GetER7TextForSegmentPart(this.InitiatingLocation, options));
            ret.Add(GetER7TextForSegmentPart(this.PackagingAssemblyLocation, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualDrugStrengthVolume, options));
            ret.Add(GetER7TextForSegmentPart(this.ActualDrugStrengthVolumeUnits, options));
            ret.Add(GetER7TextForSegmentPart(this.DispensetoPharmacy, options));
            ret.Add(GetER7TextForSegmentPart(this.DispensetoPharmacyAddress, options));
            // PharmacyOrderType is the last plain string field and is added as stored at position
            // 32.
            ret.Add(this.PharmacyOrderType);
            ret.Add(GetER7TextForSegmentPart(this.DispenseType, options));
            // Positions 34 to 36 are the three trailing array fields, in the same order as
            // ConsumeTextSegment's last three reads.
            ret.Add(GetER7TextForSegmentArrayPart(this.PharmacyPhoneNumber, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.SpecialDispensingInstructions, options));
            ret.Add(GetER7TextForSegmentArrayPart(this.DispenseTagIdentifier, options));

            // FieldSep is a char, so it is turned into a string for string.Join. If only
            // DispenseSubIDCounter renders as "1" and every other entry renders as empty, the
            // result with '|' is "RXD|1" followed by 35 more '|' characters.
            return string.Join(options.FieldSep.ToString(), ret.ToArray());
        }
    }
}
