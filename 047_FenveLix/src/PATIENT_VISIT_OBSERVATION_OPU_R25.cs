/*
 * Models an observation group within a patient visit: a run of OBX segments, then NTE notes, then
 * PRT segments, each kept as an array. CanConsume decides whether a text line can open the group
 * by checking the three segment types in that order. ConsumeTextSegmentsForGroup reads the three
 * runs, in the same order, from the stack of lines it shares with the parent parser, and GetER7
 * writes them back in that fixed order, one per carriage-return-separated line. Per-version
 * required flags sit in a static map, filled once per class by the static constructor and passed
 * to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_VISIT_OBSERVATION_OPU_R25 : AbstractGroup
    {
        /// <summary>
        /// In v26 OBX is marked repeating and optional; from v27 on it is marked non-repeating and
        /// required, yet the property stays an array and is read with the array helper in every
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "7 OBX" }, 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        
        /// <summary>
        /// NTE is repeating and optional in every listed version, so the array may be null or
        /// empty.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "4 NTE" }, 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// PRT is listed only from v27 on, repeating and optional.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "7 PRT" }, 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The three runs share one stack, so this order, OBX, NTE, PRT, is the order in which
            // their lines are looked for.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first segment that is either required or present decides the answer. Trace: if
            // OBX is required for options.Version, a line "NTE|..." returns false here even though
            // NTE belongs to this group.
            bool foundOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || foundOBX)
            {
                return foundOBX;
            }
            
            // Reached only when OBX is optional and this line does not start with it; "NTE|..."
            // then returns true.
            bool foundNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || foundNTE)
            {
                return foundNTE;
            }
            
            // Reached only when neither OBX nor NTE is required or present; a line matching none
            // of the three returns false.
            bool foundPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || foundPRT)
            {
                return foundPRT;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// One map per class, shared by every instance, filled once by the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Hands the base class this type's own map rather than one common to all groups.
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        #endregion	
        #region HL7InfoAttr
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The OSM_R26 observation group returns the same name, so it does not separate the
                // two variants.
                return "PATIENT_VISIT_OBSERVATION";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map is in place before any instance reads it.
        /// </summary>
        static PATIENT_VISIT_OBSERVATION_OPU_R25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OBSERVATION_OPU_R25));
        }
        #endregion

        public PATIENT_VISIT_OBSERVATION_OPU_R25()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// Output order is fixed at OBX, NTE, PRT whatever the source order was; two OBX
			// entries, one NTE and no PRT give three lines, each run in index order.
			if(this.OBX != null && this.OBX.Length > 0)
            {
                for(int i = 0; i < this.OBX.Length; i++) 
				{
					string segment = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        outputSegments.Add(segment);
                    }
				}
            }
            // Empty renderings are skipped here too, so a blank note produces no blank line.
            if(this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i < this.NTE.Length; i++) 
				{
					string segment = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        outputSegments.Add(segment);
                    }
				}
            }
            if(this.PRT != null && this.PRT.Length > 0)
            {
                for(int i = 0; i < this.PRT.Length; i++) 
				{
					string segment = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        outputSegments.Add(segment);
                    }
				}
            }
            // Carriage returns go only between segments, and an empty string comes back when
            // nothing rendered.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
