/*
 * Models a patient-visit group of a PV1 segment and an optional PV2 segment, listed only for
 * versions v23 and v231. CanConsume lets the parent parser test whether a text line can open the
 * group; ConsumeTextSegmentsForGroup then reads PV1 and PV2, in that order, from the shared stack
 * of lines. GetER7 turns the present segments back into carriage-return-separated text. Required
 * flags per version come from a static map built once per class and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_VISIT_OMD_O01 : AbstractGroup
    {
        /// <summary>
        /// Required and single in both v23 and v231; the number is 19 in v23 and 18 in v231.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "19 PV1" }, 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// Optional in both listed versions, so a null PV2 is valid and skipped on output.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "21 PV2" }, 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PV1 is looked for before PV2 because both reads take from the same stack.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix check; when PV1 is required, "PV2|..." returns false since
            // the group must open with PV1.
            bool foundPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || foundPV1)
            {
                return foundPV1;
            }
            
            // Reached only when PV1 is optional and absent from this line.
            bool foundPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || foundPV2)
            {
                return foundPV2;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// One map for the class, filled once in the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Points the base class at this type's own map.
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
                return "PATIENT_VISIT";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map is ready before any instance.
        /// </summary>
        static PATIENT_VISIT_OMD_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMD_O01));
        }
        #endregion

        public PATIENT_VISIT_OMD_O01()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// Null or empty renderings are dropped, so no blank line is produced.
			if (this.PV1 != null) 
			{
				string segment = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    outputSegments.Add(segment);
                }
			}
            if (this.PV2 != null) 
			{
				string segment = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    outputSegments.Add(segment);
                }
			}
            // Separators go only between segments; nothing present yields an empty string.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
