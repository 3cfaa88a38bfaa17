/*
 * Models one GP2 segment of an HL7 v2 message as a serializable object whose fourteen typed
 * properties mirror the segment's fields in order. ConsumeTextSegment splits raw segment text on
 * the configured field separator and passes each position to base-class helpers, which build the
 * CWE, NM or CP values. GetER7 walks the same properties in the same order and joins their text
 * back with that separator. The property order, the position numbers given to the parser helpers
 * and the order of the Add calls in GetER7 must stay in step, because each field is identified
 * only by its position. Attributes on each property record, per HL7 version, its position, repeat
 * flag and wire type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Every property below carries DataMember, so all of them, including the AdditionalValue
    /// strings, take part in data-contract serialization. Text parsing and ER7 output go through
    /// the AbstractSegment helpers that the two overrides at the end of the class call.
    /// </summary>
    [DataContract]
    public class GP2
        : AbstractSegment
    {
		
        /// <summary>
        /// Field 1. The attributes name IS for v24 through v26 and CWE from v27 on, but the
        /// property is always CWE. ConsumeTextSegment parses position 1 as CWE whatever the message
        /// version, so an older IS value also lands in a CWE.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Revenue Code", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[Revenuecode]
        public CWE RevenueCode { get; set; }

        /// <summary>
        /// Field 2, typed NM in every listed version, so the attribute type and the property type
        /// agree throughout. It is parsed from split index 2 and written second after the segment
        /// ID in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Number of Service Units", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "NM")]
        public NM NumberofServiceUnits { get; set; }

        /// <summary>
        /// Field 3, CP in every listed version. The same CP type is used for fields 11 and 13, and
        /// all three go through the same single-value parser helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Charge", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CP")]
        public CP Charge { get; set; }

        /// <summary>
        /// Field 4. Like field 1, the wire type changes from IS to CWE at v27 while the property
        /// stays CWE, so one parse path covers both.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Reimbursement Action Code", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[ReimbursementActionCode]
        public CWE ReimbursementActionCode { get; set; }

        /// <summary>
        /// Field 5, with the same IS-to-CWE split across versions as fields 1 and 4, and parsed as
        /// CWE at index 4.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Denial or Rejection Code", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[DenialorRejectionCode]
        public CWE DenialorRejectionCode { get; set; }

        /// <summary>
        /// Field 6 is the first repeating field (HL7Repeat.True in every version), so it is a CWE
        /// array. It is filled by ParseTextAtPositionIntoDataArray and emitted by
        /// GetER7TextForSegmentArrayPart, which keeps all repetitions inside field position 6
        /// rather than spreading them over later positions.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 OCE Edit Code", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[OCEEditCode]
        public CWE[] OCEEditCode { get; set; }

        /// <summary>
        /// Field 7 has the most varied wire type: CE_0466 for v24, CE for v25 and v251, and CWE
        /// from v26. It is the only field whose type changes at v26 rather than v27. The property
        /// and the parse call still use CWE for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Ambulatory Payment Classification Code", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0466")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[AmbulatoryPaymentClassificationCode]
        public CWE AmbulatoryPaymentClassificationCode { get; set; }

        /// <summary>
        /// Field 8 repeats like field 6, so it is also a CWE array using the array parse and output
        /// helpers. Keeping it at index 8 in both methods preserves the slot between fields 7 and
        /// 9.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Modifier Edit Code", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[ModifierEditCode]
        public CWE[] ModifierEditCode { get; set; }

        /// <summary>
        /// Field 9, with an IS-to-CWE type change at v27, parsed as a single CWE.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Payment Adjustment Code", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[PaymentAdjustmentCode]
        public CWE PaymentAdjustmentCode { get; set; }

        /// <summary>
        /// Field 10, with the same version typing as field 9, and parsed from split index 10.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Packaging Status Code", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[PackagingStatusCode]
        public CWE PackagingStatusCode { get; set; }

        /// <summary>
        /// Field 11, CP in every version, parsed and emitted through the same helpers as Charge.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Expected HCFA Payment Amount", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CP")]
        public CP ExpectedHCFAPaymentAmount { get; set; }

        /// <summary>
        /// Field 12, with an IS-to-CWE type change at v27 and a single CWE value.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Reimbursement Type Code", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[ReimbursementTypeCode]
        public CWE ReimbursementTypeCode { get; set; }

        /// <summary>
        /// Field 13, CP in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Co-Pay Amount", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CP")]
        public CP CoPayAmount { get; set; }

        /// <summary>
        /// Field 14 is the last numbered field and NM in every version. Its index, 14, sets the
        /// bound that ConsumeTextSegment checks: the segment ID plus 14 fields gives at most 15
        /// split elements.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Pay Rate per Unit", 14)]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
        public NM PayRateperUnit { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one pattern. Each is a plain string
        /// with PropertyClassification orders 15 to 34, continuing after the numbered fields. Each
        /// HL7Field attribute gives position 1 with no type name, for versions v23 through v27.
        /// ConsumeTextSegment and GetER7 read and write only the fourteen numbered fields, so these
        /// strings are set only through their setters or through serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue20", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }


        /// <summary>
        /// Fills the fourteen field properties from one line of segment text. It splits on
        /// options.FieldSep, records a parser error when there are too many elements, and then
        /// parses each index 1 to 14 in field order. Parsing continues after an error is recorded,
        /// so a too-long segment still yields its first fourteen fields.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 of the result is the segment ID itself. For example, "GP2|A|3" split on '|'
            // gives ["GP2","A","3"], so field n sits at index n, which is why the parse calls
            // below start at 1.
            string[] data = segmentTextData.Split(options.FieldSep);

            if (data == null || data.Length == 0)
            {
                this.parserErrors = new string[] { "GP2 segment data missing." };
            }
            else if (data.Length > 15)
            {
                // The limit of 15 is the segment ID plus fields 1 to 14. A line with a fifteenth
                // field, such as "GP2|1|2|…|14|X", splits into 16 elements and is flagged here.
                // The extra element is never read by the calls below, so it is dropped. This
                // assigns parserErrors rather than adding to it, replacing any earlier value.
                this.parserErrors = new string[] { "Data is being LOST: GP2 has too much data." };
            }

			// Each single-value call passes the split array, the field index, the target type and
			// a "GP2.n" label. It casts the object the helper returns to the property type, so the
			// typeof argument and the cast must name the same type. Otherwise the cast throws
			// InvalidCastException.
			RevenueCode = (CWE)ParseTextAtPositionIntoData(data, 1, options, typeof(CWE), "GP2.1");

			// NM at index 2. Changing a property's type means changing both the typeof argument
			// and the cast on its line together.
			NumberofServiceUnits = (NM)ParseTextAtPositionIntoData(data, 2, options, typeof(NM), "GP2.2");

			Charge = (CP)ParseTextAtPositionIntoData(data, 3, options, typeof(CP), "GP2.3");

			ReimbursementActionCode = (CWE)ParseTextAtPositionIntoData(data, 4, options, typeof(CWE), "GP2.4");

			DenialorRejectionCode = (CWE)ParseTextAtPositionIntoData(data, 5, options, typeof(CWE), "GP2.5");

			// Repeating fields use the generic array helper instead of a cast. It returns the
			// CWE[] directly, so there is no typeof/cast pair to keep in sync here.
			OCEEditCode = ParseTextAtPositionIntoDataArray<CWE>(data, 6, options, "GP2.6");

			// Index 7 sits between the two array fields. Misnumbering any index shifts a value
			// into the wrong property without any type error when the types happen to match, as
			// all the CWE fields do.
			AmbulatoryPaymentClassificationCode = (CWE)ParseTextAtPositionIntoData(data, 7, options, typeof(CWE), "GP2.7");

			// Second repeating field, parsed with the same array helper as field 6.
			ModifierEditCode = ParseTextAtPositionIntoDataArray<CWE>(data, 8, options, "GP2.8");

			PaymentAdjustmentCode = (CWE)ParseTextAtPositionIntoData(data, 9, options, typeof(CWE), "GP2.9");

			PackagingStatusCode = (CWE)ParseTextAtPositionIntoData(data, 10, options, typeof(CWE), "GP2.10");

			ExpectedHCFAPaymentAmount = (CP)ParseTextAtPositionIntoData(data, 11, options, typeof(CP), "GP2.11");

			ReimbursementTypeCode = (CWE)ParseTextAtPositionIntoData(data, 12, options, typeof(CWE), "GP2.12");

			CoPayAmount = (CP)ParseTextAtPositionIntoData(data, 13, options, typeof(CP), "GP2.13");

			// Index 14 is the last one read. This matches the length limit checked above, so any
			// field past 14 is discarded.
			PayRateperUnit = (NM)ParseTextAtPositionIntoData(data, 14, options, typeof(NM), "GP2.14");

		}
        /// <summary>
        /// Rebuilds the segment's ER7 text from the current property values. It emits the segment
        /// ID followed by the fourteen fields in position order and joins them with
        /// options.FieldSep. Output and input use the same separator, so passing the same options
        /// to ConsumeTextSegment and GetER7 lets a segment round-trip field by field.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One list entry per position, so the entry at list index n becomes field n after the
            // join, mirroring the split indices in ConsumeTextSegment.
            List<string> flattenedOutput = new List<string>();

						// The segment ID must be first so that it takes position 0. Otherwise
						// every field in the joined output would shift one place left.
						flattenedOutput.Add("GP2");
// Each field adds exactly one entry, even when its property is null, so later fields keep their
// positions. The helper produces the text for that one field.
flattenedOutput.Add(GetER7TextForSegmentPart(RevenueCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(NumberofServiceUnits, options));
flattenedOutput.Add(GetER7TextForSegmentPart(Charge, options));
flattenedOutput.Add(GetER7TextForSegmentPart(ReimbursementActionCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(DenialorRejectionCode, options));
// Array fields go through the array helper so that all repetitions of OCEEditCode collapse into a
// single entry and position 6 stays one slot wide.
flattenedOutput.Add(GetER7TextForSegmentArrayPart(OCEEditCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(AmbulatoryPaymentClassificationCode, options));
// The same array handling applies to ModifierEditCode at position 8.
flattenedOutput.Add(GetER7TextForSegmentArrayPart(ModifierEditCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(PaymentAdjustmentCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(PackagingStatusCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(ExpectedHCFAPaymentAmount, options));
flattenedOutput.Add(GetER7TextForSegmentPart(ReimbursementTypeCode, options));
flattenedOutput.Add(GetER7TextForSegmentPart(CoPayAmount, options));
// PayRateperUnit is the fourteenth and last entry, giving 15 list entries in total, the same count
// that ConsumeTextSegment accepts without error.
flattenedOutput.Add(GetER7TextForSegmentPart(PayRateperUnit, options));

            // The separator char is turned into a string for String.Join. For example, with '|'
            // the entries "GP2", "A", "", "5" and so on join as "GP2|A||5…". Empty fields still
            // leave their separators, so the positions are kept.
            return String.Join(options.FieldSep.ToString(), flattenedOutput.ToArray());
        }
    }
}
