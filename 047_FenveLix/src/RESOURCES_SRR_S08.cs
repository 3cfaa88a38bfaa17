/*
 * Represents a RESOURCES group: one RGS segment, then an optional SERVICE_SRR_S08 subgroup, parsed
 * from and written back to ER7. A parent parser asks CanConsume whether a segment line opens this
 * group. ConsumeTextSegmentsForGroup then reads RGS and then SERVICE from a shared stack, and
 * GetER7 outputs them in that order. Required flags come from a static map populated once for this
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
    public class RESOURCES_SRR_S08 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] { "30 RGS" }, 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "31 SERVICE" }, 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SRR_S08")]
        public SERVICE_SRR_S08 SERVICE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            // Comes after RGS so the subgroup sees only the segments left on the shared stack.
            SERVICE = ProcessGroup<SERVICE_SRR_S08>(availableData, options, "SERVICE");
        }

        /// <summary>
        /// RGS is tested first, with a prefix match that ignores case. If RGS is neither required
        /// nor present, the answer falls to the SERVICE subgroup, and to false if that is also
        /// optional and absent.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean hasRGS = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || hasRGS)
                return hasRGS;

            // A scratch instance used only for its CanConsume test.
            SERVICE_SRR_S08 s = new SERVICE_SRR_S08();
            Boolean hasSERVICE = s.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || hasSERVICE)
                return hasSERVICE;

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static RESOURCES_SRR_S08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Filled once in the static constructor; MAP_OF_SEGMENT_TO_REQUIRED hands this shared
            // map to the base class.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SRR_S08));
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

            // For example, RGS "RGS|1" and SERVICE "X|2" join to "RGS|1\rX|2"; null or empty parts
            // are left out.
            return string.Join("\r", returnVal.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "RESOURCES";
    }
}
