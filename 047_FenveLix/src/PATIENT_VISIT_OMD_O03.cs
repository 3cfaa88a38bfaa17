/*
 * Models a patient-visit group of a PV1 segment and an optional PV2 segment across versions v24 to
 * v281, converting it between ER7 text and objects. The parent parser asks CanConsume whether a
 * text line can open the group, then ConsumeTextSegmentsForGroup reads PV1 and then PV2 from the
 * shared stack of remaining lines. GetER7 renders whichever segments are present and joins them
 * with carriage returns. Per-version required flags live in a static map that the static
 * constructor fills once per class and MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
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
    public class PATIENT_VISIT_OMD_O03 : AbstractGroup
    {
        /// <summary>
        /// PV1 is required and single in every listed version; the number falls from 18 in v24 to 9
        /// in v25 and v251, then rises to 12 by v28.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "18 PV1" }, 18)]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// PV2 is optional in each version, so it may be null after parsing and is then skipped on
        /// output.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "20 PV2" }, 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both reads take from one stack, so PV1 is sought before PV2, matching the group's
            // layout.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test ignoring case. Trace: when PV1 is required for options.Version,
            // "PV1|..." returns true and "PV2|..." returns false, since the group cannot start
            // without PV1.
            bool foundPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || foundPV1)
            {
                return foundPV1;
            }
            
            // Reached only when PV1 is optional and the line does not start with it; a PV2 line
            // then opens the group, and any other line gives false.
            bool foundPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || foundPV2)
            {
                return foundPV2;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// Shared by every instance of this class; built once by the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Lets the base class read this type's own map rather than a shared one.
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
                // Same fixed name as the other PATIENT_VISIT groups, so it does not identify this
                // variant.
                return "PATIENT_VISIT";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map is filled before any instance reads it.
        /// </summary>
        static PATIENT_VISIT_OMD_O03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMD_O03));
        }
        #endregion

        /// <summary>
        /// Leaves PV1 and PV2 null until parsing or the caller sets them.
        /// </summary>
        public PATIENT_VISIT_OMD_O03()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// A missing segment, or one that renders as an empty string, adds nothing, so no blank
			// line appears.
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
            // With PV1 and PV2 both present the result is "PV1...\rPV2..."; with neither it is an
            // empty string.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
