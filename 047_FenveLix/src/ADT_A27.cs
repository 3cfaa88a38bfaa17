/*
 * Models one message whose MSH message type is set to code ADT with trigger A27, holding its
 * segments in typed properties and converting them to and from segment text. Parsing enters
 * through ConsumeTextSegments, which, for the matching options.Version, assigns the properties one
 * after another from a single shared stack of segment strings and then passes any leftover entries
 * to ConsumeZSegmentsFromText. Writing goes through GetER7, which serializes every non-null
 * property in one fixed order, appends the Z segments and joins the result with carriage returns.
 * The HL7Field attributes tag each property, per version, with a position number, a repeat flag
 * and a required flag. The static constructor hands this type once to SetupStaticPropertyMap to
 * fill the shared map that MAP_OF_SEGMENT_TO_REQUIRED exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using WelriFen.DataTypes;


namespace FenveLix {
	// HL7 Message ADT_A27
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ADT_A27 : AbstractMessage  {
        
        /// <summary>
        /// Shared by every instance and assigned only in the static constructor. The language runs
        /// that constructor before any instance exists, so MAP_OF_SEGMENT_TO_REQUIRED never returns
        /// an unassigned field from an instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
            
        /// <summary>
        /// Stamps the message type only when the base constructor has already put an MSH in place.
        /// If MSH is null here, no header is created and no type is set. A header assigned later
        /// does not get this stamp.
        /// </summary>
        public ADT_A27()
            :base() {
            
            if (this.MSH != null)
            {
                // A new MSG object replaces whatever message type the base constructor left on
                // MSH, so the code ADT and trigger A27 hold no matter what was there before.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "ADT",
                    TriggerEvent = "A27"
                };
            }
        }

        
        /// <summary>
        /// Required in every listed version. Its number moves from 2 (v23 to v24) to 3 (v25, v251)
        /// to 4 (v26 on). Each shift matches one more segment that ConsumeTextSegments reads ahead
        /// of EVN: first SFT, then UAC.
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
        public EVN EVN { get; set; }

        
        /// <summary>
        /// Required single segment, read directly after EVN in every version block. Its number is
        /// EVN's plus one in each version: 3 against 2, 4 against 3, 5 against 4.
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
        public PID PID { get; set; }

        
        /// <summary>
        /// Optional single segment, numbered 5 up to v251 and 6 from v26. It is always read between
        /// PID and PV1.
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
        public PD1 PD1 { get; set; }

        
        /// <summary>
        /// Required single segment. Its number varies by version (7, 12 for v24, then 9 from v26),
        /// but its place in the read order is always after PD1 and before PV2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        
        /// <summary>
        /// Optional single segment, read directly after PV1 in every version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        
        /// <summary>
        /// Optional and repeating, so it is held as an array that may be null or empty. GetER7
        /// writes nothing for either case. It is filled by the array reader, not the single-segment
        /// one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        
        /// <summary>
        /// Optional repeating segment held as an array. It is read right after DB1 in every
        /// version, and in v23 to v251 it is the last or a middle step before ROL and PDA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        
        /// <summary>
        /// Appears only from v24 on, with two HL7Field entries per version at different numbers
        /// (for example 8 and 12 for v26). Both entries are tied to this one array property.
        /// ConsumeTextSegments reads it in a single step after OBX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        
        /// <summary>
        /// Optional single segment present from v24 on. It is read after ROL in every version that
        /// has it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("PDA", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        public PDA PDA { get; set; }

        
        /// <summary>
        /// Repeating optional segment present from v25 on. Its number is 2 in every listed version,
        /// which places it ahead of EVN. The parse blocks match this by reading it first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        
        /// <summary>
        /// Single optional segment present from v26 on. Its number is 3, between SFT (2) and EVN
        /// (4), and the v26 to v281 blocks read it in exactly that slot.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        
        /// <summary>
        /// Repeating optional segment from v26 on, with two numbers per version (7 and 11). Each
        /// v26+ block reads it once, as the final step after PDA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        
        /// <summary>
        /// Fills the properties for options.Version and returns the same stack. Every call below
        /// receives that one stack, so each step sees only what earlier steps left, and the order
        /// of calls fixes which segment type is tried next. The nine version checks are separate
        /// ifs, but Version equals at most one of them, so at most one block runs. For any other
        /// version, no property is assigned and only the Z-segment step can consume data.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // For v23 the read order EVN, PID, PD1, PV1, PV2, DB1, OBX follows the ascending
            // HL7Field numbers 2, 3, 5, 7, 9, 13, 18.
            if (HL7Version.v23 == options.Version)
            {
                // Single segments go through PopSegmentParseAndCheckRequired. Repeating ones, DB1
                // and OBX here, go through the Array variant, whose result is assigned directly to
                // the array property.
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
            }
            
            // Same seven steps in the same order as the v23 block, since v231 has the same segment
            // set and the same numbers.
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
            }
            
            // v24 keeps the v23 sequence and appends ROL (repeating) and PDA (single), so both are
            // read only after OBX.
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                // ROL uses the array reader because it repeats. PDA below is a single segment and
                // uses the plain reader.
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
            }
            
            // v25 and v251 add SFT. It is read first here, as its HL7Field position
            // (2) is lower than EVN's (3) for these versions.
            if (HL7Version.v25 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // After SFT, the rest of the block repeats the v24 sequence unchanged, from EVN
                // through PDA.
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
            }
            
            // Same ten steps as the v25 block, with SFT first, matching the identical HL7Field
            // numbers for v25 and v251.
            if (HL7Version.v251 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
            }
            
            // From v26 on, UAC is read between SFT and EVN, following numbers 2, 3 and 4. ARV is
            // appended as the final step after PDA.
            if (HL7Version.v26 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            
                // UAC is single, so it uses the plain reader even though it sits between two other
                // segments in the header area.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
                // ARV is the last version-specific read. After it, only the Z-segment step below
                // can take anything further from the stack.
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            
            }
            
            // v27 repeats the v26 sequence exactly, with the same eleven steps in the same order.
            if (HL7Version.v27 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            
            }
            
            // v28 repeats the v26 sequence exactly.
            if (HL7Version.v28 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            
            }
            
            // v281 repeats the v26 sequence exactly.
            if (HL7Version.v281 == options.Version)
            {

            
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

            
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");

            
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            
                this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");

            
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

            
                this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            
                this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

            
            }
            
            // The null test comes first, so a null stack never reaches Count. Entries still
            // present after the version block go to ConsumeZSegmentsFromText. When the version
            // matched no block, that means every entry.
            if (availableData != null && availableData.Count > 0)
            {
               ConsumeZSegmentsFromText(availableData, options);
            }
            
            // Returns the same stack instance it was given, so it is null if null came in. The
            // caller inspects it after all the reads above.
            return availableData;
         }


        /// <summary>
        /// Returns the static dictionary itself, shared by every ADT_A27 instance, not a copy, so a
        /// change made through it is visible to all instances.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Builds a new array on each call, naming the segments for the version. The list is MSH
        /// plus the v23 set, with ROL and PDA added from v24, SFT from v25, and UAC and ARV from
        /// v26, each appended at the end. This order is not the read order in ConsumeTextSegments,
        /// where SFT and UAC come before EVN. A version matching no branch yields an empty array,
        /// not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // v23 and v231 return the same eight names.
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX"};
            }
            else
            
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX"};
            }
            else
            
            if (HL7Version.v24 == version)
            {
                // v24 adds ROL and PDA, for ten names.
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA"};
            }
            else
            
            if (HL7Version.v25 == version)
            {
                // SFT sits last in this list for v25 and v251, even though ConsumeTextSegments
                // reads it first. That gives eleven names.
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT"};
            }
            else
            
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT"};
            }
            else
            
            if (HL7Version.v26 == version)
            {
                // v26, v27, v28 and v281 all return these same thirteen names.
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT",
                        "UAC",
                        "ARV"};
            }
            else
            
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT",
                        "UAC",
                        "ARV"};
            }
            else
            
            if (HL7Version.v28 == version)
            {
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT",
                        "UAC",
                        "ARV"};
            }
            else
            
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH",
                        "EVN",
                        "PID",
                        "PD1",
                        "PV1",
                        "PV2",
                        "DB1",
                        "OBX",
                        "ROL",
                        "PDA",
                        "SFT",
                        "UAC",
                        "ARV"};
            }
            else

            return new string[0];
                
            
        }

        /// <summary>
        /// Fixed name for this message type. It does not read MSH, so it stays the same even if the
        /// header's message type is changed.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A27"; }
        }

        /// <summary>
        /// Runs once per type before the first instance is created or a static member is used, so
        /// the shared map is ready before any constructor or MAP_OF_SEGMENT_TO_REQUIRED read.
        /// </summary>
        static ADT_A27()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map starts empty, and SetupStaticPropertyMap does all the filling. No other code
            // in this class writes to it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A27));
        }

        
        /// <summary>
        /// Serializes by presence, not by version: every non-null property is written regardless of
        /// options.Version, and options is only passed on to each segment's own GetER7. The output
        /// order is MSH, SFT, UAC, EVN, PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA, ARV, then Z
        /// segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string per segment. Repeating segments add one entry per array element, in
            // array order.
            List<string> segments = new List<string>();
            
            
            // Without an MSH, the output simply starts with the next present segment. No header is
            // generated here.
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            
            
            // The Length check only skips the loop, since an empty array adds nothing either way.
            // Each element's GetER7 is called directly, so arrays must not contain null entries.
            // The same holds for DB1, OBX, ROL and ARV below.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for(int i = 0; i < this.SFT.Length; i++)
                {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }
            
            
            // UAC is written right after SFT and before EVN, matching the v26+ read order.
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }
            
            
            if (this.EVN != null)
            {
                segments.Add(this.EVN.GetER7(options));
            }
            
            
            if (this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            
            
            if (this.PD1 != null)
            {
                segments.Add(this.PD1.GetER7(options));
            }
            
            
            if (this.PV1 != null)
            {
                segments.Add(this.PV1.GetER7(options));
            }
            
            
            if (this.PV2 != null)
            {
                segments.Add(this.PV2.GetER7(options));
            }
            
            
            // DB1, OBX and ROL follow in this order, with each group's elements kept contiguous.
            if (this.DB1 != null && this.DB1.Length > 0)
            {
                for(int i = 0; i < this.DB1.Length; i++)
                {
                    segments.Add(this.DB1[i].GetER7(options));
                }
            }
            
            
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for(int i = 0; i < this.OBX.Length; i++)
                {
                    segments.Add(this.OBX[i].GetER7(options));
                }
            }
            
            
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for(int i = 0; i < this.ROL.Length; i++)
                {
                    segments.Add(this.ROL[i].GetER7(options));
                }
            }
            
            
            // PDA follows ROL and precedes ARV, matching the read order for every version from v24
            // on.
            if (this.PDA != null)
            {
                segments.Add(this.PDA.GetER7(options));
            }
            
            
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for(int i = 0; i < this.ARV.Length; i++)
                {
                    segments.Add(this.ARV[i].GetER7(options));
                }
            }
            
            
            // Z segments always come after every standard segment, appended as GetZSegmentsER7
            // returns them.
            segments.AddRange(this.GetZSegmentsER7(options));

            // Segments are separated by a carriage return only, with none after the last. For
            // example, if only MSH, EVN and PID are set, the result is "MSH…\rEVN…\rPID…". An
            // empty list yields an empty string.
            return string.Join("\r", segments.ToArray());
        }


    }
    
}
