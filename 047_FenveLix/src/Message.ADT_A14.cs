/*
 * Holds one ADT A14 message as typed segment objects and converts it both ways for HL7 versions
 * 2.3 through 2.8.1. ConsumeTextSegments picks the branch matching options.Version, fills the
 * properties in a fixed order from one shared stack of segment text, hands any leftover text to
 * Z-segment handling and returns that same stack. GetER7 goes the other way: it walks the
 * properties in one fixed order for every version, skips null or empty ones, appends Z-segments
 * and joins everything with carriage returns. The attributes on each property record, per version,
 * a position number, a repeat flag, a required flag and a segment or group name. The static
 * constructor builds one type-wide dictionary through SetupStaticPropertyMap, and
 * MAP_OF_SEGMENT_TO_REQUIRED hands that dictionary to every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContractSerializer writes and reads only the members marked with DataMember. Each
    /// segment property below carries that mark, so a new segment property needs it too, or it will
    /// silently drop out of serialized copies.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class ADT_A14 : WelriFen.DataTypes.AbstractMessage {
        /// <summary>
        /// The base constructor runs before this body, so MSH is whatever the base left. When it is
        /// non-null, its MessageType is replaced by a fresh MSG with code ADT and trigger A14. When
        /// it is null, nothing is stamped, and an MSH assigned later keeps whatever message type it
        /// brings.
        /// </summary>
        public ADT_A14() : base() {
            if ( this.MSH != null ) {
                this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A14" };
            }
        }
        
        /// <summary>
        /// EVN is marked required in every listed version. Its position is 2 in 2.3 to 2.4, 3 in
        /// 2.5 and 2.5.1, and 4 from 2.6 on. Each step up matches a segment that those versions
        /// read ahead of it: SFT at position 2 from 2.5 and UAC at position 3 from 2.6. The number
        /// in PropertyClassification equals the position of the earliest version listed, here 2 for
        /// 2.3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.EVN EVN { get; set; }
        
        /// <summary>
        /// PID is the second of three segments marked required in every version, along with EVN and
        /// PV1. Its position follows the same shifts as EVN: 3 in 2.3 to 2.4, 4 in 2.5 and 2.5.1,
        /// and 5 from 2.6. In every parse branch it is read straight after EVN.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.PID PID { get; set; }
        
        /// <summary>
        /// PD1 is optional everywhere. Its position stays at 5 from 2.3 through 2.5.1, even though
        /// PID moves from 3 to 4 at 2.5. It then moves to 6 from 2.6. Position numbers are
        /// therefore not contiguous in the older versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.PD1 PD1 { get; set; }
        
        /// <summary>
        /// NK1 repeats, so it is held as an array and filled through the array helper rather than
        /// the single-segment one. Its position jumps around between versions: 9 in 2.3, 14 in 2.4,
        /// 7 in 2.5 and back to 9 from 2.6. Each version therefore needs its own attribute line,
        /// and none can be inferred from its neighbour.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.NK1[] NK1 { get; set; }
        
        /// <summary>
        /// PV1 is the third segment marked required in every version. It is single, not an array.
        /// Its position is 12 in 2.3, 17 in 2.4, 8 in 2.5 and 10 from 2.6. In every parse branch it
        /// is read after NK1 and before PV2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.PV1 PV1 { get; set; }
        
        /// <summary>
        /// PV2 is an optional single segment. It always sits two positions after PV1 in 2.3 to 2.4
        /// (14 and 19), and one position after PV1 from 2.5 on (9 and 11).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.PV2 PV2 { get; set; }
        
        /// <summary>
        /// DB1 is a repeating, optional segment held as an array. Its positions are 18 in 2.3, 28
        /// in 2.4, 11 in 2.5 and 14 from 2.6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.DB1[] DB1 { get; set; }
        
        /// <summary>
        /// OBX is held as an array and read right after DB1 in every branch. It sits five positions
        /// after DB1 in 2.3 and 2.4 (23 and 33), and one after it from 2.5 (12 and 15).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.OBX[] OBX { get; set; }
        
        /// <summary>
        /// AL1 is repeating and optional. Its positions are 28, 38, 13 and 16 across the 2.3, 2.4,
        /// 2.5 and 2.6 families.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.AL1[] AL1 { get; set; }
        
        /// <summary>
        /// DG1 is repeating and optional. It is read after AL1 and before DRG in every branch, at
        /// 33, 43, 14 and 17 across the same version families.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.DG1[] DG1 { get; set; }
        
        /// <summary>
        /// DRG is a single optional segment. It closes the block of directly read segments that
        /// comes before the PROCEDURE group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.DRG DRG { get; set; }
        
        /// <summary>
        /// PROCEDURE is a group rather than a segment, so the parser fills it through
        /// ProcessGroupArray under the name "PROCEDURE". The group name in the attributes is
        /// PROCEDURE_ADT_A14 for 2.3 and 2.3.1 but PROCEDURE_ADT_A01 from 2.4 on, while the element
        /// type stays PROCEDURE_ADT_A14. The repeat flag is False only for 2.3, yet the property is
        /// always an array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("PROCEDURE", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A14")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A14")]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        public FenveLix.PROCEDURE_ADT_A14[] PROCEDURE { get; set; }
        
        /// <summary>
        /// GT1 is repeating and optional, read between the PROCEDURE and INSURANCE groups. Its
        /// positions are 51, 61, 20 and 23 across the version families.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.GT1[] GT1 { get; set; }
        
        /// <summary>
        /// INSURANCE is a group filled through ProcessGroupArray, like PROCEDURE. It shares
        /// PROCEDURE's pattern of attribute names: INSURANCE_ADT_A14 for 2.3 and 2.3.1,
        /// INSURANCE_ADT_A01 afterwards, and a repeat flag that is False only for 2.3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("INSURANCE", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A14")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A14")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        public FenveLix.INSURANCE_ADT_A14[] INSURANCE { get; set; }
        
        /// <summary>
        /// ACC is a single optional segment. Unlike the segments before it, its position differs
        /// between 2.3 (66) and 2.3.1 (68), and between 2.7 (30) and 2.8 (32). Versions that look
        /// paired elsewhere cannot be assumed to share this number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.ACC ACC { get; set; }
        
        /// <summary>
        /// UB1 shifts exactly like ACC, three positions further on: 69 in 2.3, 71 in 2.3.1, 86 in
        /// 2.4, 28 in 2.5, 31 in 2.6 and 2.7, and 33 in 2.8.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.UB1 UB1 { get; set; }
        
        /// <summary>
        /// UB2 is the last segment read in the 2.3 and 2.3.1 branches. It keeps the same spacing
        /// after UB1 in every version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.UB2 UB2 { get; set; }
        
        /// <summary>
        /// ROL has no 2.3 or 2.3.1 attribute, and each later version lists it at two positions, for
        /// example 9 and 23 in 2.4, or 6 and 10 in 2.5. Both parsing and GetER7 handle ROL once, as
        /// a single array placed after UB2. Any split between the two positions is not preserved by
        /// this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public FenveLix.ROL[] ROL { get; set; }
        
        /// <summary>
        /// PDA appears from 2.4 on, as a single optional segment. It is read right after ROL in the
        /// 2.4 and later branches. Its PropertyClassification of 92 is its 2.4 position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("PDA", 92)]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        public FenveLix.PDA PDA { get; set; }
        
        /// <summary>
        /// SFT exists from 2.5 on, always at position 2, which is directly after MSH. It is
        /// therefore the first member read in the 2.5 and later branches, and the first written
        /// after MSH by GetER7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public FenveLix.SFT[] SFT { get; set; }
        
        /// <summary>
        /// UAC exists from 2.6 on, at position 3 in each of those versions. It is read between SFT
        /// and EVN, which is why EVN and the later segments move up one position at 2.6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public FenveLix.UAC UAC { get; set; }
        
        /// <summary>
        /// ARV exists from 2.6 on, with two positions per version, 7 and 12. It is parsed once, as
        /// the final read of the 2.6 and later branches, and written once, as the last regular
        /// segment before Z-segments.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        public FenveLix.ARV[] ARV { get; set; }
        
        /// <summary>
        /// The branches are separate if statements, not an else-if chain, but they compare against
        /// one options.Version value, so at most one runs. Inside a branch, every call receives
        /// availableData as the previous call left it, so reordering two lines changes which text
        /// each member sees. For a version with no branch, no property is assigned and the method
        /// goes straight to the leftover check.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The 2.3 branch makes 17 reads, from EVN through UB2. SFT, UAC, ROL, PDA and ARV are
            // not touched here, so on a fresh instance they stay null and GetER7 skips them.
            if( HL7Version.v23 == options.Version ) 
            { 
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                // Repeating segments use the Array variant of the helper, and the property takes
                // whatever array that helper returns. Single segments use the plain variant with
                // the same three arguments: stack, options and segment name.
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                // Groups go through ProcessGroupArray and are named by the property name
                // "PROCEDURE", not by a segment name. The lack of the this prefix makes no
                // difference; it is the same property.
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
            }  
            // The 2.3.1 branch reads the same 17 members in the same order as 2.3. The two
            // versions differ only in attribute data, such as the ACC, UB1 and UB2 positions.
            if( HL7Version.v231 == options.Version ) 
            { 
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
            }  
            // The 2.4 branch keeps the 2.3.1 sequence and adds ROL and PDA after UB2, giving 19
            // reads.
            if( HL7Version.v24 == options.Version ) 
            { 
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
            }  
            // 2.5 adds SFT as the first segment read, before EVN.
            if( HL7Version.v25 == options.Version ) 
            { 
                // The 2.5 branch makes 20 reads: SFT first, then the 2.4 sequence unchanged.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
            }  
            // The 2.5.1 branch reads the same 20 members in the same order as 2.5.
            if( HL7Version.v251 == options.Version ) 
            { 
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
            }  
            // 2.6 and later add UAC after SFT and ARV after PDA. The 2.6, 2.7, 2.8 and 2.8.1
            // branches are identical.
            if( HL7Version.v26 == options.Version ) 
            { 
                // The 2.6 branch makes 22 reads: SFT, UAC, the 2.4 sequence of 19, then ARV.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
            }  
            // The 2.7 branch repeats the 2.6 sequence of 22 reads.
            if( HL7Version.v27 == options.Version ) 
            { 
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
            }  
            // The 2.8 branch repeats the same 22 reads. Its ACC, UB1, UB2 and PDA positions differ
            // from 2.7 only in the attributes, not in read order.
            if( HL7Version.v28 == options.Version ) 
            { 
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
            }  
            // The 2.8.1 branch repeats the 2.8 sequence of 22 reads.
            if( HL7Version.v281 == options.Version ) 
            { 
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>(availableData, options, "DRG");
                PROCEDURE = this.ProcessGroupArray<FenveLix.PROCEDURE_ADT_A14>(availableData, options, "PROCEDURE");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
                INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE_ADT_A14>(availableData, options, "INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
                this.UB1 = this.PopSegmentParseAndCheckRequired<FenveLix.UB1>(availableData, options, "UB1");
                this.UB2 = this.PopSegmentParseAndCheckRequired<FenveLix.UB2>(availableData, options, "UB2");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
                this.PDA = this.PopSegmentParseAndCheckRequired<FenveLix.PDA>(availableData, options, "PDA");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
            }  
     
            // The null test comes first, so Count is never read on a null stack. Z-segment
            // handling runs only when at least one string remains after the branch above, and is
            // skipped for both a null and an empty stack.
            if ( availableData != null && availableData.Count > 0 )
            {
                // Read Z-segments if any before MSH segment
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance that came in is returned, so the caller sees exactly what
            // the segment reads and Z-segment handling left behind.
            return availableData;
        }

        /// <summary>
        /// The map is static, so a single dictionary serves every ADT_A14 instance.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The override returns the shared static dictionary itself, not a copy. Anything that
        /// modifies what this property returns changes it for every instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get { 
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// C# runs a static constructor once, before the first instance is created or any static
        /// member is used. The map is therefore complete before any instance can read
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A14() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The empty dictionary is handed to the shared setup routine together with this
            // class's Type, so what the map holds comes from that routine working on ADT_A14
            // rather than on the base class.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A14));
        }
        
        /// <summary>
        /// Lists segment names for a version, starting with MSH. Group members such as PR1 or IN1
        /// to IN3 appear flattened. A version not listed returns an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Every call builds a new array, so a caller may change the result without affecting
            // later calls. Each segment name appears once, even for repeating segments such as NK1
            // or OBX.
            if( HL7Version.v23 == version)
            {
                // 2.3 lists 21 names. It flattens the PROCEDURE group as PR1 and ROL, and the
                // INSURANCE group as IN1, IN2 and IN3, placed between DRG and ACC.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2" };
            }
            if( HL7Version.v231 == version)
            {
                // 2.3.1 returns the same 21 names as 2.3.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2" };
            }
            if( HL7Version.v24 == version)
            {
                // 2.4 returns 18 names, with ROL and PDA placed after UB2. Group members such as
                // PR1 and IN1 to IN3 do not appear in this list.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA" };
            }
            if( HL7Version.v25 == version)
            {
                // 2.5 returns 19 names: the 2.4 list plus SFT. SFT comes last here, even though it
                // is read first during parsing, so this list does not follow parse order.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT" };
            }
            if( HL7Version.v251 == version)
            {
                // 2.5.1 returns the same 19 names as 2.5.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT" };
            }
            if( HL7Version.v26 == version)
            {
                // 2.6 returns 21 names: the 2.5 list plus UAC and ARV at the end.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV" };
            }
            if( HL7Version.v27 == version)
            {
                // 2.7 returns the same 21 names as 2.6.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV" };
            }
            if( HL7Version.v28 == version)
            {
                // 2.8 returns the same 21 names as 2.6.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV" };
            }
            if( HL7Version.v281 == version)
            {
                // 2.8.1 returns the same 21 names as 2.6.
                return new string[] { "MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV" };
            }
            // An unmatched version gets a fresh empty array, so callers can loop over the result
            // without a null check.
            return new string[] { };
        }

        /// <summary>
        /// The name is the fixed text "ADT_A14" whatever version is being parsed or written.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        { 
            get
            {
                return "ADT_A14";
            }
        }

        /// <summary>
        /// The output order is fixed for every version; options is only passed down to each
        /// segment's own GetER7. A member is written when it is non-null, or, for arrays,
        /// non-empty, so anything the parse branch for a version never set stays out of the output.
        /// </summary>
        public override string GetER7( HL7ParserOptions options ) 
        {
            var segs = new List<string>();
            // MSH is written first when present. If MSH is null, the text simply starts with the
            // next member that is present, with no placeholder left in its place.
            if ( this.MSH != null ) 
                segs.Add( this.MSH.GetER7( options ) ); 
    
            // The null check comes before Length, so a null array and an empty array are both
            // skipped. This same pattern guards every array member below.
            if ( this.SFT != null && this.SFT.Length > 0 ) 
            {	
                for ( int i = 0; i < this.SFT.Length; i++ ) 
                { 
                    segs.Add( this.SFT[i].GetER7( options ) );
                }
            }

            // UAC is written between SFT and EVN, matching the 2.6 read order. Text written by
            // this method can then be parsed back in the same sequence.
            if ( this.UAC != null ) 
                segs.Add( this.UAC.GetER7( options ) );
             
            if ( this.EVN != null ) 
                segs.Add( this.EVN.GetER7( options ) );
    
            if ( this.PID != null ) 
                segs.Add( this.PID.GetER7( options ) );
    
            if ( this.PD1 != null ) 
                segs.Add( this.PD1.GetER7( options ) );
    
            if ( this.NK1 != null && this.NK1.Length > 0 ) 
            {	
                for ( int i = 0; i < this.NK1.Length; i++ ) 
                { 
                    segs.Add( this.NK1[i].GetER7( options ) );
                }
            }

            if ( this.PV1 != null ) 
                segs.Add( this.PV1.GetER7( options ) );
    
            if ( this.PV2 != null ) 
                segs.Add( this.PV2.GetER7( options ) );
    
            if ( this.DB1 != null && this.DB1.Length > 0 ) 
            {	
                for ( int i = 0; i < this.DB1.Length; i++ ) 
                { 
                    segs.Add( this.DB1[i].GetER7( options ) );
                }
            }

            if ( this.OBX != null && this.OBX.Length > 0 ) 
            {	
                for ( int i = 0; i < this.OBX.Length; i++ ) 
                { 
                    segs.Add( this.OBX[i].GetER7( options ) );
                }
            }

            if ( this.AL1 != null && this.AL1.Length > 0 ) 
            {	
                for ( int i = 0; i < this.AL1.Length; i++ ) 
                { 
                    segs.Add( this.AL1[i].GetER7( options ) );
                }
            }

            if ( this.DG1 != null && this.DG1.Length > 0 ) 
            {	
                for ( int i = 0; i < this.DG1.Length; i++ ) 
                { 
                    segs.Add( this.DG1[i].GetER7( options ) );
                }
            }

            if ( this.DRG != null ) 
                segs.Add( this.DRG.GetER7( options ) );
    
            // Each PROCEDURE element adds whatever string its own GetER7 returns as one entry of
            // the list, written after DRG and before GT1, as in parsing.
            if ( this.PROCEDURE != null && this.PROCEDURE.Length > 0 ) 
            {	
                for ( int i = 0; i < PROCEDURE.Length; i++ ) 
                { 
                    segs.Add( PROCEDURE[i].GetER7( options ) );
                }
            }

            if ( this.GT1 != null && this.GT1.Length > 0 ) 
            {	
                for ( int i = 0; i < this.GT1.Length; i++ ) 
                { 
                    segs.Add( this.GT1[i].GetER7( options ) );
                }
            }

            // INSURANCE elements are written after GT1 and before ACC, mirroring their place in
            // every parse branch.
            if ( this.INSURANCE != null && this.INSURANCE.Length > 0 ) 
            {	
                for ( int i = 0; i < INSURANCE.Length; i++ ) 
                { 
                    segs.Add( INSURANCE[i].GetER7( options ) );
                }
            }

            if ( this.ACC != null ) 
                segs.Add( this.ACC.GetER7( options ) );
    
            if ( this.UB1 != null ) 
                segs.Add( this.UB1.GetER7( options ) );
    
            if ( this.UB2 != null ) 
                segs.Add( this.UB2.GetER7( options ) );
    
            // All ROL entries are written together after UB2, matching the single ROL read in
            // parsing, regardless of the two positions the attributes list.
            if ( this.ROL != null && this.ROL.Length > 0 ) 
            {	
                for ( int i = 0; i < this.ROL.Length; i++ ) 
                { 
                    segs.Add( this.ROL[i].GetER7( options ) );
                }
            }

            if ( this.PDA != null ) 
                segs.Add( this.PDA.GetER7( options ) );
    
            // ARV is the last regular member written. Anything after it comes from the Z-segment
            // list.
            if ( this.ARV != null && this.ARV.Length > 0 ) 
            {	
                for ( int i = 0; i < this.ARV.Length; i++ ) 
                { 
                    segs.Add( this.ARV[i].GetER7( options ) );
                }
            }

            // Z-segments always go at the end, after ARV, wherever they stood in the input text.
            segs.AddRange(this.GetZSegmentsER7(options));
            // String.Join puts a carriage return only between entries, never after the last. For
            // example, MSH, EVN and PID alone give three segment strings separated by two carriage
            // returns, with nothing trailing. An empty list gives an empty string.
            return String.Join("\r", segs.ToArray());
        }
    }

}
