/*
 * Models one observation group with a single OBX segment and an optional run of NTE segments,
 * converting it between parsed objects and segment text. CanConsume is consulted first on the next
 * segment string; if it accepts, ConsumeTextSegmentsForGroup takes OBX and then NTE from the
 * shared segment stack. GetER7 rebuilds the text from the same properties in the same order. The
 * static constructor fills a class-wide required map once, and MAP_OF_SEGMENT_TO_REQUIRED returns
 * that one dictionary to the base class for every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_OBSERVATION_PPR_PC3 : AbstractGroup
    {


    /// <summary>
    /// Belongs to this class alone and is shared by its instances; the static constructor is its
    /// only writer here.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// Declared required and non-repeating in all listed versions, so a single OBX object holds
        /// it.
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
        /// Declared repeating and optional in all listed versions, so the array may be null or
        /// empty.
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
            // OBX precedes NTE here, the same order CanConsume checks and GetER7 writes.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool obxstartswith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // With OBX required, the answer is just the OBX prefix test, so "NTE|1" is rejected
            // and NTE is never checked.
            if (IsRequired("OBX", options.Version) || obxstartswith)
            {
                return obxstartswith;
            }

            // Reached only when OBX is optional and the text has no OBX prefix; "nte|1" passes
            // because the comparison ignores case.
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
                // Shared with the other PATHWAY_OBSERVATION_* classes, so it does not distinguish
                // this group from them.
                return "PATHWAY_OBSERVATION";
            }
        }

        static PATHWAY_OBSERVATION_PPR_PC3()
        {
            // Executes once, before any instance is created or static member used, so the map is
            // ready for every instance.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_OBSERVATION_PPR_PC3));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // Skips a null OBX so the NTE pieces are still emitted.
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
            // Carriage-return join with no trailing separator; empty pieces are left out, so an
            // empty group gives an empty string.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
