/*
 * Holds one RGS segment and an optional, repeatable array of SERVICE_SIU_S22 subgroups, reading
 * them from a shared stack of segment lines and writing them back as ER7 text. Parsing takes RGS
 * before the SERVICE array. CanConsume lets a caller test whether a line can begin the group. A
 * static required-segment map is set up once for this type.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace FenveLix
{
    /// <summary>
    /// SCHEDULING INFORMATION UNSOLICITED PATIENT/PERSON BASED TRIGGER MESSAGE (EVENT S22)
    /// </summary>
    [DataContract]
    public class RESOURCES_SIU_S22 : AbstractGroup
    {
        /// <summary>
        /// Static and set once: the static constructor fills it, and every instance returns the
        /// same object from MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// RESOURCE GROUP
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        [PropertyClassification("30 RGS", 30)]
        public RGS RGS { get; set; }
        /// <summary>
        /// SERVICE
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S22")]
        [PropertyClassification("31 SERVICE", 31)]
        public SERVICE_SIU_S22[] SERVICE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RGS is read first since it leads the group; the SERVICE array is then built from the
            // lines that follow it on the shared stack.
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            SERVICE = ProcessGroupArray<SERVICE_SIU_S22>(availableData, options, "SERVICE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The result depends only on the "RGS" prefix, matched in any case, whenever RGS is
            // required or the prefix is present. For example, "rgs|1" returns true, while "XYZ|1"
            // returns false if RGS is required.
            if (IsRequired("RGS", options.Version) || availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);

            // Used only as a probe so that the SERVICE subgroup's own rules judge the line.
            SERVICE_SIU_S22 hl7child = new SERVICE_SIU_S22();
            if (IsRequired("SERVICE", options.Version) || hl7child.CanConsume(availableData, options))
                return hl7child.CanConsume(availableData, options);

            // Reached only when RGS is optional, the line lacks the RGS prefix, SERVICE is
            // optional and the probe rejects the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RESOURCES"; }
        }

        static RESOURCES_SIU_S22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SIU_S22));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> partsToInclude = new List<string>();

            if (RGS != null)
            {
                string partResult = RGS.GetER7(options); 
                if (!string.IsNullOrEmpty(partResult))
                {
                    partsToInclude.Add(partResult);
                }
            }


            if (SERVICE != null && SERVICE.Length != 0)
            {
                for(int clrSrvcCounter  =0 ; clrSrvcCounter < SERVICE.Length ; clrSrvcCounter++)
                {
                string partResult = SERVICE[clrSrvcCounter].GetER7(options);
                
                    if (!string.IsNullOrEmpty(partResult))
                    {
                        partsToInclude.Add(partResult);
                    }
                }
            }
            // Parts are joined with a carriage return; if RGS is null and SERVICE is empty, the
            // result is an empty string.
            return string.Join("\r", partsToInclude.ToArray());
        }


    }
}
