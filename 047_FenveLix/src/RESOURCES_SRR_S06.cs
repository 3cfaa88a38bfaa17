/*
 * Holds a RESOURCES group of one RGS segment followed by an optional SERVICE_SRR_S06 subgroup and
 * converts it to and from ER7. A parent parser calls CanConsume to see whether a segment line
 * opens the group, then ConsumeTextSegmentsForGroup to read RGS and then SERVICE from the shared
 * stack. GetER7 writes them in that order. Required flags live in a static map set up once for the
 * type.
 */
using System;
using System.Collections.Generic;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class RESOURCES_SRR_S06 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] { "30 RGS" }, 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "31 SERVICE" }, 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SRR_S06")]
        public SERVICE_SRR_S06 SERVICE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            SERVICE = ProcessGroup<SERVICE_SRR_S06>(availableData, options, "SERVICE");
        }

        /// <summary>
        /// If RGS is required for the version or present, its presence alone is returned; only
        /// otherwise is SERVICE tried, and the result is false when neither applies.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean hasRGS = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || hasRGS)
                return hasRGS;

            // A temporary instance whose only job is to answer whether SERVICE can start here.
            SERVICE_SRR_S06 s = new SERVICE_SRR_S06();
            Boolean hasSERVICE = s.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || hasSERVICE)
                return hasSERVICE;

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static RESOURCES_SRR_S06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map is per type and static, so it is built once and read by every instance
            // through MAP_OF_SEGMENT_TO_REQUIRED.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SRR_S06));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnVal = new List<string>();

            if (RGS != null)
            {
                string o = RGS.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            if (SERVICE != null)
            {
                string o = SERVICE.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            // Null members and empty renderings are skipped, so two null members give "", and RGS
            // plus SERVICE give "RGS...\rSERVICE-text".
            return string.Join("\r", returnVal.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "RESOURCES";
    }
}
