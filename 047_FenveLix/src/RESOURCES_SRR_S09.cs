/*
 * Converts a RESOURCES group between ER7 text and objects: a single RGS segment followed by an
 * optional SERVICE_SRR_S09 subgroup. CanConsume decides for a parent parser whether a segment line
 * starts this group. ConsumeTextSegmentsForGroup then takes RGS and then SERVICE from the shared
 * stack, and GetER7 emits them in the same order. A static map, built once per type, holds which
 * segments are required.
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
    public class RESOURCES_SRR_S09 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] { "30 RGS" }, 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "31 SERVICE" }, 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SRR_S09")]
        public SERVICE_SRR_S09 SERVICE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            // Read second, because both calls share one stack and follow message order.
            SERVICE = ProcessGroup<SERVICE_SRR_S09>(availableData, options, "SERVICE");
        }

        /// <summary>
        /// The first member that is required or present gives the answer. For example, "Rgs|..." is
        /// accepted because case is ignored, and an optional, absent RGS passes the decision to
        /// SERVICE.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean hasRGS = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || hasRGS)
                return hasRGS;

            // Exists only to ask the subgroup whether this line can start it.
            SERVICE_SRR_S09 s = new SERVICE_SRR_S09();
            Boolean hasSERVICE = s.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || hasSERVICE)
                return hasSERVICE;

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static RESOURCES_SRR_S09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The static constructor runs once, so every instance reads the same map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SRR_S09));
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

            // Skips null members and empty output, joining the rest with "\r"; with nothing to
            // render it returns "".
            return string.Join("\r", returnVal.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "RESOURCES";
    }
}
