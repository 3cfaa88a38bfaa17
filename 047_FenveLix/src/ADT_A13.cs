/*
 * Converts one ADT_A13 message between segment text and typed properties for each HL7Version value
 * from v23 to v281. ConsumeTextSegments picks the block that matches options.Version and assigns
 * each property from a shared stack of segment lines in a fixed order. It then passes any leftover
 * lines to the Z-segment step and returns the stack. GetER7 works the other way: it writes
 * whichever properties are set, in one fixed order, and joins them with carriage returns. The
 * attributes on each property give its per-version position, repeat and required flags, and a
 * static map built once from this type is exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract means DataContractSerializer includes only members marked DataMember. A new
    /// segment property therefore needs DataMember as well as its HL7Field entries, or it is
    /// dropped when an instance is serialized that way.
    /// </summary>
    [DataContract]
    public class ADT_A13 : AbstractMessage
    {
        /// <summary>
        /// Runs the base constructor first, then stamps the header with message code ADT and
        /// trigger event A13. After that, a new instance already describes itself as this message
        /// type when it is written out.
        /// </summary>
        public ADT_A13()
            : base()
        {
            // If the base constructor left MSH null, no type is set here, and a header assigned
            // later keeps whatever MessageType it was given.
            if (MSH != null)
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A13" };
        }

        #region Segment/Property Definitions

        /// <summary>
        /// Required in all nine versions listed. Its position moves from 2 (v23 to v24) to 3 (v25,
        /// v251) to 4 (v26 on), because SFT takes position 2 from v25 and UAC takes 3 from v26.
        /// Editing this segment means editing every matching HL7Field line, not only the
        /// PropertyClassification number.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// Required single segment in every version, always one position after EVN: 3 in v23 to
        /// v24, 4 in v25 and v251, 5 from v26. The parse blocks read it directly after EVN for the
        /// same reason.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional, non-repeating. It stays at position 5 through v251, since v25 shifts EVN and
        /// PID up by one but PD1 already sat at 5, and moves to 6 from v26. Each parse block reads
        /// it straight after PID.
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// Optional repeating segment held as an array. The property is null or empty when none
        /// were read, and GetER7 writes nothing for either case. Positions vary widely: 9 in v23,
        /// 14 in v24, 7 in v25, 9 again from v26. PropertyClassification carries the v23 number, 9.
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// Required single segment in every version. Every parse block reads it directly after the
        /// NK1 array. Its position goes 12, 12, 17, 8, 8, then 10 from v26, so any version-specific
        /// change must target the matching attribute line.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// Optional single segment read right after PV1 in every block. Its positions (14, 14, 19,
        /// 9, 9, then 11) stay two above PV1 in v23/v231/v24 and one above it from v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV2", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        /// <summary>
        /// Optional repeating array read after PV2. Position 18 in v23/v231, 28 in v24, 11 in
        /// v25/v251 and 14 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("DB1", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        /// <summary>
        /// Optional repeating array read after DB1. In each version its position is five above
        /// DB1's in v23 to v24 and one above it from v25 (for example 11 then 12 in v25).
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// Optional repeating array read after OBX. Position 28 in v23/v231, 38 in v24, 13 in
        /// v25/v251 and 16 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// Optional repeating array read after AL1. Its positions (33, 33, 43, 14, 14, 17) again
        /// follow AL1's, five higher in the early versions and one higher from v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Optional single segment, the last standalone segment before the PROCEDURE group in every
        /// parse block. Position 37 in v23/v231, 47 in v24, 15 in v25/v251 and 18 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }

        /// <summary>
        /// A group rather than a single segment, so parsing goes through ProcessGroupArray with
        /// PROCEDURE_ADT_A13 instead of a pop call. The attributes mark it non-repeating for v23
        /// and repeating from v231, although the property is an array in every case. The group name
        /// string is PROCEDURE_ADT_A13 for v23/v231 and PROCEDURE_ADT_A01 from v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A13")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A13")]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        public PROCEDURE_ADT_A13[] PROCEDURE { get; set; }

        /// <summary>
        /// Optional repeating array read between the PROCEDURE and INSURANCE groups. Position 51 in
        /// v23/v231, 61 in v24, 20 in v25/v251 and 23 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }

        /// <summary>
        /// Group array parsed with ProcessGroupArray and INSURANCE_ADT_A13, read straight after
        /// GT1. Like PROCEDURE, it is flagged non-repeating only for v23. Its group name switches
        /// from INSURANCE_ADT_A13 to INSURANCE_ADT_A01 from v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("INSURANCE", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A13")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A13")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        public INSURANCE_ADT_A13[] INSURANCE { get; set; }

        /// <summary>
        /// Optional single segment, the first one read after the INSURANCE group. Its position is
        /// not a steady offset: 66 in v23 but 68 in v231, and 30 in v26/v27 but 32 in v28/v281, so
        /// neighbouring versions cannot be assumed to share a number.
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 66)]
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }

        /// <summary>
        /// Optional single segment read directly after ACC in every block. It keeps a three-step
        /// gap above ACC in every version (66 to 69, 68 to 71, 83 to 86, 27 to 28 is the exception
        /// at one step from v25).
        /// </summary>
        [DataMember]
        [PropertyClassification("UB1", 69)]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB1")]
        public UB1 UB1 { get; set; }

        /// <summary>
        /// Optional single segment read after UB1. In the v23 to v24 blocks it is the final
        /// standard segment read; from v24 more segments follow it. Positions 72, 74, 89, 29, 29,
        /// 32, 32, 34, 34.
        /// </summary>
        [DataMember]
        [PropertyClassification("UB2", 72)]
        [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB2")]
        public UB2 UB2 { get; set; }

        /// <summary>
        /// No attributes for v23 or v231, and those parse blocks never read it. From v24 each
        /// version carries two positions, for example 6 and 10 in v25. The parse blocks still read
        /// it in a single call after UB2, and GetER7 writes it at that same place.
        /// PropertyClassification uses 9, the first v24 position.
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// Present from v24 only, as a single optional segment read directly after ROL. Position 92
        /// in v24, 30 in v25/v251, 33 in v26/v27 and 35 in v28/v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("PDA", 92)]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        public PDA PDA { get; set; }

        /// <summary>
        /// Present from v25 on, always at position 2. It is a repeating array, so the v25+ blocks
        /// read it first, and GetER7 writes it directly after MSH, before UAC and EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// Present from v26 on as a single optional segment at position 3. Both the v26+ parse
        /// blocks and GetER7 place it between SFT and EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Present from v26 on, with two positions per version (7 and 12). The parse blocks read it
        /// once, as the last standard segment, and GetER7 writes it last before the Z segments.
        /// </summary>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        #endregion Segment/Property Definitions

        /// <summary>
        /// Consumes this message's segment lines from availableData and returns the same stack with
        /// whatever remains. The version blocks are separate if statements tested against the one
        /// options.Version value, so at most one runs. A version outside v23 to v281 sets no
        /// property and leaves every line for the Z-segment step. A Stack yields its most recently
        /// pushed item first, so the calls in each block must follow the order in which the
        /// segments stand on the stack.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            //EVN: NOT NULL
            //PID: NOT NULL
            //PD1 (optional)
            //NK1: Repeating: (optional)

            //[ PATIENT_VISIT ]
            //PV1: NOT NULL
            //[     PV2 ]
            //[ { DB1 } ] (repeating)
            //[ { OBX } ] (repeating)
            //[ { AL1 } ] (repeating)
            // [ { DG1 } ] (repeating)
            //[ DRG ]
            //[ { PROCEDURE } ]

            //[ { GT1 } ]
            //[ { INSURANCE } ]

            //[ ACC ]
            //[  UB1 ]
            //[ UB2 ]
            // [ { ROL } ] --NOT VALID IN v23 or v231

            //https://hl7-definition.caristix.com/v2/HL7v2.3/Messages/ADT_A13

            if (HL7Version.v23 == options.Version)
            {
                // The v23 block reads seventeen properties and none of SFT, UAC, ROL, PDA or ARV,
                // so those stay null after parsing v23 text. Single segments go through
                // PopSegmentParseAndCheckRequired and repeating ones through the Array variant,
                // each call given the segment name to match.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                // The Array variant assigns the whole NK1 array in one call, so NK1 lines must sit
                // together on the stack between PD1 and PV1.
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                // PV1 starts the visit part of the message, and every block reads it straight
                // after the NK1 array.
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // The PROCEDURE group spans more than one segment type, so it is built through
                // ProcessGroupArray with its group class, and the result fills the whole array.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                // GT1 lines are taken between the two groups, so their position on the stack
                // relative to PROCEDURE and INSURANCE decides whether this call sees them.
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                // INSURANCE is the second group array, built the same way as PROCEDURE.
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                // ACC, UB1 and UB2 are the last three single segments for v23, read in that order.
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

            }
            // The v231 block reads the same sequence of calls as the v23 block. The two versions
            // differ only in the attribute positions and repeat flags above.
            if (HL7Version.v231 == options.Version)
            {
                // Same start as v23: EVN, then PID, PD1 and the NK1 array.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Same group handling as v23, although the v231 attributes mark PROCEDURE as
                // repeating.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

            }
            // The v24 block keeps the v231 sequence and adds ROL and PDA at the end. It is the
            // first block that sets either of them.
            if (HL7Version.v24 == options.Version)
            {
                // The header segments are read exactly as in v23 and v231; v24 has no SFT or UAC.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // The PROCEDURE group call is unchanged for v24 even though its attribute group
                // name switches to PROCEDURE_ADT_A01.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                // ROL is read once here, after UB2, as one array, and PDA follows.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            }
            // v25 adds SFT, read first.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read first here, as its attribute number is 2.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From this point the v25 block repeats the v24 sequence in full.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Group handling is the same as in the earlier blocks.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                // As in v24, ROL and PDA close the v25 sequence.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            }
            // The v251 block issues the same calls in the same order as v25, starting with SFT.
            if (HL7Version.v251 == options.Version)
            {
                // SFT comes before EVN for the same reason as in v25.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // The group calls are identical to v25.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            }
            // The v26 block extends the v251 sequence with UAC directly after SFT and ARV as the
            // very last read. The v27, v28 and v281 blocks copy it unchanged.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC sits between SFT and EVN, so it must be popped before EVN is looked for.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Group handling is unchanged from v25.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                // ROL and PDA keep their place after UB2.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

                // ARV is read after PDA, the last standard segment for this version.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }
            // The v27 block has the same calls in the same order as the v26 block.
            if (HL7Version.v27 == options.Version)
            {
                // SFT, then UAC, then EVN, as in v26.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Group handling is as in the earlier blocks.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

                // ARV is last, as in v26.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }
            // The v28 block matches v26 and v27 call for call. Position changes for ACC, UB1, UB2
            // and PDA in v28 live only in the attributes.
            if (HL7Version.v28 == options.Version)
            {
                // The read order is the same as v26.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Groups are parsed as in the earlier blocks.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

                // ARV closes the standard segments.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }
            // The v281 block is the same as v28, so a change to one of these four later blocks
            // usually has to be repeated in all of them.
            if (HL7Version.v281 == options.Version)
            {
                // SFT, then UAC, then EVN, as in v26 to v28.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

                // Group handling is unchanged.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A13>(availableData, options, "PROCEDURE");

                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A13>(availableData, options, "INSURANCE");

                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");

                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

                // ARV is the final standard read for v281.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }
            // Whatever is left (lines the version block did not take, or all of them when no block
            // matched) is passed to ConsumeZSegmentsFromText. The null check and count check skip
            // that call when there is no stack or nothing left in it.
            if ((availableData != null) && (availableData.Count > 0))
                ConsumeZSegmentsFromText(availableData, options);


            // The caller gets back the same stack object it passed in, holding whatever neither
            // the version block nor the Z-segment step removed.
            return availableData;
        }

        #region Version Segment configurations

        /// <summary>
        /// Returns the one static map shared by every ADT_A13 instance, so no per-object copy is
        /// built or kept.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the shared static map itself, not a copy, so whatever is done to the
            // returned dictionary applies to it for every instance.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// A map from string to bool, filled once in the static constructor through
        /// SetupStaticPropertyMap and never reassigned anywhere in this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is created or any
        /// static member is used. The map is therefore filled before any instance can read it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(ADT_A13) ties the map's contents to this class. It is filled from
            // this type, not from whatever subclass is first used.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A13));
        }
        /// <summary>
        /// Returns the segment type names for one version, starting with MSH. Each call builds a
        /// new array, so a caller may change the result without affecting later calls. The lists
        /// are independent of the parse order; for example, SFT appears last here although the v25+
        /// blocks read it first.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            //https://www.hl7.org/implement/standards/product_brief.cfm?product_id=98
            if (HL7Version.v23 == version)
                return new string[] {"MSH",
                                     "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                               "PV1",
                             "PV2",
                             "DB1",
                                         "OBX",
                               "AL1",
                            "DG1",
                            "DRG",
                                         "PR1",
                                        "ROL",
                                               "GT1",
                                               "IN1",
                                               "IN2",
                                               "IN3",
                                        "ACC",
                            "UB1",
                            "UB2",
                                };
            // The v231 list has the same names in the same order as v23, including PR1, ROL, GT1
            // and IN1 to IN3.
            if (HL7Version.v231 == version)
                return new string[] {
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1",
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                               "PR1",
                                        "ROL",
                                               "GT1",
                                               "IN1",
                                               "IN2",
                                               "IN3",
                                        "ACC",
                            "UB1",
                            "UB2",
                                };
            // From v24 the list no longer names PR1 or IN1 to IN3. It ends with ROL and PDA,
            // matching the two segments the v24 parse block adds.
            if (HL7Version.v24 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1", 
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA",
                                };
            // The v25 list is the v24 list with SFT appended at the end.
            if (HL7Version.v25 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1", 
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA", 
                                        "SFT",
                                };
            // The v251 list has the same content as v25.
            if (HL7Version.v251 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1", 
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA", 
                                        "SFT",
                                };
            // The v26 list is the v251 list plus UAC and ARV at the end, the two segments the v26
            // parse block adds.
            if (HL7Version.v26 == version)
                return new string[] {  
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1",
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA",
                                        "SFT",
                                        "UAC",
                                        "ARV",
                                };
            // The v27 list has the same content as v26.
            if (HL7Version.v27 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1",
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA",
                                        "SFT",
                                        "UAC",
                                        "ARV",
                                };
            // The v28 list has the same content as v26.
            if (HL7Version.v28 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1",
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA",
                                        "SFT",
                                        "UAC",
                                        "ARV",
                                };
            // The v281 list has the same content as v26.
            if (HL7Version.v281 == version)
                return new string[] { 
                                         "MSH",
                                         "EVN", 
                                         "PID",
                                         "PD1",
                                         "NK1",
                                      "PV1",
                            "PV2",
                                         "DB1",
                                       "OBX",
                               "AL1",
                               "DG1",
                            "DRG",
                                         "GT1",
                                        "ACC",
                            "UB1",
                            "UB2",
                                        "ROL",
                                        "PDA",
                                        "SFT",
                                        "UAC",
                                        "ARV",
                                };
            // Any other version gets an empty array rather than null, so callers can iterate the
            // result without a null check.
            return new string[] { };
        }

        #endregion Version Segment configurations

        /// <summary>
        /// A fixed type name that matches the class name and the ADT and A13 pair set on MSH in the
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A13"; }
        }

        /// <summary>
        /// Builds the message text: one list entry per set segment in a fixed order, then the Z
        /// segments, joined with a carriage return. The order ignores options.Version, which is
        /// only passed on to each segment's own GetER7. For example, a message with only MSH, EVN
        /// and PID set yields their three texts separated by two carriage returns, with no
        /// separator after the last.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects segment texts in output order; nothing is joined until the end.
            List<string> textMessage = new List<string>();

            // MSH is written first whenever present. Without it, the text begins with SFT.
            if (this.MSH != null)
                textMessage.Add(this.MSH.GetER7(options));

            // SFT is written right after MSH here, as its attribute number is 2.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                // Each SFT element is written in array order as its own entry.
                for (int i = 0; i < this.SFT.Length; i++)
                    textMessage.Add(this.SFT[i].GetER7(options));
            }

            // UAC follows SFT here, the same place the v26+ parse blocks read it.
            if (this.UAC != null)
                textMessage.Add(this.UAC.GetER7(options));

            // EVN and PID are written only when set. Although they are marked required, this
            // method checks neither their presence nor the version.
            if (this.EVN != null)
                textMessage.Add(this.EVN.GetER7(options));

            // PID follows EVN, as in every parse block.
            if (this.PID != null)
                textMessage.Add(this.PID.GetER7(options));

            // PD1 is skipped when null.
            if (this.PD1 != null)
                textMessage.Add(this.PD1.GetER7(options));

            // A null or zero-length array writes nothing, and this applies to every array property
            // below.
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                // Elements are written in array order, so NK1 lines come out in the order they
                // were parsed or assigned.
                for (int i = 0; i < this.NK1.Length; i++)
                    textMessage.Add(this.NK1[i].GetER7(options));
            }

            // PV1 follows the NK1 lines, as in every parse block.
            if (this.PV1 != null)
                textMessage.Add(this.PV1.GetER7(options));

            // PV2 is written after PV1 when set.
            if (this.PV2 != null)
                textMessage.Add(this.PV2.GetER7(options));

            if (this.DB1 != null && this.DB1.Length > 0)
            {
                // Each DB1 element adds one entry.
                for (int i = 0; i < this.DB1.Length; i++)
                    textMessage.Add(this.DB1[i].GetER7(options));
            }

            if (this.OBX != null && this.OBX.Length > 0)
            {
                // OBX entries follow DB1, in array order.
                for (int i = 0; i < this.OBX.Length; i++)
                    textMessage.Add(this.OBX[i].GetER7(options));
            }

            if (this.AL1 != null && this.AL1.Length > 0)
            {
                // AL1 entries follow OBX.
                for (int i = 0; i < this.AL1.Length; i++)
                    textMessage.Add(this.AL1[i].GetER7(options));
            }

            if (this.DG1 != null && this.DG1.Length > 0)
            {
                // DG1 entries follow AL1.
                for (int i = 0; i < this.DG1.Length; i++)
                    textMessage.Add(this.DG1[i].GetER7(options));
            }

            // DRG is the last single segment before the PROCEDURE group.
            if (this.DRG != null)
                textMessage.Add(this.DRG.GetER7(options));

            // Each group contributes whatever its own GetER7 returns as one list entry.
            if (this.PROCEDURE != null && this.PROCEDURE.Length > 0)
            {
                // Groups are written in array order, the same order ProcessGroupArray produced
                // when parsing.
                for (int i = 0; i < this.PROCEDURE.Length; i++)
                    textMessage.Add(this.PROCEDURE[i].GetER7(options));
            }

            if (this.GT1 != null && this.GT1.Length > 0)
            {
                // GT1 entries sit between the two groups, matching the parse order.
                for (int i = 0; i < this.GT1.Length; i++)
                    textMessage.Add(this.GT1[i].GetER7(options));
            }

            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                // Each INSURANCE group is added as one entry, like PROCEDURE.
                for (int i = 0; i < this.INSURANCE.Length; i++)
                    textMessage.Add(this.INSURANCE[i].GetER7(options));
            }

            // ACC, UB1 and UB2 follow the insurance groups in that order.
            if (this.ACC != null)
                textMessage.Add(this.ACC.GetER7(options));

            // UB1 is skipped when null.
            if (this.UB1 != null)
                textMessage.Add(this.UB1.GetER7(options));

            // UB2 is the last segment the v23 and v231 blocks read.
            if (this.UB2 != null)
                textMessage.Add(this.UB2.GetER7(options));

            // ROL is written after UB2, the same place the parse blocks read it. A message parsed
            // from v23 or v231 text has no ROL here unless one was assigned directly.
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                    textMessage.Add(this.ROL[i].GetER7(options));
            }

            // PDA follows ROL, matching the v24+ parse order.
            if (this.PDA != null)
                textMessage.Add(this.PDA.GetER7(options));

            // ARV is written last among the standard segments, as the v26+ blocks read it.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                    textMessage.Add(this.ARV[i].GetER7(options));
            }

            // Z segments always come after every standard segment.
            textMessage.AddRange(GetZSegmentsER7(options));
            // Joins with a carriage return between entries and none after the last. If the list
            // holds no entries at all, string.Join returns an empty string.
            return string.Join("\r", textMessage.ToArray());
        }
    }
}
