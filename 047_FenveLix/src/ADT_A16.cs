/*
 * Models one ADT A16 message as a set of segment and group properties, and converts it from and to
 * HL7 segment text. ConsumeTextSegments takes a stack of segment lines and, for the version named
 * in the options, assigns the properties in a fixed order. Whatever is left on the stack goes to
 * the Z-segment handling. GetER7 walks the same properties back out and joins them with carriage
 * returns. The HL7Field attributes record each property's position, repetition and required flag
 * per version, and the static constructor fills a shared segment-to-required dictionary that
 * MAP_OF_SEGMENT_TO_REQUIRED exposes.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// <p><strong>ADT/ACK - Pending Admit/Register - Event A16</strong></p>
    /// <p>An ADT A16 message is sent as a result of entering a new patient admission, new account, new patient visit, or sometimes a new outpatient registration into a patient accounting system. The new record(s) must be entered into the other appropriate systems.
    /// This trigger event is used when a patient is expected to arrive at a later date (e.g., scheduled admission, outpatient visit, surgery).</p>
    /// <p>This message implements the <a href="http://hl7-definition.caristix.com/v2/HL7v2.7/Messages/ADT_A16">HL7 V2.7 ADT_A16</a> Message.</p>
    /// </summary>
    [DataContract]
    public class ADT_A16 : AbstractMessage
    {
        /// <summary>Not intended for end-users:</summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>Constructor for ADT_A16, sets field specifics.</summary>
        public ADT_A16()
        {
            // MSH comes from the base class. When it is null at this point, the message type is
            // not set and the constructor does nothing else.
            if (MSH != null)
            {
                // Stamps the header with code ADT and trigger A16, so a freshly built message
                // carries this event type when GetER7 writes MSH, without the caller setting it. A
                // new MSG object replaces any message type already held by MSH.
                MSH.MessageType = new MSG { MessageCode = "ADT", TriggerEvent = "A16" };
            }
        }

        #region TorveNor.Design.Properties attributes added to HL7 Entities

        /// <summary>
        /// EVN is one of three sections marked HL7Required.True, with PID and PV1. Its position
        /// shifts with version: 2 for v23 to v24, then 3 for v25 and v251, where SFT takes position
        /// 2, then 4 from v26 on, where UAC takes position 3. DataMember includes it in
        /// DataContract serialization.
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
        /// PID is required in every listed version. Its position stays one above EVN's in each
        /// version: 3, then 4 for v25 and v251, then 5 from v26 on.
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
        /// PD1 is optional. Its number stays 5 up to v251 and becomes 6 from v26 on, so unlike EVN
        /// and PID it does not move in v25.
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
        /// PV1 is required. Its number does not rise steadily across versions: 7 for v23 and v231,
        /// 12 for v24, 8 for v25 and v251, and 10 from v26 on. Positions must therefore be read per
        /// version and cannot be derived from a neighbouring section.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// PV2 is optional. Its number is two above PV1's in v23, v231 and v24 (9 against 7, 14
        /// against 12) and one above it from v25 on (9 against 8, 11 against 10).
        /// </summary>
        [DataMember]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// DB1 is held as an array and marked HL7Repeat.True, so a message may carry several
        /// occurrences. A null or empty array means none, and GetER7 then writes nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        /// <summary>
        /// OBX is optional and repeating. Like DB1, it is read with the Array form of the parse
        /// call, and GetER7 writes one part per element.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// DG1 is optional and repeating from v231 on. Parsing reads it as an array in every
        /// version, and GetER7 writes one part per element.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// DRG is a single optional section. It is the last section read for v23 and v231, so in
        /// those versions anything after it on the stack is left for the Z-segment step.
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }

        /// <summary>
        /// ROL appears only from v24 on. Each version lists two positions for it, for example 9 and
        /// 18 for v24, or 8 and 13 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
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
        /// SFT appears only from v25 on and sits at position 2 in each of those versions. It is the
        /// first section parsed for them, and GetER7 writes it right after MSH.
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
        /// NK1 is optional and repeating from v25 on: position 7 in v25 and v251, and 9 from v26
        /// on.
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// AL1 follows the same pattern as NK1 with higher numbers: 13 in v25 and v251, and 16 from
        /// v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// PROCEDURE holds group objects of type PROCEDURE_ADT_A16 rather than single segments. The
        /// last attribute argument names that group type, and parsing uses ProcessGroupArray
        /// instead of the segment parse calls. Its number drops by one from v25 to v251 (17 to 16)
        /// and again from v26 to v27 (20 to 19).
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False,
        "PROCEDURE_ADT_A16")]
        public PROCEDURE_ADT_A16[] PROCEDURE { get; set; }

        /// <summary>
        /// GT1 numbers drop by one in v251 and in v27 just as PROCEDURE's do: 21 to 20, and 24 to
        /// 23.
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }

        /// <summary>
        /// INSURANCE is another group array, of INSURANCE_ADT_A16, read with ProcessGroupArray. Its
        /// numbers run 22, 21, 25 and then 24 from v27 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("INSURANCE", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False,
        "INSURANCE_ADT_A16")]
        public INSURANCE_ADT_A16[] INSURANCE { get; set; }

        /// <summary>
        /// ACC is single and optional. It is numbered 28, 27, 31 and 30 through v27, and 32 from
        /// v28 on, two above v27, the same versions whose segment list also gains AUT and RF1.
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }

        /// <summary>
        /// UAC appears only from v26 on, always at position 3. It is parsed right after SFT and
        /// before EVN, and GetER7 writes it in that same place.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// ARV appears from v26 on, with positions 7 and 12 listed for each version. It is parsed
        /// as the last named section before the Z-segment step.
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
        #endregion

        /// <summary>
        /// Assigns the properties from availableData for options.Version and returns the same
        /// stack. Options must not be null, because its Version is read first. The version blocks
        /// are separate if statements, but each tests equality with one version, so at most one
        /// block runs. For a version outside the nine listed, no property is assigned and only the
        /// Z-segment step below can run.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Single sections use PopSegmentParseAndCheckRequired and repeating ones its Array
            // form. Every call receives the same stack, so reordering these calls changes what
            // state the stack is in when each later call sees it.
            if (HL7Version.v23 == options.Version)
            {
                // The string argument is the segment id paired with the generic type. When editing
                // a line, keep the two in step.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                // DRG ends the v23 sequence. ROL, SFT and the later properties are not assigned
                // for this version, so they keep whatever values they already held.
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

            }

            // Same nine sections in the same order as v23.
            if (HL7Version.v231 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

            }

            // v24 reads the v23 sequence and then adds ROL after DRG, matching the eleven ids the
            // v24 segment list returns.
            if (HL7Version.v24 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            }

            // From v25 on, the sequence starts with SFT. After ROL it continues with NK1, AL1, the
            // PROCEDURE group, GT1, the INSURANCE group and ACC.
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                // Groups are read with ProcessGroupArray and the group name PROCEDURE, rather than
                // a segment id.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");

            }

            // v251 repeats the v25 sequence exactly, even though several of its attribute
            // positions are one lower. The calls here pass no position, only type and name.
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");

            }

            // v26 inserts UAC between SFT and EVN and appends ARV at the end. The v27, v28 and
            // v281 blocks below repeat this sequence unchanged.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }

            // Same sequence as v26.
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }

            // Same sequence as v26. AUT and RF1, which the v28 segment list names, have no
            // property here and are not read by name.
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }

            // Same sequence as v26 and v28.
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A16>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A16>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            }

            // Whatever the named calls leave on the stack goes to ConsumeZSegmentsFromText. The
            // null check avoids dereferencing a null stack, and an empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object with whatever remains in it, so the caller can see
            // what this message did not take.
            return availableData;
        }

        /// <summary>
        /// Exposes the single static dictionary shared by every ADT_A16 instance. It is built once
        /// in the static constructor, so a change made through it is visible to all instances.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>Not intended for end-users:</summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a new array, so a caller may change the returned array without
            // affecting later calls. The lists grow with version: 10 ids for v23 and v231, 11 for
            // v24, 20 for v25 and v251, 22 for v26 and v27, and 24 for v28 and v281.
            if (HL7Version.v23 == version)
            {
                // MSH leads every list, although ConsumeTextSegments never assigns it. GetER7
                // writes it first when it is present.
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                };
            }
                    else if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                };
            }
                    else if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL"
                };
            }
                    else if (HL7Version.v25 == version)
            {
                // PR1 and IN1, IN2 and IN3 stand where the parser uses the group names PROCEDURE
                // and INSURANCE. SFT comes after ROL here, even though it is parsed and written
                // first, so this list does not give the text order.
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "ACC"
                };
            }
                    else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "ACC"
                };
            }
                    else if (HL7Version.v26 == version)
            {
                // v26 appends UAC and ARV after ACC, giving 22 ids.
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "ACC", "UAC", "ARV"
                };
            }
                    else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "ACC", "UAC", "ARV"
                };
            }
                    else if (HL7Version.v28 == version)
            {
                // v28 adds AUT and RF1 between IN3 and ACC. No property of this class is named for
                // either.
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UAC", "ARV"
                };
            }
                    else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "DRG"
                , "ROL", "SFT", "NK1", "AL1", "PR1", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UAC", "ARV"
                };
            }
                // Any version not matched above gets an empty array rather than null, so callers
                // can iterate the result without a null check.
                return new string[]{};
        }

        /// <summary>Not intended for end-users:</summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // Fixed name of this message structure, the same for every version.
            get { return "ADT_A16"; }
        }

        /// <summary>Not intended for end-users:</summary>
        static ADT_A16()
        {
            // A static constructor runs once per type, before the first instance is created or any
            // static member is used. The dictionary therefore exists before any instance reads
            // MAP_OF_SEGMENT_TO_REQUIRED.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // SetupStaticPropertyMap receives the empty dictionary and this type. The attributes
            // declared above are what the type carries, so editing them can change what this map
            // is filled from.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A16));

        }

        /// <summary>
        /// Builds the message text by writing each present section in a fixed order, whatever
        /// version is set in options. Null single sections and null or
        /// empty arrays are skipped, so an absent optional section adds nothing, not even an empty
        /// line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Parts are collected in order and joined once at the end. An absent section therefore
            // leaves no empty entry and no doubled separator.
            List<string> parts = new List<string>();
            // MSH is written first when present. With a null MSH, the text starts with whichever
            // section comes next.
            if (MSH != null)
            {
                parts.Add(MSH.GetER7(options));
            }
            // SFT follows MSH and UAC follows SFT, the same order ConsumeTextSegments uses for v26
            // and later.
            if (SFT != null && SFT.Length > 0)
            {
                // Each element becomes its own part, so an SFT array of three entries produces
                // three lines.
                for (int x = 0; x < SFT.Length; x += 1)
                {
                    parts.Add(SFT[x].GetER7(options));
                }

            }
            if (UAC != null)
            {
                parts.Add(UAC.GetER7(options));
            }
            // EVN, PID, PD1, PV1 and PV2 follow as single sections. Required flags are not checked
            // here: a null required section is skipped like an optional one.
            if (EVN != null)
            {
                parts.Add(EVN.GetER7(options));
            }
            if (PID != null)
            {
                parts.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                parts.Add(PD1.GetER7(options));
            }
            if (PV1 != null)
            {
                parts.Add(PV1.GetER7(options));
            }
            if (PV2 != null)
            {
                parts.Add(PV2.GetER7(options));
            }
            // DB1, OBX and DG1 are written in the order the parser reads them, each element as its
            // own part.
            if (DB1 != null && DB1.Length > 0)
            {
                for (int x = 0; x < DB1.Length; x += 1)
                {
                    parts.Add(DB1[x].GetER7(options));
                }

            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int x = 0; x < OBX.Length; x += 1)
                {
                    parts.Add(OBX[x].GetER7(options));
                }

            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int x = 0; x < DG1.Length; x += 1)
                {
                    parts.Add(DG1[x].GetER7(options));
                }

            }
            // DRG comes after DG1, and ROL after DRG, matching the v24 and later parse order.
            if (DRG != null)
            {
                parts.Add(DRG.GetER7(options));
            }
            if (ROL != null && ROL.Length > 0)
            {
                for (int x = 0; x < ROL.Length; x += 1)
                {
                    parts.Add(ROL[x].GetER7(options));
                }

            }
            // NK1 and AL1 follow ROL, as in the v25 and later parse sequence.
            if (NK1 != null && NK1.Length > 0)
            {
                for (int x = 0; x < NK1.Length; x += 1)
                {
                    parts.Add(NK1[x].GetER7(options));
                }

            }
            if (AL1 != null && AL1.Length > 0)
            {
                for (int x = 0; x < AL1.Length; x += 1)
                {
                    parts.Add(AL1[x].GetER7(options));
                }

            }
            // Each PROCEDURE group element contributes one part, produced by the group's own
            // GetER7.
            if (PROCEDURE != null && PROCEDURE.Length > 0)
            {
                for (int x = 0; x < PROCEDURE.Length; x += 1)
                {
                    parts.Add(PROCEDURE[x].GetER7(options));
                }

            }
            if (GT1 != null && GT1.Length > 0)
            {
                for (int x = 0; x < GT1.Length; x += 1)
                {
                    parts.Add(GT1[x].GetER7(options));
                }

            }
            // INSURANCE groups are written after GT1 and before ACC, mirroring the parse order.
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                for (int x = 0; x < INSURANCE.Length; x += 1)
                {
                    parts.Add(INSURANCE[x].GetER7(options));
                }

            }
            // ACC is a single section, written only when it is not null.
            if (ACC != null)
            {
                parts.Add(ACC.GetER7(options));
            }
            // ARV is the last named section, matching its place at the end of the v26 and later
            // parse sequence.
            if (ARV != null && ARV.Length > 0)
            {
                for (int x = 0; x < ARV.Length; x += 1)
                {
                    parts.Add(ARV[x].GetER7(options));
                }

            }
            // Z segments go after every named section.
            parts.AddRange(GetZSegmentsER7(options));
            // Parts are joined with a carriage return and no trailing separator. For MSH, EVN and
            // PID alone, the result is the MSH text, a carriage return, the EVN text, a carriage
            // return, then the PID text. With every property null and no Z-segment parts, the
            // result is an empty string.
            return string.Join("\r", parts.ToArray());
        }

    }
}
