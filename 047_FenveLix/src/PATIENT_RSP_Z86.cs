/*
 * Holds a patient group made of a PID segment, a PD1 segment, repeating NTE and AL1 segments, and
 * repeating nested COMMON_ORDER_RSP_Z86 groups. It converts this group between segment lines and
 * objects. CanConsume walks the members in declaration order to decide whether a line can open the
 * group. ConsumeTextSegmentsForGroup fills them in that same order from one shared stack, and
 * GetER7 writes them back in that order. A static per-type map of required flags, built once by
 * the static constructor, is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_RSP_Z86 : AbstractGroup
    {

        /// <summary>
        /// Per-type map shared by all instances. Only the static constructor assigns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The only member marked required, and it is required in every listed version. Its
        /// PropertyClassificationAttribute number, 10, matches the v24 position.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 PID", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and single in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 PD1", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("16 NTE", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and repeating in every listed version. Its position is 21 under v24, 12 under
        /// v25 and v251, and 13 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("21 AL1", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1
        {
            get;
            set;
        }

        /// <summary>
        /// Each element is a nested COMMON_ORDER_RSP_Z86 group rather than a segment. It is
        /// optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("24 COMMON_ORDER", 24)]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
        public COMMON_ORDER_RSP_Z86[] COMMON_ORDER
        {
            get;
            set;
        }


        /// <summary>
        /// All five calls read from the same stack in member order. Reordering them changes which
        /// lines each member is built from.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            // The nested groups are filled last, through ProcessGroupArray, because each element
            // is a group.
            this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z86>(availableData, options, "COMMON_ORDER");
        }

        /// <summary>
        /// Members are tried in declaration order, and the first one that is required for the
        /// version or whose tag starts the line decides the result. For example, with PID required,
        /// "AL1|1" returns false at the PID branch, so the later checks never run. "pid|1" returns
        /// true because the prefix test is ordinal and case-insensitive.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pidRequired = IsRequired("PID", options.Version);
            var result_PID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            
            if (pidRequired || result_PID)
            {
                return result_PID;
            }

            // Reached only when PID is neither required nor the line's tag. Each later member is
            // tried only when every earlier one was optional and unmatched.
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

            bool al1Required = IsRequired("AL1", options.Version);
            var result_AL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            
            if (al1Required || result_AL1)
            {
                return result_AL1;
            }

            // A temporary COMMON_ORDER_RSP_Z86 exists only to ask whether this line can start a
            // common order. Its answer is computed before the required flag, then combined like
            // the segment checks.
            var targetGroup_COMMON_ORDER = new COMMON_ORDER_RSP_Z86();
            bool result_COMMON_ORDER = targetGroup_COMMON_ORDER.CanConsume(availableData, options);
            bool common_orderRequired = IsRequired("COMMON_ORDER", options.Version);
            
            if (common_orderRequired || result_COMMON_ORDER)
            {
                return result_COMMON_ORDER;
            }


            // Reached only when no member is required and nothing matched the line.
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
        /// Runs once per type, before first use, so the map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED returns it.
        /// </summary>
        static PATIENT_RSP_Z86()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RSP_Z86));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            // Collects each non-empty piece in member order: PID, PD1, NTE, AL1, then common
            // orders. This mirrors the read order in ConsumeTextSegmentsForGroup.
            var segments = new List<string>();
            if (this.PID != null)
            {
                var pidER7 =  this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(pidER7))
                {
                    segments.Add(pidER7);
                }
            }
            // Null members are skipped rather than producing an empty line, and the same holds for
            // any piece whose text is empty.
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
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < this.AL1.Length; i++)
                {
                    var al1ER7 =  this.AL1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(al1ER7))
                    {
                        segments.Add(al1ER7);
                    }
                }
            }
            // Each common order's text is added as one entry. Null or zero-length arrays
            // contribute nothing.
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

            // Pieces are joined with a single carriage return and no trailing separator. If
            // nothing was collected, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }


    }
}
