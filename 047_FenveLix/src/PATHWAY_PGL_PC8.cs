/*
 * Models a pathway group holding a single PTH segment followed by optional repeating VAR segments,
 * and converts it between objects and segment text. CanConsume decides whether the next segment
 * string starts the group, ConsumeTextSegmentsForGroup then takes PTH and VAR from the shared
 * stack in that order, and GetER7 rebuilds the text the same way. The static constructor fills the
 * class-wide required map once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_PGL_PC8 : AbstractGroup
    {


    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// Declared for v23 only, as is VAR below; PATHWAY_PGL_PC6 declares the same pair for
        /// versions through v281.
        /// </summary>
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "PTH")]
        [TorveNor.Design.Properties.PropertyClassification("33 PTH", 33)]
        [DataMember]
         public PTH PTH { get; set; }
        

        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [DataMember]
         public VAR[] VAR { get; set; }
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PTH precedes VAR, matching the order in CanConsume and GetER7.
            this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pthstartswith = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            // When PTH is required, only the PTH prefix counts, so "VAR|1" gives false.
            if (IsRequired("PTH", options.Version) || pthstartswith)
            {
                return pthstartswith;
            }

            bool varstartswith = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // Only reached if PTH is optional and absent; "var|1" passes since case is ignored.
            if (IsRequired("VAR", options.Version) || varstartswith)
            {
                return varstartswith;
            }
            return false;
        
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATHWAY";
            }
        }

        static PATHWAY_PGL_PC8()
        {
            // Executes once per class before first use, so every instance sees the filled map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PGL_PC8));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // A missing PTH is skipped rather than failing, and VAR is still written.
            if (this.PTH != null)
                {
                    string fromGet = this.PTH.GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i = 0; i < this.VAR.Length; i++)
                {
                    string fromGet = this.VAR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            }
            // Pieces joined by carriage returns, none trailing; an empty group gives an empty
            // string.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
