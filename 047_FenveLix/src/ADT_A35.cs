/*
 * Models an ADT message with trigger event A35 for versions v23 to v26, with the same structure as
 * the A34 type: segment properties, a text parser, an ER7 writer and a static map of required
 * segments. ConsumeTextSegments fills the properties from a stack of segment strings in the order
 * set by options.Version and then sends any remainder to Z-segment handling. GetER7 writes MSH,
 * SFT, UAC, EVN, PID, PD1, MRG and ARV in that order, followed by Z segments, joined by carriage
 * returns. For v26, both parsing and writing put ARV last, after MRG.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with the DataMember attributes makes the segment properties
    /// serializable; MSH itself comes from AbstractMessage.
    /// </summary>
    [DataContract]
    public class ADT_A35 : AbstractMessage
    {
        /// <summary>
        /// Sets the header's message type to ADT with event A35 only when MSH already exists at
        /// this point; otherwise the header stays as it is.
        /// </summary>
        public ADT_A35()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG
                {
                     MessageCode = "ADT",
                     TriggerEvent = "A35"
                };
                
            }
        }
                
    
        /// <summary>
        /// Required in all versions; its number is 2, becomes 3 in v25 and v251 where SFT precedes
        /// it, and 4 in v26 where UAC precedes it as well.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN  { get; set; }
            
        
    
        /// <summary>
        /// PID is required throughout; its number follows EVN's: 3, 4, then 5 for v26.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID  { get; set; }
            
        
    
        /// <summary>
        /// PD1 is optional in every version, numbered 5 up to v251 and 6 in v26.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1  { get; set; }
            
        
    
        /// <summary>
        /// MRG is required in all versions, numbered 7 for v23 to v24, 6 for v25 and v251, and 8
        /// for v26.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("MRG", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        public MRG MRG  { get; set; }
            
        
    
        /// <summary>
        /// SFT exists only from v25 onward, is optional and repeats; a null or empty array writes
        /// nothing.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT  { get; set; }
            
        
    
        /// <summary>
        /// Only v26 declares UAC, and it is optional there.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC  { get; set; }
            
        
    
        /// <summary>
        /// ARV is declared for v26 only, is optional and repeats, and carries number 7;
        /// ConsumeTextSegments and GetER7 both handle it after MRG.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV  { get; set; }
            
        
        /// <summary>
        /// All the calls share one stack and run in sequence, so the order within a block fixes
        /// which segment each property receives. An unmatched options.Version assigns no property
        /// and leaves the whole stack for the Z-segment check.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The blocks are independent ifs, but only the one equal to options.Version can run;
            // v23, v231 and v24 repeat the same EVN, PID, PD1, MRG sequence.
            if (HL7Version.v23 == options.Version)
            {
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            if (HL7Version.v231 == options.Version)
            {
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            if (HL7Version.v24 == options.Version)
            {
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            // v25 and v251 add a leading SFT read ahead of the v24 sequence.
            if (HL7Version.v25 == options.Version)
            {
            
            
                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            if (HL7Version.v251 == options.Version)
            {
            
            
                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            // v26 reads SFT, UAC, EVN, PID, PD1, MRG and ARV, in that order.
            if (HL7Version.v26 == options.Version)
            {
            
            
                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            
            
                        // The UAC and ARV reads happen only for v26, in the same order the output
                        // writes them.
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
                        this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            
            
            }
            
            
            // Any segments left after the version's reads are handed to Z-segment parsing; the
            // call is skipped for a null or empty stack.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The returned stack is the same object that was passed in, holding whatever was not
            // consumed.
            return availableData;
        }
        
        
        /// <summary>
        /// Runs once per type, filling a new dictionary through SetupStaticPropertyMap with
        /// typeof(ADT_A35); this map is separate from the one ADT_A34 builds.
        /// </summary>
        static ADT_A35()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A35));
        }

        
        /// <summary>
        /// Only the static constructor writes this field; every instance reads the same dictionary
        /// through MAP_OF_SEGMENT_TO_REQUIRED, so a change to it affects all ADT_A35 messages.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns MSH followed by the segments that version allows. Versions not
        /// handled give an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // A new array is built on every call, so a caller may modify the result without
            // touching later calls.
            if (HL7Version.v23 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG"};
            }
            
            if (HL7Version.v231 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG"};
            }
            
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG"};
            }
            
            // In this list SFT comes after MRG, whereas ConsumeTextSegments reads SFT first and
            // GetER7 writes it right after MSH. Example: v25 gives MSH, EVN, PID, PD1, MRG, SFT.
            if (HL7Version.v25 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG",   "SFT"};
            }
            
            if (HL7Version.v251 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG",   "SFT"};
            }
            
            // The v26 list appends SFT, UAC and ARV after MRG, eight names in all, in a different
            // order from the one the parser reads.
            if (HL7Version.v26 == version)
            {
                return new string[]{"MSH",  "EVN",   "PID",   "PD1",   "MRG",   "SFT",   "UAC",   "ARV"};
            }
            

            return new String[0];
        }
        
        
        /// <summary>
        /// A constant structure name, independent of the MSH contents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A35";  }
        }
        
    
        /// <summary>
        /// The order is fixed regardless of options.Version, which is only passed to each segment
        /// and to the Z-segment call; a segment such as ARV is written whenever it is set, even
        /// under v23.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segs = new List<String>();
            if (this.MSH != null)
            {
               segs.Add(this.MSH.GetER7(options));
            }
            
            
            // Each SFT repeat becomes its own segment string, in array order, immediately after
            // MSH.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    segs.Add(this.SFT[i].GetER7(options));
                }
            }
            
            
            if (this.UAC != null)
            {
               segs.Add(this.UAC.GetER7(options));
            }
            
            
            if (this.EVN != null)
            {
               segs.Add(this.EVN.GetER7(options));
            }
            
            
            if (this.PID != null)
            {
               segs.Add(this.PID.GetER7(options));
            }
            
            
            if (this.PD1 != null)
            {
               segs.Add(this.PD1.GetER7(options));
            }
            
            
            // MRG is written before ARV here, matching the v26 read order in ConsumeTextSegments.
            if (this.MRG != null)
            {
               segs.Add(this.MRG.GetER7(options));
            }
            
            
            // Null and empty ARV arrays are both skipped; otherwise each repeat is written after
            // MRG, in array order.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    segs.Add(this.ARV[i].GetER7(options));
                }
            }
            
            
            // Z segments are appended after all standard segments, including ARV.
            segs.AddRange(GetZSegmentsER7(options));

	            // Segments are joined with a carriage return, the ER7 segment separator, placed
	            // only between segments; for example, MSH, EVN, PID and MRG alone give four
	            // segments and three separators.
	            return String.Join("\r", segs.ToArray());
        }
            
    }
}
