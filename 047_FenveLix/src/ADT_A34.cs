/*
 * Models an ADT message with trigger event A34 for versions v23 to v26, holding its segments as
 * properties and converting between those properties and ER7 text. ConsumeTextSegments takes a
 * stack of segment strings and, depending on options.Version, fills the properties in that
 * version's segment order, then passes anything left over to Z-segment handling. GetER7 goes the
 * other way: it walks the properties in one fixed order and joins their ER7 text with carriage
 * returns. A static map of segment to required flag is built once for the type and shared by every
 * instance. GetSegmentListForVersion names the expected segments, MSH first, for each version.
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
    /// The DataContract attribute and the DataMember on each segment property let the message be
    /// serialized by DataContractSerializer; MSH is inherited from AbstractMessage rather than
    /// declared here.
    /// </summary>
    [DataContract]
    public class ADT_A34 : AbstractMessage
    {
        /// <summary>
        /// Stamps MSH with message code ADT and trigger event A34, so the header that GetER7 writes
        /// names this message; if MSH is still null when this runs, the message type is left unset.
        /// </summary>
        public ADT_A34()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG
                {
                     MessageCode = "ADT",
                     TriggerEvent = "A34"
                };
                
            }
        }
                
    
        /// <summary>
        /// EVN is required in every version; its position number moves from 2 to 3 in v25 and v251,
        /// then to 4 in v26, one step for each of SFT and UAC that those versions place ahead of
        /// it.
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
        /// PID is required in every version and its position shifts with EVN's: 3, then 4 for v25
        /// and v251, then 5 for v26.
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
        /// PD1 is the only optional segment present in all six versions; it is numbered 5 up to
        /// v251 and 6 in v26.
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
        /// MRG is required in every version; its number is 7 for v23 to v24, 6 for v25 and v251,
        /// and 8 for v26.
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
        /// Repeating and optional, and declared only for v25, v251 and v26; GetER7 writes nothing
        /// for it when the array is null or empty.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT  { get; set; }
            
        
    
        /// <summary>
        /// UAC is declared for v26 only and is optional.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC  { get; set; }
            
        
    
        /// <summary>
        /// ARV is declared for v26 only, is optional and repeats; this type reads and writes it
        /// between PD1 and MRG.
        /// </summary>
        [DataMember()]
        
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV  { get; set; }
            
        
        /// <summary>
        /// Every call below receives the same stack and runs in sequence, so the order of the calls
        /// in each block decides which property each segment is parsed into. If options.Version
        /// matches no block, no property is assigned, and the whole stack goes on to the Z-segment
        /// check.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // These are separate if blocks rather than else-if, but options.Version holds a single
            // value, so at most one block runs; v23, v231 and v24 perform the same four reads.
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
            
            
            // From v25 onward SFT is read before EVN, matching its place directly after MSH in
            // GetSegmentListForVersion.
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
            
            
            // v26 reads seven segments, in the same order that the v26 list in
            // GetSegmentListForVersion gives and that GetER7 writes: SFT, UAC, EVN, PID, PD1, ARV,
            // MRG.
            if (HL7Version.v26 == options.Version)
            {
                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            
            
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            
            
                        this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            
            
                        this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            
            
                        this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            
            
                        this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            
            
                        this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            
            
            }
            
            
            // Whatever remains after the version's reads goes to Z-segment handling; this call is
            // skipped when the stack is null or already empty.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack object it was given, not a copy, so the caller sees exactly
            // what the reads left behind.
            return availableData;
        }
        
        
        /// <summary>
        /// Runs once, before ADT_A34 is first used. It fills a new dictionary through
        /// SetupStaticPropertyMap with typeof(ADT_A34), so this class keeps its own map, separate
        /// from the one in ADT_A35.
        /// </summary>
        static ADT_A34()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A34));
        }

        
        /// <summary>
        /// Assigned only in the static constructor. MAP_OF_SEGMENT_TO_REQUIRED hands out this same
        /// instance to every object, so a change made through it is seen by all ADT_A34 messages.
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
        /// Builds a new array on each call. Example: v25 gives six names, MSH, SFT, EVN, PID, PD1
        /// and MRG, and v26 adds UAC and ARV for eight.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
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
            
            if (HL7Version.v25 == version)
            {
                return new string[]{"MSH",  "SFT",   "EVN",   "PID",   "PD1",   "MRG"};
            }
            
            if (HL7Version.v251 == version)
            {
                return new string[]{"MSH",  "SFT",   "EVN",   "PID",   "PD1",   "MRG"};
            }
            
            if (HL7Version.v26 == version)
            {
                return new string[]{"MSH",  "SFT",   "UAC",   "EVN",   "PID",   "PD1",   "ARV",   "MRG"};
            }
            

            // A version not matched above gets an empty array rather than null, so callers can
            // loop over the result without a null check.
            return new String[0];
        }
        
        
        /// <summary>
        /// A fixed name for this structure, independent of whatever MSH carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A34";  }
        }
        
    
        /// <summary>
        /// The segment order is fixed and does not depend on options.Version; options is only
        /// passed on to each segment and to the Z-segment call. As a result, a v26-only segment
        /// such as UAC is written whenever it is set, even under v23.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Single segments are skipped when null, and repeating ones when null or empty.
            // Example: with MSH, EVN, PID and MRG set and no Z segments, the list holds four
            // strings.
            List<String> segs = new List<String>();
            if (this.MSH != null)
            {
               segs.Add(this.MSH.GetER7(options));
            }
            
            
            // Each repeat becomes its own segment string, in array order.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    segs.Add(this.SFT[i].GetER7(options));
                }
            }
            
            
            // UAC sits between SFT and EVN here, the same place v26 parsing reads it.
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
            
            
            // ARV goes between PD1 and MRG, matching where ConsumeTextSegments reads it for v26.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    segs.Add(this.ARV[i].GetER7(options));
                }
            }
            
            
            if (this.MRG != null)
            {
               segs.Add(this.MRG.GetER7(options));
            }
            
            
            // Z segments come after every standard segment, following MRG.
            segs.AddRange(GetZSegmentsER7(options));

	            // The carriage return is the ER7 segment separator; Join puts it only between
	            // entries, so the four-segment example yields three separators and none at the
	            // end.
	            return String.Join("\r", segs.ToArray());
        }
            
    }
}
