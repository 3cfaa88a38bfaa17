/*
 * Models a PEX message with trigger P07 as typed HL7 segments and groups, and converts it between
 * a stack of segment strings and ER7 text. ConsumeTextSegments runs the block that matches
 * options.Version, which fills properties by popping from the stack in a fixed order, and then
 * hands any leftover entries to the Z-segment handler. GetER7 walks the same properties in one
 * fixed order for every version and joins the results with carriage returns. A static map is built
 * once in the static constructor, shared by all instances and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion reports the segment names each version
 * allows.
 */
namespace FenveLix {
    
    
    /// <summary>
    /// Each public property holds one segment, or an array of segments or groups. Its HL7Field
    /// attributes give, for each version, a position number, whether it repeats, whether it is
    /// required, and the segment or group name. Versions with no attribute on a property never have
    /// that property set by ConsumeTextSegments.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class PEX_P07 : global::WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// Static, so one dictionary serves every instance. It is filled by the static constructor
        /// and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Runs after the base constructor. Any MSH the base creates is stamped as a PEX/P07
        /// message, so a message built in code reports its own type.
        /// </summary>
        public PEX_P07() : 
                base() {
            // The guard skips the stamp when base() leaves MSH null, so construction does not
            // throw in that case.
            if ((this.MSH != null)) {
                this.MSH.MessageType = new MSG {
                        MessageCode = @"PEX",
                        TriggerEvent = @"P07"};
            }
        }
        
        /// <summary>
        /// EVN is required in every version. Its position shifts as header segments are added ahead
        /// of it: 2 in v23–v24, 3 once SFT arrives in v25–v251, and 4 once UAC also arrives from
        /// v26 on.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("EVN",  2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, @"EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, @"EVN")]
        public global::FenveLix.EVN EVN {
            get;
            set;
        }
        
