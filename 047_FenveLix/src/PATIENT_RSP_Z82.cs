/*
 * Holds a patient group made of a PID segment, a PD1 segment, repeating NTE segments, repeating
 * nested VISIT_RSP_Z82 groups and repeating nested COMMON_ORDER_RSP_Z82 groups. It converts this
 * group between segment lines and objects. CanConsume walks the members in declaration order to
 * decide whether a line can open the group. ConsumeTextSegmentsForGroup fills the members in that
 * same order from one shared stack, and GetER7 writes them back in that order. The per-version
 * required flags live in a static map that the static constructor builds once per type and the
 * base class reaches through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_RSP_Z82 : AbstractGroup
    {

        /// <summary>
        /// Per-type map shared by all instances. Only the static constructor assigns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and single in every listed version. The PropertyClassificationAttribute number,
        /// 11, matches the v24 position, as it does for the other members here.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 PID", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and single in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 PD1", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("17 NTE", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// Each element is a nested VISIT_RSP_Z82 group rather than a segment, so it goes through
        /// that type's own CanConsume, parsing and GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 VISIT", 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "VISIT_RSP_Z82")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z82")]
        public VISIT_RSP_Z82[] VISIT
        {
            get;
            set;
        }

        /// <summary>
        /// Marked required in most listed versions, unlike the optional members before it. It is
        /// the last member read and written.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("31 COMMON_ORDER", 31)]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
        public COMMON_ORDER_RSP_Z82[] COMMON_ORDER
        {
            get;
            set;
        }


        /// <summary>
        /// All five calls draw from one stack in member order. Changing the order changes which
        /// lines each member is built from.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Nested groups are filled through ProcessGroupArray. VISIT comes before COMMON_ORDER,
            // matching the declaration order.
            this.VISIT = ProcessGroupArray<VISIT_RSP_Z82>(availableData, options, "VISIT");
            this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z82>(availableData, options, "COMMON_ORDER");
        }

        /// <summary>
        /// The first member that is either required for the version or matched by the line decides
        /// the answer, and later members are not examined. For example, with PID required, a line
        /// starting "ORC" returns false at the PID branch, even though COMMON_ORDER might accept
        /// it. "pid|1" returns true because the prefix test is ordinal and case-insensitive.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pidRequired = IsRequired("PID", options.Version);
            var result_PID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            
            if (pidRequired || result_PID)
            {
                return result_PID;
            }

            // Reached only when PID is neither required nor the line's tag.
            bool pd1Required = IsRequired("PD1", options.Version);
            var result_PD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            
            if (pd1Required || result_PD1)
            {
                return result_PD1;
            }

            bool nteRequired = IsRequired("NTE", options.Version);
            var result_NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            if (nteRequired || result_NTE)
            {
                return result_NTE;
            }

            // A temporary VISIT_RSP_Z82 is created only to ask whether the line can start a visit.
            // Its answer is taken before the required flag, but it is combined the same way as the
            // segment checks.
            var targetGroup_VISIT = new VISIT_RSP_Z82();
            bool result_VISIT = targetGroup_VISIT.CanConsume(availableData, options);
            bool visitRequired = IsRequired("VISIT", options.Version);
            
            if (visitRequired || result_VISIT)
            {
                return result_VISIT;
            }

            // COMMON_ORDER is consulted only when every earlier member was optional and unmatched.
            // A true required flag here makes the method return the nested group's answer rather
            // than fall through.
            var targetGroup_COMMON_ORDER = new COMMON_ORDER_RSP_Z82();
            bool result_COMMON_ORDER = targetGroup_COMMON_ORDER.CanConsume(availableData, options);
            bool common_orderRequired = IsRequired("COMMON_ORDER", options.Version);
            
            if (common_orderRequired || result_COMMON_ORDER)
            {
                return result_COMMON_ORDER;
            }


            // Reached only when no member is required and none matched the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once per type, before the first instance or static access, so the map is filled
        /// before MAP_OF_SEGMENT_TO_REQUIRED returns it.
        /// </summary>
        static PATIENT_RSP_Z82()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RSP_Z82));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            // Collects text in member order: PID, PD1, NTE, visits, then common orders. This
            // mirrors ConsumeTextSegmentsForGroup.
            var segments = new List<string>();
            if (this.PID != null)
            {
                var pidER7 =  this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(pidER7))
                {
                    segments.Add(pidER7);
                }
            }
            // Null members are skipped rather than written as empty lines, and so are members
            // whose text comes back empty.
            if (this.PD1 != null)
            {
                var pd1ER7 =  this.PD1.GetER7(options);
                if (!string.IsNullOrEmpty(pd1ER7))
                {
                    segments.Add(pd1ER7);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var nteER7 =  this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(nteER7))
                    {
                        segments.Add(nteER7);
                    }
                }
            }
            // Each visit's text is added as one entry. Its internal line structure is whatever
            // VISIT_RSP_Z82.GetER7 returns.
            if (this.VISIT != null && this.VISIT.Length > 0)
            {
                for (int i = 0; i < this.VISIT.Length; i++)
                {
                    var visitER7 =  this.VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(visitER7))
                    {
                        segments.Add(visitER7);
                    }
                }
            }
            // Common orders come last. Null or zero-length arrays add nothing.
            if (this.COMMON_ORDER != null && this.COMMON_ORDER.Length > 0)
            {
                for (int i = 0; i < this.COMMON_ORDER.Length; i++)
                {
                    var common_orderER7 =  this.COMMON_ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(common_orderER7))
                    {
                        segments.Add(common_orderER7);
                    }
                }
            }

            // Joined with a lone carriage return and no trailing separator. If nothing was
            // collected, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }


    }
}
