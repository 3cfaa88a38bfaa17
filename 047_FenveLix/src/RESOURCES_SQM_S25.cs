/*
 * Holds one RGS segment and an optional, repeatable array of SERVICE_SQM_S25 subgroups, reading
 * them from a shared stack of segment lines and writing them back as ER7 text. Parsing takes RGS
 * before the SERVICE array. CanConsume lets a caller test whether a line can open the group. A
 * static required-segment map is filled once for this type. The field attributes give different
 * second arguments per version: 15 and 16 for v23, v231 and v24, and 9 and 10 for v25, v251 and
 * v26.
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
    /// SCHEDULING QUERY
    /// </summary>
    [DataContract]
    public class RESOURCES_SQM_S25 : AbstractGroup
    {
        /// <summary>
        /// One map per class, filled by the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// RESOURCE GROUP
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "RGS")]
        [PropertyClassification("15 RGS", 15)]
        public RGS RGS { get; set; }
        /// <summary>
        /// SERVICE
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "SERVICE_SQM_S25")]
        [PropertyClassification("16 SERVICE", 16)]
        public SERVICE_SQM_S25[] SERVICE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RGS comes first because it leads the group; both calls share one stack, so the
            // SERVICE step sees only the lines left after RGS.
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            SERVICE = ProcessGroupArray<SERVICE_SQM_S25>(availableData, options, "SERVICE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The "RGS" prefix, in any case, decides the result whenever it is present or RGS is
            // required. With RGS required, "XYZ|1" gives false, and SERVICE is never tried.
            if (IsRequired("RGS", options.Version) || availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);

            // A temporary SERVICE instance lets that subgroup's own CanConsume judge lines that do
            // not begin with RGS.
            SERVICE_SQM_S25 hl7child = new SERVICE_SQM_S25();
            if (IsRequired("SERVICE", options.Version) || hl7child.CanConsume(availableData, options))
                return hl7child.CanConsume(availableData, options);

            // Reached only when RGS and SERVICE are both optional for the version and neither
            // accepts the line.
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

        /// <summary>
        /// Runs once before the class is first used, so the map is ready before any instance reads
        /// it.
        /// </summary>
        static RESOURCES_SQM_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SQM_S25));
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
            // RGS "A" with SERVICE outputs "B" and "" gives "A\rB"; with nothing set, an empty
            // string comes back.
            return string.Join("\r", partsToInclude.ToArray());
        }


    }
}