        /// <summary>
        /// PID is required in every version and always sits one position after EVN: 3, then 4, then
        /// 5, following the same steps as EVN.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("PID",  3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        public global::FenveLix.PID PID {
            get;
            set;
        }
        
        /// <summary>
        /// PD1 is optional. Its position stays 5 through v251 and becomes 6 from v26, so it does
        /// not move by one at the v25 step the way EVN and PID do.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("PD1",  5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        public global::FenveLix.PD1 PD1 {
            get;
            set;
        }
        
        /// <summary>
        /// NTE is an optional, repeating array. Its position is 9 in v23–v24 and 6 in v25–v251,
        /// then rises by one per version to 9 in v28 and v281.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("NTE",  9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, @"NTE")]
        public global::FenveLix.NTE[] NTE {
            get;
            set;
        }
        
        /// <summary>
        /// The attribute marks VISIT as non-repeating in v23 and v28 and repeating elsewhere. The
        /// property is an array in every case, and ConsumeTextSegments always reads it with
        /// ProcessGroupArray.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("VISIT",  12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, @"VISIT_PEX_P07")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, @"VISIT_PEX_P07")]
        public global::FenveLix.VISIT_PEX_P07[] VISIT {
            get;
            set;
        }
        
        /// <summary>
        /// EXPERIENCE is flagged required only in v24, v251 and v26, and optional in the other six
        /// versions. It is always a repeating group array.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("EXPERIENCE",  18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.True, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, @"EXPERIENCE_PEX_P07")]
        public global::FenveLix.EXPERIENCE_PEX_P07[] EXPERIENCE {
            get;
            set;
        }
        
        /// <summary>
        /// SFT exists only from v25. It takes position 2 in each of those versions, the same number
        /// EVN holds in v23–v24.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("SFT",  2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, @"SFT")]
        public global::FenveLix.SFT[] SFT {
            get;
            set;
        }
        
        /// <summary>
        /// UAC exists only from v26 and is a single, non-repeating segment at position 3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("UAC",  3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, @"UAC")]
        public global::FenveLix.UAC UAC {
            get;
            set;
        }
        
        /// <summary>
        /// PRT exists only from v27 as a repeating array. Its position number is 7, but
        /// ConsumeTextSegments reads it after EXPERIENCE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("PRT",  7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, @"PRT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, @"PRT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, @"PRT")]
        public global::FenveLix.PRT[] PRT {
            get;
            set;
        }
        
        /// <summary>
        /// ARV exists only in v28 and v281 as a repeating array with position number 8. It is read
        /// last, after PRT.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::TorveNor.Design.Properties.PropertyClassificationAttribute("ARV",  8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, @"ARV")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, @"ARV")]
        public global::FenveLix.ARV[] ARV {
            get;
            set;
        }
        
        /// <summary>
        /// Fills this message from the front of availableData, consuming entries in the order of
        /// the calls in the block that matches options.Version. The version blocks are separate if
        /// statements, but the versions are distinct values, so at most one block runs. Properties
        /// that belong to other versions keep whatever value they held before the call.
        /// </summary>
        internal override global::System.Collections.Generic.Stack<string> ConsumeTextSegments(global::System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // The v23, v231 and v24 blocks make the same six calls: three single segments, one
            // repeating NTE array and two group arrays.
            if ((HL7Version.v23 == options.Version)) {
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                // Groups go through ProcessGroupArray with the group name rather than a segment
                // name. The type argument decides which group class parses each repetition.
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            // Identical to the v23 block.
            if ((HL7Version.v231 == options.Version)) {
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            // Identical to the v23 block.
            if ((HL7Version.v24 == options.Version)) {
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            if ((HL7Version.v25 == options.Version)) {
                // SFT is popped first in this version. The order of these calls sets
                // the order of consumption, whatever position the attributes give.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            // Identical to the v25 block.
            if ((HL7Version.v251 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            // Matches the v25 order with UAC inserted between SFT and EVN.
            if ((HL7Version.v26 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                // UAC is read as a single segment, unlike the repeating SFT before it.
                this.UAC = this.PopSegmentParseAndCheckRequired<global::FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
            }
            // Matches v26 and appends a repeating PRT read after EXPERIENCE, so PRT segments are
            // consumed only once both groups have been processed.
            if ((HL7Version.v27 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<global::FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.PRT>(availableData, options, "PRT");
            }
            // Matches v27 and appends ARV after PRT as the last segment consumed.
            if ((HL7Version.v28 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<global::FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.PRT>(availableData, options, "PRT");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.ARV>(availableData, options, "ARV");
            }
            // Identical to the v28 block.
            if ((HL7Version.v281 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<global::FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<global::FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<global::FenveLix.PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<global::FenveLix.PD1>(availableData, options, "PD1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.NTE>(availableData, options, "NTE");
                this.VISIT = this.ProcessGroupArray<global::FenveLix.VISIT_PEX_P07>(availableData, options, "VISIT");
                this.EXPERIENCE = this.ProcessGroupArray<global::FenveLix.EXPERIENCE_PEX_P07>(availableData, options, "EXPERIENCE");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.PRT>(availableData, options, "PRT");
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<global::FenveLix.ARV>(availableData, options, "ARV");
            }
            // When options.Version matches no block, no property is assigned and every entry on
            // the stack goes to Z-segment consumption. The null and count check keeps that handler
            // from being called with nothing to read.
            if (((availableData != null) 
                        && (availableData.Count > 0))) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance that was passed in, so the caller sees whatever the
            // calls above and the Z-segment handler took from it.
            return availableData;
        }
        
        /// <summary>
        /// Returns the shared static map rather than a per-instance copy, so any change made
        /// through it affects every PEX_P07.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Maps a version to the names of the segments it allows, including segments that occur
        /// only inside the VISIT and EXPERIENCE groups, such as PV1, PES and RXA. Each call
        /// allocates a new array, so a caller can change the result without affecting later calls.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if ((HL7Version.v23 == version)) {
                // v23, v231 and v24 share the same 18 names.
                return new string[] {
                        "MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "NTE",
                        "PV1",
                        "PV2",
                        "PES",
                        "PEO",
                        "PCR",
                        "RXE",
                        "RXR",
                        "RXA",
                        "PRB",
                        "OBX",
                        "NK1",
                        "CSR",
                        "CSP"};
            }
            else {
                if ((HL7Version.v231 == version)) {
                    return new string[] {
                            "MSH",
                            "EVN",
                            "PID",
                            "PD1",
                            "NTE",
                            "PV1",
                            "PV2",
                            "PES",
                            "PEO",
                            "PCR",
                            "RXE",
                            "RXR",
                            "RXA",
                            "PRB",
                            "OBX",
                            "NK1",
                            "CSR",
                            "CSP"};
                }
                else {
                    if ((HL7Version.v24 == version)) {
                        return new string[] {
                                "MSH",
                                "EVN",
                                "PID",
                                "PD1",
                                "NTE",
                                "PV1",
                                "PV2",
                                "PES",
                                "PEO",
                                "PCR",
                                "RXE",
                                "RXR",
                                "RXA",
                                "PRB",
                                "OBX",
                                "NK1",
                                "CSR",
                                "CSP"};
                    }
                    else {
                        if ((HL7Version.v25 == version)) {
                            // v25 and v251 add SFT at the end of the list, making 19 names,
                            // although ConsumeTextSegments reads SFT first. The order of this list
                            // therefore does not follow the order of consumption.
                            return new string[] {
                                    "MSH",
                                    "EVN",
                                    "PID",
                                    "PD1",
                                    "NTE",
                                    "PV1",
                                    "PV2",
                                    "PES",
                                    "PEO",
                                    "PCR",
                                    "RXE",
                                    "RXR",
                                    "RXA",
                                    "PRB",
                                    "OBX",
                                    "NK1",
                                    "CSR",
                                    "CSP",
                                    "SFT"};
                        }
                        else {
                            if ((HL7Version.v251 == version)) {
                                return new string[] {
                                        "MSH",
                                        "EVN",
                                        "PID",
                                        "PD1",
                                        "NTE",
                                        "PV1",
                                        "PV2",
                                        "PES",
                                        "PEO",
                                        "PCR",
                                        "RXE",
                                        "RXR",
                                        "RXA",
                                        "PRB",
                                        "OBX",
                                        "NK1",
                                        "CSR",
                                        "CSP",
                                        "SFT"};
                            }
                            else {
                                if ((HL7Version.v26 == version)) {
                                    // v26 appends UAC, making 20 names.
                                    return new string[] {
                                            "MSH",
                                            "EVN",
                                            "PID",
                                            "PD1",
                                            "NTE",
                                            "PV1",
                                            "PV2",
                                            "PES",
                                            "PEO",
                                            "PCR",
                                            "RXE",
                                            "RXR",
                                            "RXA",
                                            "PRB",
                                            "OBX",
                                            "NK1",
                                            "CSR",
                                            "CSP",
                                            "SFT",
                                            "UAC"};
                                }
                                else {
                                    if ((HL7Version.v27 == version)) {
                                        // v27 inserts PRT after PV2 rather than appending it,
                                        // making 21 names.
                                        return new string[] {
                                                "MSH",
                                                "EVN",
                                                "PID",
                                                "PD1",
                                                "NTE",
                                                "PV1",
                                                "PV2",
                                                "PRT",
                                                "PES",
                                                "PEO",
                                                "PCR",
                                                "RXE",
                                                "RXR",
                                                "RXA",
                                                "PRB",
                                                "OBX",
                                                "NK1",
                                                "CSR",
                                                "CSP",
                                                "SFT",
                                                "UAC"};
                                    }
                                    else {
                                        if ((HL7Version.v28 == version)) {
                                            // v28 and v281 append ARV to the v27 list, making 22
                                            // names.
                                            return new string[] {
                                                    "MSH",
                                                    "EVN",
                                                    "PID",
                                                    "PD1",
                                                    "NTE",
                                                    "PV1",
                                                    "PV2",
                                                    "PRT",
                                                    "PES",
                                                    "PEO",
                                                    "PCR",
                                                    "RXE",
                                                    "RXR",
                                                    "RXA",
                                                    "PRB",
                                                    "OBX",
                                                    "NK1",
                                                    "CSR",
                                                    "CSP",
                                                    "SFT",
                                                    "UAC",
                                                    "ARV"};
                                        }
                                        else {
                                            if ((HL7Version.v281 == version)) {
                                                return new string[] {
                                                        "MSH",
                                                        "EVN",
                                                        "PID",
                                                        "PD1",
                                                        "NTE",
                                                        "PV1",
                                                        "PV2",
                                                        "PRT",
                                                        "PES",
                                                        "PEO",
                                                        "PCR",
                                                        "RXE",
                                                        "RXR",
                                                        "RXA",
                                                        "PRB",
                                                        "OBX",
                                                        "NK1",
                                                        "CSR",
                                                        "CSP",
                                                        "SFT",
                                                        "UAC",
                                                        "ARV"};
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no version matched. An unknown version yields an empty array
            // rather than null.
            return new string[] {
                    };
        }
        
        /// <summary>
        /// The fixed type name of this message. It matches the code and trigger the constructor
        /// writes into MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return @"PEX_P07";
            }
        }

        /// <summary>
        /// Runs once, before the first use of the type. It creates the shared dictionary and passes
        /// it with typeof(PEX_P07) to SetupStaticPropertyMap, which fills it for this class.
        /// </summary>
        static PEX_P07() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.PEX_P07));
        }

        /// <summary>
        /// Builds ER7 text from whatever properties are set, in one fixed order that does not
        /// depend on options.Version: MSH, SFT, UAC, EVN, PID, PD1, NTE, VISIT, EXPERIENCE, PRT,
        /// ARV and then Z segments. A property that the v23 reader never fills, such as SFT, is
        /// still written if it was set in code.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> localSegments = new System.Collections.Generic.List<string>();
            if ((this.MSH != null)) {
                localSegments.Add(this.MSH.GetER7(options));
            }
            // A null array and an empty array are both skipped, so neither adds an empty entry or
            // an extra separator.
            if (((this.SFT != null) 
                        && (this.SFT.Length != 0))) {
                for (int i = 0; (i < this.SFT.Length); i++) {
                    localSegments.Add(this.SFT[i].GetER7(options));
                }
            }
            if ((this.UAC != null)) {
                localSegments.Add(this.UAC.GetER7(options));
            }
            if ((this.EVN != null)) {
                localSegments.Add(this.EVN.GetER7(options));
            }
            if ((this.PID != null)) {
                localSegments.Add(this.PID.GetER7(options));
            }
            if ((this.PD1 != null)) {
                localSegments.Add(this.PD1.GetER7(options));
            }
            if (((this.NTE != null) 
                        && (this.NTE.Length != 0))) {
                for (int i = 0; (i < this.NTE.Length); i++) {
                    localSegments.Add(this.NTE[i].GetER7(options));
                }
            }
            // Each group contributes the single string returned by its own GetER7, added as one
            // entry in the list.
            if (((VISIT != null) 
                        && (VISIT.Length != 0))) {
                for (int i = 0; (i < VISIT.Length); i++) {
                    localSegments.Add(VISIT[i].GetER7(options));
                }
            }
            if (((EXPERIENCE != null) 
                        && (EXPERIENCE.Length != 0))) {
                for (int i = 0; (i < EXPERIENCE.Length); i++) {
                    localSegments.Add(EXPERIENCE[i].GetER7(options));
                }
            }
            if (((this.PRT != null) 
                        && (this.PRT.Length != 0))) {
                for (int i = 0; (i < this.PRT.Length); i++) {
                    localSegments.Add(this.PRT[i].GetER7(options));
                }
            }
            if (((this.ARV != null) 
                        && (this.ARV.Length != 0))) {
                for (int i = 0; (i < this.ARV.Length); i++) {
                    localSegments.Add(this.ARV[i].GetER7(options));
                }
            }
            // Z segments are always appended after every typed segment and group.
            localSegments.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with carriage returns and no trailing separator. For example,
            // with MSH, EVN and PID set, two NTE entries and no Z segments, the list holds five
            // strings and the result contains four "\r" characters. If nothing is set and
            // GetZSegmentsER7 adds nothing, the result is an empty string.
            return string.Join("\r", localSegments.ToArray());
        }
    }
}
