/*
 * Models one observation group made of repeating OBX segments followed by repeating PRT segments,
 * and converts it between parsed objects and segment text. A parser first calls CanConsume with
 * the next segment string to see whether this group starts there. ConsumeTextSegmentsForGroup then
 * fills OBX and PRT, in that order, from the shared stack of remaining segments. GetER7 walks the
 * same two properties in the same order to rebuild the text, and the class-wide map filled by the
 * static constructor reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATHWAY_OBSERVATION_CQU_I19 : AbstractGroup
    {


    /// <summary>
    /// Shared by all instances of this class only, since each group class declares its own; it
    /// stays empty until the static constructor runs.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    

        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("37 OBX", 37)]
        [DataMember]
         public OBX[] OBX { get; set; }
        

        [HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "PRT")]
        [TorveNor.Design.Properties.PropertyClassification("39 PRT", 39)]
        [DataMember]
         public PRT[] PRT { get; set; }
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX is taken before PRT, which matches the order CanConsume tests them and GetER7
            // writes them.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");		
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Ordinal, case-insensitive prefix test, so "obx|1" matches as well as "OBX|1".
            bool obxstartswith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // If OBX is required, or the text starts with OBX, the OBX test alone decides; with
            // OBX required, "PRT|1" returns false and PRT is never looked at.
            if (IsRequired("OBX", options.Version) || obxstartswith)
            {
                return obxstartswith;
            }

            // Reached only when OBX is optional and the text lacks the OBX prefix, so "PRT|1" then
            // returns true.
            bool prtstartswith = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || prtstartswith)
            {
                return prtstartswith;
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
                return "PATHWAY_OBSERVATION";
            }
        }

        /// <summary>
        /// Runs once, before any instance exists, so the map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED can hand it out.
        /// </summary>
        static PATHWAY_OBSERVATION_CQU_I19()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_OBSERVATION_CQU_I19));
        }
        public override string GetER7(HL7ParserOptions options)
        {            
            List<string> erVals = new List<string>();

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string fromGet = this.OBX[i].GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            }
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    string fromGet = this.PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(fromGet))
                    {
                        erVals.Add( fromGet );
                    }
                }
            }
            // Pieces are joined with carriage returns and none trails the last; null arrays and
            // empty pieces add nothing, so an empty group yields an empty string.
            return String.Join("\r", erVals.ToArray()); 
        }
    }
}
