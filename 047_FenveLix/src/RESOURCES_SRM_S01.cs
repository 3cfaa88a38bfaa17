/*
 * Converts one HL7 group between ER7 text and typed properties: an RGS segment, then optional
 * SERVICE, GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE child groups. CanConsume
 * looks at a single text line and decides whether this group can start there.
 * ConsumeTextSegmentsForGroup fills the five properties from one shared stack of segment strings.
 * GetER7 writes the properties back in that same order, separated by carriage returns. A static
 * map is built once for the type and shared by every instance.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract, together with DataMember on each property, lets data contract serializers
    /// include the five group properties; the static map has no DataMember and is left out.
    /// </summary>
    [DataContract]
    public class RESOURCES_SRM_S01 : AbstractGroup
    {
        #region HL7FIELDS
        /// <summary>
        /// Each HL7Field gives a version, a number, a repeat flag, a required flag and a type name.
        /// RGS is flagged required in every listed version, and its number changes by version: 33
        /// up to v24, 14 for v25, 13 for v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 RGS", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }

        /// <summary>
        /// SERVICE is optional in every listed version. Its repeat flag is False for v23 and v24
        /// and True for the other versions, while the property itself is an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 SERVICE", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "SERVICE_SRM_S01")]
        public SERVICE_SRM_S01[] SERVICE { get; set; }

        /// <summary>
        /// Optional in all versions; the repeat flag is False for v23, v231 and v24 and True from
        /// v25 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("47 GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S01[] GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// The only group here flagged both optional and repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("60 LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// Same repeat and required pattern as GENERAL_RESOURCE, with different numbers per
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("73 PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S01[] PERSONNEL_RESOURCE { get; set; }

        #endregion

        #region HL7ACTIONS
        /// <summary>
        /// Every step receives the same stack, so each one sees only the segments the earlier steps
        /// left behind. The order RGS, SERVICE, GENERAL_RESOURCE, LOCATION_RESOURCE,
        /// PERSONNEL_RESOURCE is the order CanConsume tests and GetER7 prints, so reordering these
        /// calls would change which segments each part gets.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The key "RGS" is the same key that CanConsume passes to IsRequired.
            this.RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            // Each child group is filled through ProcessGroupArray, which yields an array. The key
            // passed is the property name, not the type name given in the attributes.
            this.SERVICE = ProcessGroupArray<SERVICE_SRM_S01>(availableData, options, "SERVICE");
            this.GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRM_S01>(availableData, options, "GENERAL_RESOURCE");
            this.LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S01>(availableData, options, "LOCATION_RESOURCE");
            this.PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRM_S01>(availableData, options, "PERSONNEL_RESOURCE");
        }

        /// <summary>
        /// Walks the parts in parse order. The first part that is required for options.Version, or
        /// that matches the line, settles the answer, and the parts after it are never asked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so "rgs|1" matches, and so does any line
            // whose first three letters are RGS.
            bool RGSMatch = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            // If IsRequired reports RGS as required, the answer is RGSMatch alone: a line "AIS|1"
            // returns false and no child group is tried. Control falls through only when RGS is
            // neither required nor matched.
            if (IsRequired("RGS", options.Version) || RGSMatch)
            {
                return RGSMatch;
            }

            // A fresh child instance is built only to run its own CanConsume on the line; it is
            // not stored in SERVICE.
            SERVICE_SRM_S01 SERVICE_INSTANCE_SRM_S01 = new SERVICE_SRM_S01();
            bool SERVICEMatch = SERVICE_INSTANCE_SRM_S01.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || SERVICEMatch)
            {
                return SERVICEMatch;
            }

            // Reached only when SERVICE was neither required nor matched.
            GENERAL_RESOURCE_SRM_S01 GENERAL_RESOURCE_INSTANCE_SRM_S01 = new GENERAL_RESOURCE_SRM_S01();
            bool GENERAL_RESOURCEMatch = GENERAL_RESOURCE_INSTANCE_SRM_S01.CanConsume(availableData, options);
            if (IsRequired("GENERAL_RESOURCE", options.Version) || GENERAL_RESOURCEMatch)
            {
                return GENERAL_RESOURCEMatch;
            }

            LOCATION_RESOURCE_SRM_S01 LOCATION_RESOURCE_INSTANCE_SRM_S01 = new LOCATION_RESOURCE_SRM_S01();
            bool LOCATION_RESOURCEMatch = LOCATION_RESOURCE_INSTANCE_SRM_S01.CanConsume(availableData, options);
            if (IsRequired("LOCATION_RESOURCE", options.Version) || LOCATION_RESOURCEMatch)
            {
                return LOCATION_RESOURCEMatch;
            }

            PERSONNEL_RESOURCE_SRM_S01 PERSONNEL_RESOURCE_INSTANCE_SRM_S01 = new PERSONNEL_RESOURCE_SRM_S01();
            bool PERSONNEL_RESOURCEMatch = PERSONNEL_RESOURCE_INSTANCE_SRM_S01.CanConsume(availableData, options);
            if (IsRequired("PERSONNEL_RESOURCE", options.Version) || PERSONNEL_RESOURCEMatch)
            {
                return PERSONNEL_RESOURCEMatch;
            }
            // Reached only when no part is required for this version and none matched the line.
            return false;
        }
        #endregion

        #region HL7PROPERTYINFO
        // Define any static properties that we use later in this class. This will only be effected on class initialization rather than object initialization.
        static RESOURCES_SRM_S01()
        {
            // The map exists before SetupStaticPropertyMap receives it along with this class's
            // type, so the field is set once the type is initialised.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SRM_S01));
        }
        /// <summary>
        /// Static, so this group type has one map that all its instances share.
        /// </summary>
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Exposes the per-type static map to AbstractGroup members through an instance property.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Every instance returns the fixed name "RESOURCES".
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RESOURCES";
            }
        }
        #endregion

        #region HL7PRINT
        /// <summary>
        /// Asks each present part for its own text, in the same order used when parsing.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (this.RGS != null)
            {
                string printSegment = this.RGS.GetER7(options);
                // Null or empty output is dropped, so the join puts no blank line between parts.
                if (!string.IsNullOrEmpty(printSegment))
                {
                    segments.Add(printSegment);
                }

            }

            // Null arrays and zero-length arrays are both skipped; element texts are added in
            // array order.
            if (this.SERVICE != null && this.SERVICE.Length != 0)
            {
                for (int i = 0; i < this.SERVICE.Length; i++)
                {
                    string printSegment = this.SERVICE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(printSegment))
                    {
                        segments.Add(printSegment);
                    }

                }

            }

            if (this.GENERAL_RESOURCE != null && this.GENERAL_RESOURCE.Length != 0)
            {
                for (int i = 0; i < this.GENERAL_RESOURCE.Length; i++)
                {
                    string printSegment = this.GENERAL_RESOURCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(printSegment))
                    {
                        segments.Add(printSegment);
                    }

                }

            }

            if (this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length != 0)
            {
                for (int i = 0; i < this.LOCATION_RESOURCE.Length; i++)
                {
                    string printSegment = this.LOCATION_RESOURCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(printSegment))
                    {
                        segments.Add(printSegment);
                    }

                }

            }

            if (this.PERSONNEL_RESOURCE != null && this.PERSONNEL_RESOURCE.Length != 0)
            {
                for (int i = 0; i < this.PERSONNEL_RESOURCE.Length; i++)
                {
                    string printSegment = this.PERSONNEL_RESOURCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(printSegment))
                    {
                        segments.Add(printSegment);
                    }

                }

            }

            // Parts are joined by carriage returns with none at the end. For example, RGS text
            // "RGS|1" and one SERVICE text "AIS|1" give "RGS|1\rAIS|1". When nothing is present,
            // the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
        #endregion
    }
}
