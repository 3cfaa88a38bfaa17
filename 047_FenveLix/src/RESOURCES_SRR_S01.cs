/*
 * Represents the SRR_S01 RESOURCES group: an RGS segment followed by four repeating subgroups,
 * SERVICE, GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE. Each property carries one
 * HL7Field attribute per version, so the same member has a different position, repeat flag and
 * required flag depending on the version. CanConsume walks the members in declaration order to
 * decide whether a line opens this group. ConsumeTextSegmentsForGroup fills them from a shared
 * stack in that same order. GetER7 writes them back as ER7 text joined by carriage returns.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class RESOURCES_SRR_S01 : AbstractGroup
    {
        /// <summary>
        /// Static and private to this class, so every instance sees the same entries. It is filled
        /// by the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// RGS is marked required in every listed version, but its position varies. It is 30 in
        /// v23, v231 and v24, 16 in v25 and v26, and 15 in v251, v27, v28 and v281.
        /// PropertyClassification keeps 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 RGS", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }
        /// <summary>
        /// SERVICE is not required in any listed version and is marked repeating in all of them
        /// except v23. The property is still an array for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 SERVICE", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SRR_S01") ]
        public SERVICE_SRR_S01[] SERVICE { get; set; }
        /// <summary>
        /// GENERAL_RESOURCE sits at 41 for v23, v231 and v24, at 22 for v25 and v26, and at 20 for
        /// the rest. It is marked repeating everywhere except v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 GENERAL_RESOURCE", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S01") ]
        public GENERAL_RESOURCE_SRR_S01[] GENERAL_RESOURCE { get; set; }
        /// <summary>
        /// LOCATION_RESOURCE is at 51 for v23, v231 and v24, at 27 for v25 and v26, and at 24
        /// otherwise. Only v24 marks it as not repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("27 LOCATION_RESOURCE", 27)]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S01") ]
        public LOCATION_RESOURCE_SRR_S01[] LOCATION_RESOURCE { get; set; }
        /// <summary>
        /// PERSONNEL_RESOURCE is marked repeating and not required in every listed version. Its
        /// position is 61, 32 or 28 depending on the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("32 PERSONNEL_RESOURCE", 32)]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S01") ]
        public PERSONNEL_RESOURCE_SRR_S01[] PERSONNEL_RESOURCE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // All five calls consume from the same stack in declaration order, so reordering them
            // would change which lines each member receives.
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            // The four subgroups go through ProcessGroupArray, matching their array property
            // types, while RGS is read as a single segment.
            SERVICE = ProcessGroupArray<SERVICE_SRR_S01>(availableData, options, "SERVICE");
            GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S01>(availableData, options, "GENERAL_RESOURCE");
            LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S01>(availableData, options, "LOCATION_RESOURCE");
            PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S01>(availableData, options, "PERSONNEL_RESOURCE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithRGS = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            // Each member is checked in turn, and the first one that is required for the version
            // or matches the line ends the search. A required RGS with a line that is not RGS
            // returns false without looking at any subgroup.
            if (IsRequired("RGS", options.Version) || availableDataStartsWithRGS)
            {
                return availableDataStartsWithRGS;
            }
            // A throwaway instance of each subgroup is created only to call its CanConsume. None
            // of them is kept on this object.
            var serviceGroup = new SERVICE_SRR_S01();
            bool availableDataIsForSERVICE = serviceGroup.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || availableDataIsForSERVICE)
            {
                return availableDataIsForSERVICE;
            }
            var generalResourceGroup = new GENERAL_RESOURCE_SRR_S01();
            bool availableDataIsForGENERAL_RESOURCE = generalResourceGroup.CanConsume(availableData, options);
            // For example, if RGS and SERVICE are optional and unmatched and GENERAL_RESOURCE
            // accepts the line, the result is true. LOCATION_RESOURCE and PERSONNEL_RESOURCE are
            // then never instantiated.
            if (IsRequired("GENERAL_RESOURCE", options.Version) || availableDataIsForGENERAL_RESOURCE)
            {
                return availableDataIsForGENERAL_RESOURCE;
            }
            var locationResourceGroup = new LOCATION_RESOURCE_SRR_S01();
            bool availableDataIsForLOCATION_RESOURCE = locationResourceGroup.CanConsume(availableData, options);
            if (IsRequired("LOCATION_RESOURCE", options.Version) || availableDataIsForLOCATION_RESOURCE)
            {
                return availableDataIsForLOCATION_RESOURCE;
            }
            var personnelResourceGroup = new PERSONNEL_RESOURCE_SRR_S01();
            bool availableDataIsForPERSONNEL_RESOURCE = personnelResourceGroup.CanConsume(availableData, options);
            if (IsRequired("PERSONNEL_RESOURCE", options.Version) || availableDataIsForPERSONNEL_RESOURCE)
            {
                return availableDataIsForPERSONNEL_RESOURCE;
            }
            // This is reached when no member is required for the version and none of them matched
            // the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESOURCES"; } }

        static RESOURCES_SRR_S01()
        {
            var messageType = typeof(RESOURCES_SRR_S01);
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, messageType);

        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            #region 16 RGS(1) 
            if (RGS != null)
            {
                string groupVal;
                groupVal = RGS.GetER7(options);
                if (!string.IsNullOrEmpty(groupVal))
                {
                    segments.Add(groupVal);
                }
            }
            #endregion 
            #region 17 SERVICE(0,..) *Note Group* 
            // A null or zero-length array contributes nothing. Otherwise each element is rendered
            // in index order, and elements that render as empty are dropped.
            if (SERVICE != null && SERVICE.Length > 0)
            {
                foreach (var grp in SERVICE)
                {
                    string groupVal;
                    groupVal = grp.GetER7(options);
                    if (!string.IsNullOrEmpty(groupVal))
                    {
                        segments.Add(groupVal);
                    }
                }
            }
            #endregion 
            #region 22 GENERAL_RESOURCE(0,..) *Note Group* 
            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
            {
                foreach (var grp in GENERAL_RESOURCE)
                {
                    string groupVal;
                    groupVal = grp.GetER7(options);
                    if (!string.IsNullOrEmpty(groupVal))
                    {
                        segments.Add(groupVal);
                    }
                }
            }
            #endregion 
            #region 27 LOCATION_RESOURCE(0,..) *Note Group* 
            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                foreach (var grp in LOCATION_RESOURCE)
                {
                    string groupVal;
                    groupVal = grp.GetER7(options);
                    if (!string.IsNullOrEmpty(groupVal))
                    {
                        segments.Add(groupVal);
                    }
                }
            }
            #endregion 
            #region 32 PERSONNEL_RESOURCE(0,..) *Note Group* 
            if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
            {
                foreach (var grp in PERSONNEL_RESOURCE)
                {
                    string groupVal;
                    groupVal = grp.GetER7(options);
                    if (!string.IsNullOrEmpty(groupVal))
                    {
                        segments.Add(groupVal);
                    }
                }
            }
            #endregion 
            // Example: RGS renders "A", SERVICE holds two entries rendering "B" and "C", and the
            // other arrays are null. The result is "A\rB\rC". With everything empty it is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
