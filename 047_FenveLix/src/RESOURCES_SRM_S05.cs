/*
 * Converts a group made of an RGS segment and one optional SERVICE_SRM_S05 group between ER7 text
 * and properties, with v23 attributes only. CanConsume checks RGS first and defers to a temporary
 * SERVICE group only when RGS is neither required nor matched. Both parsing and printing handle
 * RGS before SERVICE.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESOURCES_SRM_S05 : AbstractGroup
    {
        #region HL7FIELDS
        /// <summary>
        /// RGS is flagged required in the single v23 attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 RGS", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }

        /// <summary>
        /// SERVICE has its repeat flag set to False, so it is one object filled through
        /// ProcessGroup, not an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 SERVICE", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "SERVICE_SRM_S05")]
        public SERVICE_SRM_S05 SERVICE { get; set; }

        #endregion

        #region HL7ACTIONS
        /// <summary>
        /// One stack feeds both steps, so RGS must be consumed first, leaving the rest for SERVICE.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            this.SERVICE = ProcessGroup<SERVICE_SRM_S05>(availableData, options, "SERVICE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Matches "RGS" at the start of the line regardless of case. If RGS is required for
            // options.Version, this match alone is returned.
            bool RGSMatch = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || RGSMatch)
            {
                return RGSMatch;
            }

            // A short-lived instance, used only to ask whether the line can begin a
            // SERVICE_SRM_S05 group.
            SERVICE_SRM_S05 SERVICE_INSTANCE_SRM_S05 = new SERVICE_SRM_S05();
            bool SERVICEMatch = SERVICE_INSTANCE_SRM_S05.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || SERVICEMatch)
            {
                return SERVICEMatch;
            }
            // Reached only when neither part is required for this version and neither matched.
            return false;
        }
        #endregion

        #region HL7PROPERTYINFO
        // Define any static properties that we use later in this class. This will only be effected on class initialization rather than object initialization.
        static RESOURCES_SRM_S05()
        {
            // Built once for the type; all instances share it through MAP_OF_SEGMENT_TO_REQUIRED.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SRM_S05));
        }
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The same fixed name as the other RESOURCES groups.
                return "RESOURCES";
            }
        }
        #endregion

        #region HL7PRINT
        /// <summary>
        /// Collects the non-empty texts of RGS and SERVICE in that order and joins them with "\r",
        /// giving for example "RGS|1\rAIS|1". With nothing present the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (this.RGS != null)
            {
                string printSegment = this.RGS.GetER7(options);
                if (!string.IsNullOrEmpty(printSegment))
                {
                    segments.Add(printSegment);
                }

            }

            if (this.SERVICE != null)
            {
                string printSegment = this.SERVICE.GetER7(options);
                if (!string.IsNullOrEmpty(printSegment))
                {
                    segments.Add(printSegment);
                }

            }

            return string.Join("\r", segments.ToArray());
        }
        #endregion
    }
}
