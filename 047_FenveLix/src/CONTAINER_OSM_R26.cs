//
// HL7 Message Object Model 
// Generated on: 11/5/2014 6:58:27 AM
//

namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    using TorveNor.Design.Properties;
    using WelriFen;
    using WelriFen.DataTypes;
    
/*
Definition

The container order Service Sequence defines content and sequencing of information describing one or more requested Service being performed on or about one or more container associated with the subject of observation.
*/
    [DataContract]
    public class CONTAINER_OSM_R26 : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// Single, non-repeating SAC segment; the attributes mark it required at position 22 in
        /// v27, v28 and v281 alike.
        /// </summary>
        [DataMember()]
        [PropertyClassification("22 SAC", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC { get; set; }
            
        /// <summary>
        /// Repeating child group, optional in the same three versions; null and an empty array both
        /// mean no observations, and both serialize to nothing in GetER7.
        /// </summary>
        [DataMember()]
        [PropertyClassification("23 CONTAINER_OBSERVATION", 23)]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OSM_R26")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OSM_R26")]
        public CONTAINER_OBSERVATION_OSM_R26[] CONTAINER_OBSERVATION { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// Fills the members in declaration order from one shared stack, so SAC is read before any
        /// observation group and each call sees only what the previous call left behind.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            CONTAINER_OBSERVATION = ProcessGroupArray<CONTAINER_OBSERVATION_OSM_R26>(availableData, options, "CONTAINER_OBSERVATION");
        }
        
        /// <summary>
        /// Decides whether a segment line can start this group by walking the members in order and
        /// stopping at the first one that is either required for options.Version or matches;
        /// availableData must be non-null or StartsWith throws.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment;
                        
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // Example: with SAC reported as required, "sac|..." returns true because the
            // comparison ignores case, and "OBX|..." returns false without the observation group
            // ever being asked.
            if(IsRequired("SAC", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process Child Group: CONTAINER_OBSERVATION
            var groupCONTAINER_OBSERVATION = new CONTAINER_OBSERVATION_OSM_R26();
            // A throwaway instance is built only to reuse the child group's own prefix test, and
            // it is discarded afterwards.
            canConsumeSegment = groupCONTAINER_OBSERVATION.CanConsume(availableData, options);
            // As the last member, returning canConsumeSegment here and falling through to false
            // give the same answer when the line does not match.
            if(IsRequired("CONTAINER_OBSERVATION", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type before first use, so every instance shares one dictionary, which is
        /// filled by SetupStaticPropertyMap from this class's type.
        /// </summary>
        static CONTAINER_OSM_R26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OSM_R26));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CONTAINER"; }
        }

        /// <summary>
        /// Serializes to ER7 text: SAC first, then each observation group in array order, skipping
        /// null members and empty results; with nothing to emit it returns an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();

            if (this.SAC != null)
            {
                var er7 = this.SAC.GetER7(options);
                if(!String.IsNullOrEmpty(er7))
                {
                    parts.Add(er7);
                }
            }

            if (this.CONTAINER_OBSERVATION != null && this.CONTAINER_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < this.CONTAINER_OBSERVATION.Length; i++)
                {
                    // Array elements are not null-checked, so a null entry throws a
                    // NullReferenceException here.
                    var er7 = this.CONTAINER_OBSERVATION[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            // Segments are separated by a single carriage return with none trailing; for example,
            // SAC "SAC|x" and an observation group yielding "OBX|1" give "SAC|x\rOBX|1".
            return String.Join("\r", parts.ToArray());
        }

    }
}
