/*
 * Models a RESOURCES group built from an RGS segment and a SERVICE_SRR_S03 subgroup, parsed from
 * and written back to ER7 text. CanConsume checks whether a single line belongs to this group.
 * ConsumeTextSegmentsForGroup fills RGS and SERVICE in that order from a stack shared with its
 * caller. GetER7 concatenates their ER7 strings with carriage returns.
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
    public class RESOURCES_SRR_S03 : AbstractGroup
    {
        /// <summary>
        /// Each RESOURCES class has its own private static map, so this one is shared only among
        /// RESOURCES_SRR_S03 instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassification("30 RGS", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS { get; set; }
        [DataMember]
        [PropertyClassification("31 SERVICE", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SRR_S03") ]
        public SERVICE_SRR_S03 SERVICE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both members are read from the same stack, RGS first. Reversing the calls would
            // change what each member consumes.
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
            SERVICE = ProcessGroup<SERVICE_SRR_S03>(availableData, options, "SERVICE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithRGS = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            // If RGS is required for options.Version, or the line starts with "RGS" (ordinal,
            // ignoring case), only that prefix test decides the result, and the subgroup is never
            // checked.
            if (IsRequired("RGS", options.Version) || availableDataStartsWithRGS)
            {
                return availableDataStartsWithRGS;
            }
            // This is reached only when RGS is optional and missing. The subgroup's own
            // CanConsume, on a throwaway instance, gives the answer.
            var serviceGroup = new SERVICE_SRR_S03();
            bool availableDataIsForSERVICE = serviceGroup.CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || availableDataIsForSERVICE)
            {
                return availableDataIsForSERVICE;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESOURCES"; } }

        static RESOURCES_SRR_S03()
        {
            var messageType = typeof(RESOURCES_SRR_S03);
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, messageType);

        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            #region 30 RGS(1) 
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
            #region 31 SERVICE(1) *Note Group* 
            if (SERVICE != null)
            {
                string groupVal;
                groupVal = SERVICE.GetER7(options);
                if (!string.IsNullOrEmpty(groupVal))
                {
                    segments.Add(groupVal);
                }
            }
            #endregion 
            // Only non-empty member output was collected, so "A" and "B" become "A\rB" and an
            // empty group becomes an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
