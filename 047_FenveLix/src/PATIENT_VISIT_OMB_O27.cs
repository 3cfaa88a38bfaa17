/*
 * Models a patient-visit group of a PV1 segment and an optional PV2 segment, and converts it
 * between ER7 text and objects. A parent parser calls CanConsume to see whether a text line can
 * open the group, then ConsumeTextSegmentsForGroup, which reads PV1 and then PV2 from the shared
 * stack of remaining lines. GetER7 renders whatever is present and joins it with carriage returns.
 * Whether a segment is required for a version comes from a per-class static map that the static
 * constructor fills and MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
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
    public class PATIENT_VISIT_OMB_O27 : AbstractGroup
    {
        /// <summary>
        /// PV1 is required and single in every listed version; its number runs 9, 9, 10, 11, 12, 12
        /// from v25 to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "9 PV1" }, 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// PV2 is optional everywhere, so it may be null after parsing and is then left out of
        /// GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "10 PV2" }, 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The two reads share one stack, so PV1 is looked for before PV2.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test ignoring case. With PV1 required, a line "PV2|..." returns false here,
            // since the group must start with PV1.
            bool foundPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || foundPV1)
            {
                return foundPV1;
            }
            
            // Reached only when PV1 is optional for this version and the line does not start with
            // it.
            bool foundPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || foundPV2)
            {
                return foundPV2;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// Shared by all instances of this class and filled once by the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Supplies this type's own map to the base class.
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
                // The same name as the other PATIENT_VISIT groups, so it does not mark this
                // variant.
                return "PATIENT_VISIT";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map is ready for every instance.
        /// </summary>
        static PATIENT_VISIT_OMB_O27()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMB_O27));
        }
        #endregion

        public PATIENT_VISIT_OMB_O27()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// A null segment or an empty rendering adds nothing, which avoids blank lines.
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
            // One carriage return between segments and none at the end; PV1 alone gives just its
            // text, and nothing present gives an empty string.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
