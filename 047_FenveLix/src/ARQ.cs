/*
 * Models one HL7 version 2 ARQ (appointment request) segment as a data-contract object with one
 * property per field, and converts it to and from its ER7 delimited text form. Attributes on each
 * property record, for each HL7 version, the field's position, whether it repeats, whether it is
 * required and its datatype name, along with a display label and order. ConsumeTextSegment splits
 * a raw segment line on the field separator and assigns fields 1 through 25 by position. GetER7
 * writes the same 25 fields back, in the same order, behind the segment ID. Both methods rely on
 * the property-to-position mapping staying in step, and neither of them touches the twenty
 * AdditionalValue strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow;

namespace FenveLix
{
    /// <summary>
    /// Marked as a data contract, so DataContractSerializer includes only members that carry
    /// DataMember. All 45 properties in this class carry it: the 25 standard fields and the 20
    /// AdditionalValue strings.
    /// </summary>
    [DataContract]
    public class ARQ : AbstractSegment
    {
        /// <summary>
        /// Field 1 is an EI identifier, marked required and non-repeating in every listed version
        /// from 2.3 through 2.8.1. Field 19 is the only other field required in all of them.
        /// ConsumeTextSegment reads this field from split index 1, because index 0 holds the
        /// segment ID.
        /// </summary>
        [DataMember] [PropertyClassification("1 Placer Appointment ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI PlacerAppointmentID { get; set; }

        /// <summary>
        /// Field 2 uses the same EI type as field 1, but it is optional in every version. The
        /// parent appointment IDs in fields 22 and 23 use this type as well.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [PropertyClassification("2 Filler Appointment ID", 2)]
        public EI FillerAppointmentID { get; set; }

        /// <summary>
        /// Field 3 is NM in every version. It is parsed at position 3 and written as the fourth ER7
        /// entry, directly after the segment ID and the two appointment IDs.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "NM")]
        [PropertyClassification("3 Occurrence Number", 3)]
        public NM OccurrenceNumber { get; set; }

        /// <summary>
        /// Field 4 changes datatype across versions: it is EI up to 2.7 and EIP from 2.8 on. The
        /// property uses the newer EIP type, and ConsumeTextSegment always requests EIP, so text
        /// from a message of any version is parsed into EIP and written back from it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        [PropertyClassification("4 Placer Group Number", 4)]
        public EIP PlacerGroupNumber { get; set; }

        /// <summary>
        /// Field 5 is listed as CE through 2.5.1 and as CWE from 2.6 on. The property is typed CWE,
        /// and the parse call always requests CWE, whatever version the message declares.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("5 Schedule ID", 5)]
        public CWE ScheduleID { get; set; }

        /// <summary>
        /// Field 6 has the same version split as field 5, CE up to 2.5.1 and CWE afterwards, and it
        /// is likewise held and parsed as CWE for every version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("6 Request Event Reason", 6)]
        public CWE RequestEventReason { get; set; }

        /// <summary>
        /// Field 7 lists three datatype names over time: CE_0276 for 2.3 through 2.4, plain CE for
        /// 2.5 and 2.5.1, and CWE from 2.6. The property and its parse call use CWE for all of
        /// them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0276")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("7 Appointment Reason", 7)]
        [Appointmentreasoncodes]
        public CWE AppointmentReason { get; set; }

        /// <summary>
        /// Field 8 follows the same three-step pattern as field 7, with CE_0277 for the early
        /// versions. The property and its parse call use CWE for all of them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE_0277")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("8 Appointment Type", 8)]
        [AppointmentTypeCodes]
        public CWE AppointmentType { get; set; }

        /// <summary>
        /// Field 9 holds the duration amount as NM, and its unit is carried separately in field 10.
        /// The two are therefore read and written as adjacent entries 9 and 10, and a change to one
        /// usually needs a matching look at the other.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [PropertyClassification("9 Appointment Duration", 9)]
        public NM AppointmentDuration { get; set; }

        /// <summary>
        /// Field 10 is CE through 2.5.1 and CNE from 2.6 on. The property is typed CNE, which is
        /// used for parsing regardless of the message version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [PropertyClassification("10 Appointment Duration Units", 10)]
        public CNE AppointmentDurationUnits { get; set; }

        /// <summary>
        /// Field 11 is marked repeatable in every version, so it is held as a DR array. It goes
        /// through the generic array parse helper and the array ER7 helper rather than the
        /// single-value pair used for non-repeating fields.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "DR")]
        [PropertyClassification("11 Requested Start Date/Time Range", 11)]
        public DR[] RequestedStartDateTimeRange { get; set; }

        /// <summary>
        /// Field 12 is plain ST text held as a string. Unlike the typed fields, GetER7 adds it to
        /// the field list as it is, without a helper. A null value becomes an empty field, because
        /// string.Join treats null elements as empty strings.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [PropertyClassification("12 Priority", 12)]
        public string Priority { get; set; }

        /// <summary>
        /// Field 13 is a single RI value in every listed version, optional throughout, and it goes
        /// through the single-value helpers in both directions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "RI")]
        [PropertyClassification("13 Repeating Interval", 13)]
        public RI RepeatingInterval { get; set; }

        /// <summary>
        /// Field 14 is ST text held as a string, like field 12. It is parsed with typeof(string)
        /// and emitted raw by GetER7, where null again yields an empty slot.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ST")]
        [PropertyClassification("14 Repeating Interval Duration", 14)]
        public string RepeatingIntervalDuration { get; set; }

        /// <summary>
        /// Field 15 is a single, optional XCN in 2.3 but is repeating and required from 2.3.1 on.
        /// The property follows the later rule as an XCN array, and it is parsed with the array
        /// helper whatever the message version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "XCN")]
        [PropertyClassification("15 Placer Contact Person", 15)]
        public XCN[] PlacerContactPerson { get; set; }

        /// <summary>
        /// Field 16 does not repeat in 2.3 but repeats from 2.3.1. It is held as an XTN array and
        /// handled with the array helpers in both directions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XTN")]
        [PropertyClassification("16 Placer Contact Phone Number", 16)]
        public XTN[] PlacerContactPhoneNumber { get; set; }

        /// <summary>
        /// Field 17 has the same pattern as field 16: it is single in 2.3 and repeating afterwards.
        /// It is held as an XAD array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [PropertyClassification("17 Placer Contact Address", 17)]
        public XAD[] PlacerContactAddress { get; set; }

        /// <summary>
        /// Field 18 is a single PL value in every version and is never repeating or required, so it
        /// uses the single-value parse and ER7 helpers.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "PL")]
        [PropertyClassification("18 Placer Contact Location", 18)]
        public PL PlacerContactLocation { get; set; }

        /// <summary>
        /// Field 19 is required in every listed version, including 2.3, where it does not repeat.
        /// From 2.3.1 on it repeats, which is why it is an XCN array, the same type as field 15.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.True, "XCN")]
        [PropertyClassification("19 Entered By Person", 19)]
        public XCN[] EnteredByPerson { get; set; }

        /// <summary>
        /// Field 20 is XTN and is marked repeating in every version, 2.3 included, unlike field 16.
        /// It is held as an array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "XTN")]
        [PropertyClassification("20 Entered By Phone Number", 20)]
        public XTN[] EnteredByPhoneNumber { get; set; }

        /// <summary>
        /// Field 21 is a single PL, like field 18, optional and non-repeating in all listed
        /// versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "PL")]
        [PropertyClassification("21 Entered By Location", 21)]
        public PL EnteredByLocation { get; set; }

        /// <summary>
        /// Field 22 is a single EI, the same type as fields 1 and 2, optional in every version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "EI")]
        [PropertyClassification("22 Parent Placer Appointment ID", 22)]
        public EI ParentPlacerAppointmentID { get; set; }

        /// <summary>
        /// Field 23 is a single EI that pairs with field 22, optional and non-repeating throughout.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "EI")]
        [PropertyClassification("23 Parent Filler Appointment ID", 23)]
        public EI ParentFillerAppointmentID { get; set; }

        /// <summary>
        /// Fields 24 and 25 have no 2.3 or 2.3.1 attributes: they first appear in 2.4 and repeat in
        /// every version that lists them. ConsumeTextSegment still requests position 24 whatever
        /// the message version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "EI")]
        [PropertyClassification("24 Placer Order Number", 24)]
        public EI[] PlacerOrderNumber { get; set; }

        /// <summary>
        /// Field 25 is the last standard field. A split result of 26 pieces, the segment ID plus 25
        /// fields, is therefore the largest that ConsumeTextSegment accepts without setting its
        /// lost-data message.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "EI")]
        [PropertyClassification("25 Filler Order Number", 25)]
        public EI[] FillerOrderNumber { get; set; }

        /// <summary>
        /// The twenty AdditionalValue properties are strings with classification orders 26 to 45,
        /// continuing after the 25 standard fields. Their HL7Field attributes all give position 1
        /// and no datatype name, and they list versions only up to 2.7, with no 2.8 or 2.8.1
        /// entries. ConsumeTextSegment and GetER7 below neither read nor write them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue1", 26)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue2", 27)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue3", 28)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue4", 29)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue5", 30)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue6", 31)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue7", 32)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue8", 33)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue9", 34)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue10", 35)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue11", 36)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue12", 37)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue13", 38)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue14", 39)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue15", 40)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue16", 41)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue17", 42)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue18", 43)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue19", 44)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20 closes the set at classification order 45. Like the other nineteen, it
        /// is a DataMember and is therefore part of the data contract, but it has no slot in the
        /// ER7 field list built by GetER7.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue20", 45)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Parses one ARQ line into the properties. With a pipe separator, "ARQ|A1|F2" splits into
        /// ["ARQ","A1","F2"]: field 1 is parsed from "A1" and field 2 from "F2". Every standard
        /// property is then assigned from its own position, including positions the line does not
        /// reach, so each call overwrites all 25 standard properties.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is applied here. Each piece still holds its inner
            // delimiters and is passed, together with options, to the per-field helpers below.
            string[] splitData = segmentTextData.Split(options.FieldSep);
            // A split result longer than 26 pieces sets the lost-data message. For example, a line
            // with 27 fields after the ID splits into 28 pieces. Pieces at index 26 and beyond are
            // never read, and parsing of fields 1 to 25 carries on in either case.
            if (splitData == null || splitData.Length == 0)
            {
                // parserErrors is assigned a new one-element array rather than added to, so this
                // message replaces whatever it held before.
                parserErrors = new string[] { "ARQ segment data missing." };
            }
            else if(splitData.Length > 26)
                parserErrors = new string[] { "Data is being LOST: ARQ has too much data." };
            // Each call pairs a fixed index with a matching "ARQ.n" label and requested type. For
            // any non-null result, a mismatch between the cast and the type passed would make the
            // cast throw at run time.
            PlacerAppointmentID = (EI) ParseTextAtPositionIntoData(splitData, 1, options, typeof (EI), "ARQ.1");
            FillerAppointmentID = (EI) ParseTextAtPositionIntoData(splitData, 2, options, typeof (EI), "ARQ.2");
            // NM is requested for field 3 and again for field 9 below, matching the NM datatype
            // that their attributes give in every version.
            OccurrenceNumber = (NM) ParseTextAtPositionIntoData(splitData, 3, options, typeof (NM), "ARQ.3");
            // EIP is requested even though versions before 2.8 list EI for this field, because the
            // property itself is typed EIP.
            PlacerGroupNumber = (EIP) ParseTextAtPositionIntoData(splitData, 4, options, typeof (EIP), "ARQ.4");
            // Fields 5 through 8 all request CWE, although the attributes list CE, or a numbered
            // CE variant, for the earlier versions.
            ScheduleID = (CWE) ParseTextAtPositionIntoData(splitData, 5, options, typeof (CWE), "ARQ.5");
            RequestEventReason = (CWE) ParseTextAtPositionIntoData(splitData, 6, options, typeof (CWE), "ARQ.6");
            AppointmentReason = (CWE) ParseTextAtPositionIntoData(splitData, 7, options, typeof (CWE), "ARQ.7");
            AppointmentType = (CWE) ParseTextAtPositionIntoData(splitData, 8, options, typeof (CWE), "ARQ.8");
            AppointmentDuration = (NM) ParseTextAtPositionIntoData(splitData, 9, options, typeof (NM), "ARQ.9");
            // CNE is requested for field 10 in every version, matching the property type rather
            // than the CE named for versions up to 2.5.1.
            AppointmentDurationUnits = (CNE) ParseTextAtPositionIntoData(splitData, 10, options, typeof (CNE), "ARQ.10");
            // Repeating fields use the generic array helper. It takes the element type as a type
            // argument, so no typeof argument or cast is needed.
            RequestedStartDateTimeRange = ParseTextAtPositionIntoDataArray<DR>(splitData, 11, options, "ARQ.11");
            // Priority is requested as a plain string and cast back, so the field text reaches the
            // property without conversion into a structured type.
            Priority = (string) ParseTextAtPositionIntoData(splitData, 12, options, typeof (string), "ARQ.12");
            RepeatingInterval = (RI) ParseTextAtPositionIntoData(splitData, 13, options, typeof (RI), "ARQ.13");
            // Field 14 uses the same string path as field 12, keeping the duration text unparsed.
            RepeatingIntervalDuration = (string) ParseTextAtPositionIntoData(splitData, 14, options, typeof (string), "ARQ.14");
            // Fields 15, 16, 17, 19 and 20 all use the array helper, including for 2.3 messages,
            // where the attributes mark fields 15 to 17 and 19 as non-repeating.
            PlacerContactPerson = ParseTextAtPositionIntoDataArray<XCN>(splitData, 15, options, "ARQ.15");
            PlacerContactPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(splitData, 16, options, "ARQ.16");
            PlacerContactAddress = ParseTextAtPositionIntoDataArray<XAD>(splitData, 17, options, "ARQ.17");
            PlacerContactLocation = (PL) ParseTextAtPositionIntoData(splitData, 18, options, typeof (PL), "ARQ.18");
            EnteredByPerson = ParseTextAtPositionIntoDataArray<XCN>(splitData, 19, options, "ARQ.19");
            EnteredByPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(splitData, 20, options, "ARQ.20");
            EnteredByLocation = (PL) ParseTextAtPositionIntoData(splitData, 21, options, typeof (PL), "ARQ.21");
            // The two parent IDs come back as single EI values, in contrast to the order numbers
            // in fields 24 and 25, which are arrays.
            ParentPlacerAppointmentID = (EI)ParseTextAtPositionIntoData(splitData, 22, options, typeof(EI), "ARQ.22");
            ParentFillerAppointmentID = (EI)ParseTextAtPositionIntoData(splitData, 23, options, typeof(EI), "ARQ.23");
            // Fields 24 and 25 are read at every message version, even though the attributes list
            // them only from 2.4.
            PlacerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(splitData, 24, options, "ARQ.24");
            FillerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(splitData, 25, options, "ARQ.25");

        }

        /// <summary>
        /// Rebuilds the segment text as the segment ID followed by one entry per standard field in
        /// position order, joined with options.FieldSep. With 26 entries, string.Join inserts
        /// exactly 25 separators, so every field has a slot even when values are empty. Provided no
        /// entry contains the separator itself, splitting the result again in ConsumeTextSegment
        /// gives back 26 pieces, within its limit.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Entries are collected in a list and joined once at the end, so each field's position
            // comes from the order of the Add calls.
            List<string> fields = new List<string>();
            // The ID takes slot 0, which is why each field n below lands in slot n, matching the
            // split indexes that ConsumeTextSegment reads.
            fields.Add("ARQ"); // Segment ID
            // Entries must be added in field order. Inserting or removing one shifts every later
            // field into the wrong position in the output.
            fields.Add(GetER7TextForSegmentPart(PlacerAppointmentID, options));
            fields.Add(GetER7TextForSegmentPart(FillerAppointmentID, options));
            fields.Add(GetER7TextForSegmentPart(OccurrenceNumber, options));
            fields.Add(GetER7TextForSegmentPart(PlacerGroupNumber, options));
            fields.Add(GetER7TextForSegmentPart(ScheduleID, options));
            // Fields 5 through 8 are written from their CWE values through the single-value
            // helper, matching how they were parsed.
            fields.Add(GetER7TextForSegmentPart(RequestEventReason, options));
            fields.Add(GetER7TextForSegmentPart(AppointmentReason, options));
            fields.Add(GetER7TextForSegmentPart(AppointmentType, options));
            fields.Add(GetER7TextForSegmentPart(AppointmentDuration, options));
            fields.Add(GetER7TextForSegmentPart(AppointmentDurationUnits, options));
            // Repeating fields go through the array helper, which turns the whole array into a
            // single field entry for this slot.
            fields.Add(GetER7TextForSegmentArrayPart(RequestedStartDateTimeRange, options));
            // Priority is added raw. string.Join writes a null here as an empty field, which keeps
            // the following fields in place.
            fields.Add(Priority);
            fields.Add(GetER7TextForSegmentPart(RepeatingInterval, options));
            // Field 14 is also added raw, with the same null-to-empty behavior as Priority.
            fields.Add(RepeatingIntervalDuration);
            // Fields 15, 16 and 17 are written as arrays in the same order as they were parsed.
            fields.Add(GetER7TextForSegmentArrayPart(PlacerContactPerson, options));
            fields.Add(GetER7TextForSegmentArrayPart(PlacerContactPhoneNumber, options));
            fields.Add(GetER7TextForSegmentArrayPart(PlacerContactAddress, options));
            fields.Add(GetER7TextForSegmentPart(PlacerContactLocation, options));
            fields.Add(GetER7TextForSegmentArrayPart(EnteredByPerson, options));
            fields.Add(GetER7TextForSegmentArrayPart(EnteredByPhoneNumber, options));
            // EnteredByLocation stays a single-value entry between the two arrays that precede it
            // and the two parent IDs that follow.
            fields.Add(GetER7TextForSegmentPart(EnteredByLocation, options));
            fields.Add(GetER7TextForSegmentPart(ParentPlacerAppointmentID, options));
            fields.Add(GetER7TextForSegmentPart(ParentFillerAppointmentID, options));
            // The last two entries are the repeating order-number arrays, which bring the list to
            // 26 entries, matching the limit in ConsumeTextSegment.
            fields.Add(GetER7TextForSegmentArrayPart(PlacerOrderNumber, options));
            fields.Add(GetER7TextForSegmentArrayPart(FillerOrderNumber, options));

            // FieldSep is converted to a string for string.Join, and the array holds the segment
            // ID plus the 25 field texts, giving 25 separators in the result.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
