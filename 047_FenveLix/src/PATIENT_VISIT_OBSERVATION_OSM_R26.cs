/*
 * Models an observation group within a patient visit: a single OBX segment followed by a run of
 * PRT segments. CanConsume tells the parent parser whether a text line can open the group, and
 * ConsumeTextSegmentsForGroup then reads OBX and the PRT run, in that order, from their shared
 * stack of lines. GetER7 writes the present segments back as carriage-return-separated text.
 * Per-version required flags come from a static map built once per class and exposed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_VISIT_OBSERVATION_OSM_R26 : AbstractGroup
    {
        /// <summary>
        /// Listed only for v27, v28 and v281, as a single required OBX.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "8 OBX" }, 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }
        
        /// <summary>
        /// PRT is repeating and marked required in each listed version, unlike most groups where it
        /// is optional.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "6 PRT" }, 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
        public PRT[] PRT { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX comes first from the shared stack, then the array helper collects the PRT run.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix test. If OBX is required for options.Version, "PRT|..."
            // returns false, because the group has to open with OBX.
            bool foundOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || foundOBX)
            {
                return foundOBX;
            }
            
            // Reached only when OBX is optional and absent; a line starting with PRT then opens
            // the group.
            bool foundPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || foundPRT)
            {
                return foundPRT;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// Per-class map, shared by all instances, filled by the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Makes the base class use this type's own map.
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
                return "PATIENT_VISIT_OBSERVATION";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map exists before any instance reads it.
        /// </summary>
        static PATIENT_VISIT_OBSERVATION_OSM_R26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OBSERVATION_OSM_R26));
        }
        #endregion

        public PATIENT_VISIT_OBSERVATION_OSM_R26()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// Null or empty renderings are skipped so that no blank line is emitted.
			if (this.OBX != null) 
			{
				string segment = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    outputSegments.Add(segment);
                }
			}
            // Each PRT is written in index order; one OBX and two PRT entries give three lines.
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
            // Separator only between segments; the result is an empty string if nothing rendered.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
