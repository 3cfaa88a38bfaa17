/*
 * Models a pathway group made of one PTH segment followed by any number of VAR segments, read from
 * and written back to segment text. A parser asks CanConsume about the next segment string first,
 * then ConsumeTextSegmentsForGroup takes PTH and afterwards the VAR run from the shared segment
 * stack. GetER7 writes PTH and then each VAR, in that order. A static dictionary, filled once by
 * the static constructor, supplies the base class with required flags through
 * MAP_OF_SEGMENT_TO_REQUIRED for every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_PGL_PC6 : AbstractGroup
    {


    /// <summary>
    /// Class-wide dictionary separate from other group classes; it stays empty until the static
    /// constructor runs.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// PTH is required and non-repeating in every listed version, so it is a single object.
        /// </summary>
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PTH")]
        [TorveNor.Design.Properties.PropertyClassification("33 PTH", 33)]
        [DataMember]
         public PTH PTH { get; set; }
        

        /// <summary>
        /// VAR is repeating and optional in every listed version; a null or empty array means no
        /// VAR segments.
        /// </summary>
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 VAR", 18)]
        [DataMember]
         public VAR[] VAR { get; set; }
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PTH is taken before VAR, matching the order of the checks in CanConsume and the
            // output of GetER7.
            this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pthstartswith = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            // If PTH is required the PTH prefix test alone decides, so "VAR|1" returns false; a
            // text starting with PTH returns true without checking VAR.
            if (IsRequired("PTH", options.Version) || pthstartswith)
            {
                return pthstartswith;
            }

            // Reached only when PTH is optional and the text lacks the PTH prefix; the ordinal,
            // case-insensitive test also accepts "var|1".
            bool varstartswith = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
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
                // Returns the same name as PATHWAY_PGL_PC7 and PATHWAY_PGL_PC8.
                return "PATHWAY";
            }
        }

        static PATHWAY_PGL_PC6()
        {
            // Runs once before the class is first used, so the map is populated before any
            // instance can read it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PGL_PC6));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // A null PTH is skipped rather than failing, so VAR pieces are still written.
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
            // Joined with carriage returns and no trailing one; null arrays and empty pieces add
            // nothing, so an empty group yields an empty string.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
