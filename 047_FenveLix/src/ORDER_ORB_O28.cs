/*
 * Models the ORDER group of the ORB_O28 layout as one ORC segment, a list of TIMING sub-groups and
 * one BPO segment. Parsing from a shared stack, the CanConsume start test and ER7 output walk
 * these three members in that order. Unlike the other ORDER groups here, its attributes also cover
 * v25 and v251. The required flags come from a per-type static map that the static constructor
 * fills once.
 */
using System;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using System.Collections.Generic;

namespace FenveLix
{
    [DataContract]
    public class ORDER_ORB_O28: AbstractGroup 
    {

        /// <summary>
        /// The parse order is ORC, then the TIMING groups, then BPO. The same stack is passed to
        /// each call, so reordering these lines changes which member sees which lines first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options ) { 
            this.ORC =  this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"); 
            TIMING =  this.ProcessGroupArray<TIMING_ORB_O28>(availableData, options, "TIMING"); 
            this.BPO =  this.PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO"); 
         } 

        /// <summary>
        /// Decided by the first member that matches the line or is required for the version. ORC is
        /// flagged required in all six versions, so when IsRequired agrees, "BPO|..." returns false
        /// at the first branch and only an ORC line, in any letter case, can start the group.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) { 
            if ( availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version) ) { 
                return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( new TIMING_ORB_O28().CanConsume(availableData, options) || IsRequired("TIMING", options.Version) ) { 
                return new TIMING_ORB_O28().CanConsume(availableData, options); 
            } 
            else if ( availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase) || IsRequired("BPO", options.Version) ) { 
                return availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase); 
            } 
            else { return false; }
         } 

        /// <summary>
        /// Per-type static map, empty until the static constructor fills it, and shared by all
        /// instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_ORB_O28()
        { 
            // The typeof argument must name this class, since it is the only type information the
            // setup call receives.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORB_O28)); 
        } 

        /// <summary>
        /// Joins the ER7 of ORC, each TIMING group and BPO with carriage returns, skipping nulls
        /// and empty text; with nothing present the result is the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegs = new List<string>();
            if (ORC != null)
            { 
                string nestedOutput = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
                }
            }
            if (TIMING != null)
            { 
                for (int index=0; index < TIMING.Length; index++)
                { 
                    string nestedOutput = TIMING[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (BPO != null)
            { 
                string nestedOutput = this.BPO.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
                }
            }
            return string.Join("\r", outputSegs.ToArray());
        }

        /// <summary>
        /// ORC is required and single in every version. Its position moves from 10 (v25, v251) to
        /// 11 and then 13 in later versions, and PropertyClassification keeps the v25 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 ORC", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")] 
        public ORC ORC { get; set; } 
        [DataMember]
        [PropertyClassification("11 TIMING", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORB_O28")] 
        public TIMING_ORB_O28[] TIMING { get; set; } 
        /// <summary>
        /// BPO is single and optional everywhere; its positions 15, 16 and 19 follow the same
        /// version steps as ORC and TIMING.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 BPO", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "BPO")] 
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "BPO")] 
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "BPO")] 
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "BPO")] 
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "BPO")] 
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "BPO")] 
        public BPO BPO { get; set; } 

    }
}
