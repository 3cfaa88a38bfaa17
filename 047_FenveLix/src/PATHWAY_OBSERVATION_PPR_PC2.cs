/*
 * Models one observation group of a single OBX segment followed by optional repeating NTE
 * segments, read from and written back to segment text. A parser calls CanConsume on the next
 * segment string before anything else, then ConsumeTextSegmentsForGroup pulls OBX and then the NTE
 * run from the shared stack. GetER7 emits the same two properties in that order. Required flags
 * live in a static dictionary filled once by the static constructor and exposed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED for all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_OBSERVATION_PPR_PC2 : AbstractGroup
    {


    /// <summary>
    /// One dictionary for the whole class, distinct from other group classes; empty until the
    /// static constructor fills it.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// Required and non-repeating in every version listed, which is why the property is a
        /// single OBX and not an array.
        /// </summary>
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("43 OBX", 43)]
        [DataMember]
         public OBX OBX { get; set; }
        

        /// <summary>
        /// Repeating and optional in every version listed; null or zero-length both mean no notes.
        /// </summary>
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 NTE", 13)]
        [DataMember]
         public NTE[] NTE { get; set; }
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX first, then NTE, mirroring the order tested in CanConsume and written in GetER7.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool obxstartswith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // A required OBX makes the OBX prefix the only test, so "NTE|1" returns false; a text
            // that starts with OBX returns true without the NTE check.
            if (IsRequired("OBX", options.Version) || obxstartswith)
            {
                return obxstartswith;
            }

            // Reached only with OBX optional and no OBX prefix, so "NTE|1" then returns true.
            bool ntestartswith = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || ntestartswith)
            {
                return ntestartswith;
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
                // Identical to the value the other PATHWAY_OBSERVATION_* groups return.
                return "PATHWAY_OBSERVATION";
            }
        }

        static PATHWAY_OBSERVATION_PPR_PC2()
        {
            // Runs once before the class is first used, so every instance sees the filled map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_OBSERVATION_PPR_PC2));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // A missing OBX is skipped so the notes are still written.
            if (this.OBX != null)
                {
                    string fromGet = this.OBX.GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string fromGet = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            }
            // Pieces are joined by carriage returns with none trailing; with nothing non-empty the
            // result is an empty string.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
