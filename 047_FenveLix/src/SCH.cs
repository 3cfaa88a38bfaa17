/*
 * Holds one SCH segment of an HL7 v2 message as typed properties, and turns it into delimited text
 * and back. ConsumeTextSegment splits the segment's text on the configured field separator and
 * fills the properties for positions 1 through 27. GetER7 writes those same 27 properties back, in
 * the same order, behind the literal segment name, so the two methods must keep the same mapping
 * from position to property. On each property, the HL7Field attributes record, per version, the
 * field position, whether it repeats, whether it is required and that version's type name.
 * DataContract and DataMember expose every property to data-contract serialization.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Marked [DataContract], so only members tagged [DataMember] take part in data-contract
    /// serialization; here that is every property. The two overrides at the end plug this segment
    /// into AbstractSegment's per-field parse and text helpers, which do the conversion for each
    /// data type.
    /// </summary>
    [DataContract]
    public class SCH : AbstractSegment
    {

        /// <summary>
        /// Position 1. It is flagged required only under v23; v231 and later mark it optional. Each
        /// HL7Field attribute describes one version, and this field lists all nine from v23 to v281
        /// with the EI type name throughout. The PropertyClassification order of 1 matches the
        /// position number, as it does for every numbered field up to 27.
        /// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("1 Placer Appointment ID", 1)]
        public EI PlacerAppointmentID { get; set; }

        /// <summary>
        /// Position 2. It is optional and single-valued in every listed version and typed EI
        /// throughout. ConsumeTextSegment reads it from fields[2], and GetER7 writes it as the
        /// third list entry, after the segment name and position 1.
        /// </summary>
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("2 Filler Appointment ID", 2)]
        public EI FillerAppointmentID { get; set; }

        /// <summary>
        /// Position 3, typed NM and optional in all nine listed versions. It is stored as one NM
        /// object rather than an array, because no version marks it as repeating.
        /// </summary>
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [DataMember]
        [PropertyClassification("3 Occurrence Number", 3)]
        public NM OccurrenceNumber { get; set; }

        /// <summary>
        /// Position 4. The attributes give EI for v23 through v27 and EIP only for v28 and v281,
        /// yet the property is always EIP and ConsumeTextSegment always parses it with typeof(EIP).
        /// Text from every version is therefore read into the EIP shape; the per-version type name
        /// exists only in the attribute.
        /// </summary>
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        [DataMember]
        [PropertyClassification("4 Placer Group Number", 4)]
        public EIP PlacerGroupNumber { get; set; }

        /// <summary>
        /// Position 5. The attribute type name is CE up to v251 and CWE from v26 onward, while the
        /// property and its parse call use CWE for every version. Positions 6, 7, 8 and 25 follow
        /// the same CE-then-CWE split, so all five are stored as CWE whatever version the message
        /// claims.
        /// </summary>
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [DataMember]
        [PropertyClassification("5 Schedule ID", 5)]
        public CWE ScheduleID { get; set; }

        /// <summary>
        /// Position 6. Together with positions 16 and 20, it is one of three fields flagged
        /// required in all nine listed versions. The flag is only metadata on the property:
        /// ConsumeTextSegment makes no required-field check of its own and parses this position
        /// like any optional one.
        /// </summary>
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [DataMember]
        [PropertyClassification("6 Event Reason", 6)]
        public CWE EventReason { get; set; }

        /// <summary>
        /// Position 7. The attribute names the suffixed type CE_0276 for v23 through v24, plain CE
        /// for v25 and v251, and CWE afterwards. The extra Appointmentreasoncodes attribute sits
        /// alongside the HL7Field set; only positions 7, 8 and 25 in this class carry such a codes
        /// attribute, and they are also the only ones with suffixed type names.
        /// </summary>
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [Appointmentreasoncodes]
        [DataMember]
        [PropertyClassification("7 Appointment Reason", 7)]
        public CWE AppointmentReason { get; set; }

        /// <summary>
        /// Position 8, laid out like position 7: CE_0277 through v24, CE for v25 and v251, and CWE
        /// afterwards, with the AppointmentTypeCodes attribute attached. It is parsed as CWE
        /// regardless of the message version.
        /// </summary>
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [AppointmentTypeCodes]
        [DataMember]
        [PropertyClassification("8 Appointment Type", 8)]
        public CWE AppointmentType { get; set; }

        /// <summary>
        /// Position 9, typed NM and optional in every listed version. It is parsed from fields[9]
        /// and written as the tenth entry of the GetER7 list.
        /// </summary>
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [DataMember]
        [PropertyClassification("9 Appointment Duration", 9)]
        public NM AppointmentDuration { get; set; }

        /// <summary>
        /// Position 10. The attribute names CE up to v251 and CNE from v26. The property is CNE, so
        /// text from older versions is also parsed into CNE through typeof(CNE).
        /// </summary>
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [DataMember]
        [PropertyClassification("10 Appointment Duration Units", 10)]
        public CNE AppointmentDurationUnits { get; set; }

        /// <summary>
        /// Position 11, a repeating field held as a TQ array. It has attributes only for v23
        /// through v26: required for v23 and v24, optional for v25 to v26. v27, v28 and v281 have
        /// no HL7Field entry for it, yet ConsumeTextSegment and GetER7 read and write it the same
        /// way for any input.
        /// </summary>
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.True, "TQ")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.True, "TQ")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.True, "TQ")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "TQ")]
        [DataMember]
        [PropertyClassification("11 Appointment Timing Quantity", 11)]
        public TQ[] AppointmentTimingQuantity { get; set; }

        /// <summary>
        /// Position 12. It is marked non-repeating for v23 and repeating from v231, but the
        /// property is an XCN array in every case and is parsed with
        /// ParseTextAtPositionIntoDataArray, so a v23 value also lands in an array. Positions 14,
        /// 16, 18 and 20 follow the same pattern: single under v23, repeating afterwards.
        /// </summary>
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [DataMember]
        [PropertyClassification("12 Placer Contact Person", 12)]
        public XCN[] PlacerContactPerson { get; set; }

        /// <summary>
        /// Position 13, a single XTN in every version. Position 21 differs: it repeats in all
        /// versions and is therefore declared as an XTN array and parsed with the array helper.
        /// </summary>
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "XTN")]
        [DataMember]
        [PropertyClassification("13 Placer Contact Phone Number", 13)]
        public XTN PlacerContactPhoneNumber { get; set; }

        /// <summary>
        /// Position 14, an XAD array. It is written through GetER7TextForSegmentArrayPart, so the
        /// whole array takes up exactly one entry in the GetER7 list and the positions after it
        /// stay aligned.
        /// </summary>
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        [DataMember]
        [PropertyClassification("14 Placer Contact Address", 14)]
        public XAD[] PlacerContactAddress { get; set; }

        /// <summary>
        /// Position 15, a single PL, optional in every listed version and never marked repeating.
        /// </summary>
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PL")]
        [DataMember]
        [PropertyClassification("15 Placer Contact Location", 15)]
        public PL PlacerContactLocation { get; set; }

        /// <summary>
        /// Position 16, required in all nine versions and repeating from v231, so it is stored as
        /// an XCN array even when a v23 message carries one value.
        /// </summary>
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.True, "XCN")]
        [DataMember]
        [PropertyClassification("16 Filler Contact Person", 16)]
        public XCN[] FillerContactPerson { get; set; }

        /// <summary>
        /// Position 17, a single XTN read from fields[17]; it mirrors position 13 for the other
        /// contact.
        /// </summary>
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [DataMember]
        [PropertyClassification("17 Filler Contact Phone Number", 17)]
        public XTN FillerContactPhoneNumber { get; set; }

        /// <summary>
        /// Position 18, an XAD array with the same single-under-v23, repeating-afterwards flags as
        /// position 14.
        /// </summary>
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "XAD")]
        [DataMember]
        [PropertyClassification("18 Filler Contact Address", 18)]
        public XAD[] FillerContactAddress { get; set; }

        /// <summary>
        /// Position 19, a single PL optional in every version; it mirrors position 15.
        /// </summary>
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "PL")]
        [DataMember]
        [PropertyClassification("19 Filler Contact Location", 19)]
        public PL FillerContactLocation { get; set; }

        /// <summary>
        /// Position 20, required in every listed version, single under v23 and repeating
        /// afterwards; it is held as an XCN array.
        /// </summary>
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.True, "XCN")]
        [DataMember]
        [PropertyClassification("20 Entered By Person", 20)]
        public XCN[] EnteredByPerson { get; set; }

        /// <summary>
        /// Position 21, marked repeating in all nine versions. It is the only phone-number field
        /// here declared as an array and parsed with the array helper.
        /// </summary>
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [DataMember]
        [PropertyClassification("21 Entered By Phone Number", 21)]
        public XTN[] EnteredByPhoneNumber { get; set; }

        /// <summary>
        /// Position 22, a single PL, optional throughout.
        /// </summary>
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "PL")]
        [DataMember]
        [PropertyClassification("22 Entered By Location", 22)]
        public PL EnteredByLocation { get; set; }

        /// <summary>
        /// Position 23, a single EI, optional throughout, with the same type name in every version.
        /// </summary>
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("23 Parent Placer Appointment ID", 23)]
        public EI ParentPlacerAppointmentID { get; set; }

        /// <summary>
        /// Position 24, a single EI, optional throughout; it mirrors position 23.
        /// </summary>
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("24 Parent Filler Appointment ID", 24)]
        public EI ParentFillerAppointmentID { get; set; }

        /// <summary>
        /// Position 25. It carries CE_0278 through v24, CE for v25 and v251 and CWE afterwards,
        /// plus the Fillerstatuscodes attribute. It is the last single-valued field before the two
        /// repeating order-number fields.
        /// </summary>
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [Fillerstatuscodes]
        [DataMember]
        [PropertyClassification("25 Filler Status Code", 25)]
        public CWE FillerStatusCode { get; set; }

        /// <summary>
        /// Position 26, declared only from v24 onward, repeating and optional. ConsumeTextSegment
        /// still reads fields[26] for any input, so text that reaches position 26 fills this
        /// property whatever its version.
        /// </summary>
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("26 Placer Order Number", 26)]
        public EI[] PlacerOrderNumber { get; set; }

        /// <summary>
        /// Position 27, the highest position parsed or written. It sets the limit of 28 split
        /// elements that ConsumeTextSegment checks: the segment name plus 27 fields.
        /// </summary>
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "EI")]
        [DataMember]
        [PropertyClassification("27 Filler Order Number", 27)]
        public EI[] FillerOrderNumber { get; set; }

        /// <summary>
        /// A plain string property outside the numbered SCH fields. Its HL7Field attributes give
        /// position 1, no type name, and cover only v23 through v27. Its PropertyClassification
        /// order of 28 continues the 1 to 27 sequence of the numbered fields. AdditionalValue2
        /// through AdditionalValue20 repeat this layout with orders 29 to 47.
        /// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue1", 28)]
        public string AdditionalValue1 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue2", 29)]
        public string AdditionalValue2 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue3", 30)]
        public string AdditionalValue3 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue4", 31)]
        public string AdditionalValue4 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue5", 32)]
        public string AdditionalValue5 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue6", 33)]
        public string AdditionalValue6 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue7", 34)]
        public string AdditionalValue7 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue8", 35)]
        public string AdditionalValue8 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue9", 36)]
        public string AdditionalValue9 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue10", 37)]
        public string AdditionalValue10 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue11", 38)]
        public string AdditionalValue11 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue12", 39)]
        public string AdditionalValue12 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue13", 40)]
        public string AdditionalValue13 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue14", 41)]
        public string AdditionalValue14 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue15", 42)]
        public string AdditionalValue15 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue16", 43)]
        public string AdditionalValue16 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue17", 44)]
        public string AdditionalValue17 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue18", 45)]
        public string AdditionalValue18 { get; set; }

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue19", 46)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// The last of the twenty string properties; its order of 47 is the highest
        /// PropertyClassification order in the class.
        /// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember]
        [PropertyClassification("AdditionalValue20", 47)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every numbered field from the raw text of one segment. Each position number
        /// doubles as the index into the split array, because index 0 holds the text before the
        /// first separator, which is the segment name. For 'SCH|A1|B2' split on '|', fields is
        /// ['SCH','A1','B2'], so fields[1]='A1' goes to PlacerAppointmentID and fields[2]='B2' goes
        /// to FillerAppointmentID. All 27 properties are assigned unconditionally, so calling this
        /// on a reused instance replaces every earlier value.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is split on here. Any other delimiters stay inside each
            // field's text, and options is passed on to every helper for the per-type parsing.
            var fields = segmentTextData.Split(options.FieldSep);
            // The length check records an error but does not stop the method; parsing continues
            // after either branch. 28 is the segment name plus positions 1 to 27. With 30
            // elements, for example, fields[28] and fields[29] are never read and their text is
            // not stored, which is why the message warns about lost data. Each branch assigns a
            // fresh one-element array, so any earlier content of parserErrors is replaced rather
            // than added to.
            if (fields == null || fields.Length == 0)
                this.parserErrors = new[] {"SCH segment data missing."};
            else if (fields.Length > 28)
                this.parserErrors = new[] {"Data is being LOST: SCH has too much data."};

            // Single-valued positions go through ParseTextAtPositionIntoData, which takes the
            // target type as a Type argument and returns a value that must be cast. The last
            // argument labels the field in segment.position form, here SCH.1.
            PlacerAppointmentID = (EI)ParseTextAtPositionIntoData(fields, 1, options, typeof(EI), "SCH.1");
            FillerAppointmentID = (EI)ParseTextAtPositionIntoData(fields, 2, options, typeof(EI), "SCH.2");
            // The cast passes null through unchanged, so a null result leaves the property null. A
            // non-null result of any type other than NM would throw InvalidCastException here.
            OccurrenceNumber = (NM)ParseTextAtPositionIntoData(fields, 3, options, typeof(NM), "SCH.3");
            PlacerGroupNumber = (EIP)ParseTextAtPositionIntoData(fields, 4, options, typeof(EIP), "SCH.4");
            ScheduleID = (CWE)ParseTextAtPositionIntoData(fields, 5, options, typeof(CWE), "SCH.5");
            EventReason = (CWE)ParseTextAtPositionIntoData(fields, 6, options, typeof(CWE), "SCH.6");
            AppointmentReason = (CWE)ParseTextAtPositionIntoData(fields, 7, options, typeof(CWE), "SCH.7");
            AppointmentType = (CWE)ParseTextAtPositionIntoData(fields, 8, options, typeof(CWE), "SCH.8");
            AppointmentDuration = (NM)ParseTextAtPositionIntoData(fields, 9, options, typeof(NM), "SCH.9");
            AppointmentDurationUnits = (CNE)ParseTextAtPositionIntoData(fields, 10, options, typeof(CNE), "SCH.10");
            // Repeating positions use the generic ParseTextAtPositionIntoDataArray<T>, whose
            // result is assigned to the array property without a cast. The type argument must
            // match the property's element type, here TQ for position 11.
            AppointmentTimingQuantity = ParseTextAtPositionIntoDataArray<TQ>(fields, 11, options, "SCH.11");
            PlacerContactPerson = ParseTextAtPositionIntoDataArray<XCN>(fields, 12, options, "SCH.12");
            // Position 13 goes back to the single-value helper and cast, because its property is
            // one XTN rather than an array.
            PlacerContactPhoneNumber = (XTN)ParseTextAtPositionIntoData(fields, 13, options, typeof(XTN), "SCH.13");
            PlacerContactAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 14, options, "SCH.14");
            PlacerContactLocation = (PL)ParseTextAtPositionIntoData(fields, 15, options, typeof(PL), "SCH.15");
            FillerContactPerson = ParseTextAtPositionIntoDataArray<XCN>(fields, 16, options, "SCH.16");
            FillerContactPhoneNumber = (XTN)ParseTextAtPositionIntoData(fields, 17, options, typeof(XTN), "SCH.17");
            FillerContactAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 18, options, "SCH.18");
            FillerContactLocation = (PL)ParseTextAtPositionIntoData(fields, 19, options, typeof(PL), "SCH.19");
            EnteredByPerson = ParseTextAtPositionIntoDataArray<XCN>(fields, 20, options, "SCH.20");
            // Position 21 uses the array helper with XTN, unlike positions 13 and 17, matching its
            // declaration as an XTN array.
            EnteredByPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(fields, 21, options, "SCH.21");
            EnteredByLocation = (PL)ParseTextAtPositionIntoData(fields, 22, options, typeof(PL), "SCH.22");
            ParentPlacerAppointmentID = (EI)ParseTextAtPositionIntoData(fields, 23, options, typeof(EI), "SCH.23");
            ParentFillerAppointmentID = (EI)ParseTextAtPositionIntoData(fields, 24, options, typeof(EI), "SCH.24");
            FillerStatusCode = (CWE)ParseTextAtPositionIntoData(fields, 25, options, typeof(CWE), "SCH.25");
            // The index arguments must stay 1 through 27, with no gaps or repeats, and follow the
            // same order as GetER7. Changing one side without the other moves data into the wrong
            // property on a round trip.
            PlacerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(fields, 26, options, "SCH.26");
            FillerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(fields, 27, options, "SCH.27");
        }

        /// <summary>
        /// Rebuilds the segment text from the current property values. Entries are added in
        /// position order so that, after string.Join, each property sits behind as many separators
        /// as its position number. The list always ends up with 28 entries, so the join inserts
        /// exactly 27 separators between them, and string.Join turns any null entry into empty
        /// text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per position, with index 0 for the segment name, so each list
            // index equals the field number it holds.
            var results = new List<string>();

            // The literal segment name is written at index 0, mirroring fields[0], which
            // ConsumeTextSegment skips. The name is not taken from any parsed input.
            results.Add("SCH");
            // Single-valued properties use GetER7TextForSegmentPart and array properties use
            // GetER7TextForSegmentArrayPart. Each call adds exactly one entry, which keeps every
            // later position in its slot.
            results.Add(GetER7TextForSegmentPart(PlacerAppointmentID, options));
            results.Add(GetER7TextForSegmentPart(FillerAppointmentID, options));
            results.Add(GetER7TextForSegmentPart(OccurrenceNumber, options));
            results.Add(GetER7TextForSegmentPart(PlacerGroupNumber, options));
            results.Add(GetER7TextForSegmentPart(ScheduleID, options));
            results.Add(GetER7TextForSegmentPart(EventReason, options));
            results.Add(GetER7TextForSegmentPart(AppointmentReason, options));
            results.Add(GetER7TextForSegmentPart(AppointmentType, options));
            results.Add(GetER7TextForSegmentPart(AppointmentDuration, options));
            results.Add(GetER7TextForSegmentPart(AppointmentDurationUnits, options));
            // Position 11 is the first array-valued field written. Its whole TQ array becomes one
            // list entry, the same slot that ConsumeTextSegment reads back with the array helper.
            results.Add(GetER7TextForSegmentArrayPart(AppointmentTimingQuantity, options));
            results.Add(GetER7TextForSegmentArrayPart(PlacerContactPerson, options));
            results.Add(GetER7TextForSegmentPart(PlacerContactPhoneNumber, options));
            results.Add(GetER7TextForSegmentArrayPart(PlacerContactAddress, options));
            results.Add(GetER7TextForSegmentPart(PlacerContactLocation, options));
            results.Add(GetER7TextForSegmentArrayPart(FillerContactPerson, options));
            results.Add(GetER7TextForSegmentPart(FillerContactPhoneNumber, options));
            results.Add(GetER7TextForSegmentArrayPart(FillerContactAddress, options));
            results.Add(GetER7TextForSegmentPart(FillerContactLocation, options));
            results.Add(GetER7TextForSegmentArrayPart(EnteredByPerson, options));
            results.Add(GetER7TextForSegmentArrayPart(EnteredByPhoneNumber, options));
            results.Add(GetER7TextForSegmentPart(EnteredByLocation, options));
            results.Add(GetER7TextForSegmentPart(ParentPlacerAppointmentID, options));
            results.Add(GetER7TextForSegmentPart(ParentFillerAppointmentID, options));
            results.Add(GetER7TextForSegmentPart(FillerStatusCode, options));
            results.Add(GetER7TextForSegmentArrayPart(PlacerOrderNumber, options));
            // The final entry is position 27 at list index 27, matching the highest index read in
            // ConsumeTextSegment.
            results.Add(GetER7TextForSegmentArrayPart(FillerOrderNumber, options));

            // Joins with the same separator that ConsumeTextSegment splits on, so splitting this
            // output on options.FieldSep yields 28 elements, provided no entry contains that
            // separator itself. For example, if positions 1 and 2 produce 'A1' and 'B2' and all
            // others produce empty text, the result is 'SCH|A1|B2' followed by 25 more '|'
            // characters. Trailing separators are not trimmed.
            return string.Join(options.FieldSep.ToString(), results.ToArray());
        }
    }
}
