/*
 * Models a patient-visit group of one PV1 segment and an optional PV2 segment, and converts it
 * between ER7 text and objects. A parent parser first asks CanConsume whether the next text line
 * can open this group, then calls ConsumeTextSegmentsForGroup, which reads PV1 and then PV2 from
 * the stack of remaining lines it shares with the parser. GetER7 does the reverse, rendering each
 * present segment and joining the results with carriage returns. Which segments count as required
 * for a version comes from a static map that the static constructor fills once for this class and
 * hands to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_VISIT_BTS_O31 : AbstractGroup
    {
        /// <summary>
        /// The attributes mark PV1 as required and non-repeating in every listed version; only the
        /// number changes, 9 for v25 and v251, 10 for v26 and 11 from v27 on.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "9 PV1" }, 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// PV2 is listed as optional in each version, so it can stay null after parsing and is then
        /// skipped by GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "10 PV2" }, 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls draw on the same stack, so their order decides which segment is looked
            // for first; it follows the group layout, PV1 then PV2.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix test, so "pv1|..." also matches. When PV1 is required for
            // options.Version the answer is settled here, and a line starting "PV2|" returns false
            // because the group cannot open without PV1.
            bool foundPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || foundPV1)
            {
                return foundPV1;
            }
            
            // Reached only when IsRequired reports PV1 as optional and the line does not start
            // with PV1; then "PV2|..." returns true and any other line ends at false.
            bool foundPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || foundPV2)
            {
                return foundPV2;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// One map per class, shared by all its instances and filled once in the static
        /// constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Gives the base class this type's own map rather than one shared by every group.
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
        /// <summary>
        /// The same fixed name is returned by the other PATIENT_VISIT groups, so it does not tell
        /// the message variants apart.
        /// </summary>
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
        /// Runs before the type is first used, so the map exists before any instance reads it.
        /// </summary>
        static PATIENT_VISIT_BTS_O31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_BTS_O31));
        }
        #endregion

        /// <summary>
        /// Leaves both segments null until parsing or the caller sets them.
        /// </summary>
        public PATIENT_VISIT_BTS_O31()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			// A null segment, or one that renders as an empty string, is left out so that no blank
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
            // Joins with one carriage return between segments and none at the end; with PV1 set
            // and PV2 null the result is PV1's text alone, and with neither it is an empty string.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
