/*
 * Models one observation group holding a single OBX segment followed by any number of NTE
 * segments, and converts it between parsed objects and segment text. CanConsume is asked first
 * whether the next segment string opens this group. ConsumeTextSegmentsForGroup then takes OBX and
 * after it the NTE run from the shared segment stack, and GetER7 writes them back in that order.
 * The static constructor fills the class-wide required map once, and MAP_OF_SEGMENT_TO_REQUIRED
 * hands that same dictionary to the base class for every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_OBSERVATION_PPR_PC1 : AbstractGroup
    {


    /// <summary>
    /// Class-wide dictionary, separate from the maps of the other group classes; only the static
    /// constructor fills it.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        /// <summary>
        /// OBX is declared required and non-repeating in every listed version, so it is held as a
        /// single object rather than an array.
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
        /// NTE is declared repeating and optional in every listed version, so an absent or empty
        /// array is a valid state.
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
            // The single-value helper is used for OBX and the array helper for NTE, matching the
            // two property types.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool obxstartswith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // When OBX is required the OBX prefix test alone decides: "NTE|1" gives false and the
            // NTE check below is skipped.
            if (IsRequired("OBX", options.Version) || obxstartswith)
            {
                return obxstartswith;
            }

            // Only reached when OBX is not required and the text lacks the OBX prefix; the
            // ordinal, case-insensitive test accepts "nte|1" too.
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
                // Same value the other PATHWAY_OBSERVATION_* classes return, so this name alone
                // does not tell them apart.
                return "PATHWAY_OBSERVATION";
            }
        }

        static PATHWAY_OBSERVATION_PPR_PC1()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_OBSERVATION_PPR_PC1));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            // A null OBX is skipped rather than failing, so a group built without one still writes
            // its notes.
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
            // Joined with carriage returns; an OBX with empty text, or a null NTE array, adds no
            // piece and no extra separator.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
