/*
 * Holds a patient group made of a PID segment, a PD1 segment, repeating NTE and AL1 segments, and
 * repeating nested PATIENT_VISIT_RSP_K31 groups, and converts it between segment lines and
 * objects. CanConsume tests whether a line can open the group by walking the members in
 * declaration order. ConsumeTextSegmentsForGroup fills the five members in that same order from
 * one shared stack. GetER7 writes them back in that order and hands the nested visits to their own
 * GetER7. Which members are required per version comes from a static map built once per type and
 * exposed through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_RSP_K31 : AbstractGroup
    {

        /// <summary>
        /// Per-type map shared by all instances. Only the static constructor assigns it, and
        /// DataContract serialization leaves it out because it is static.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and single in every listed version. Its position is 10 under v25 and v251, and
        /// 11 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 PID", 10)]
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
        /// Among these members, it is the only one whose required flag depends on the version. It
        /// is optional through v26 and required under v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 PD1", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PD1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PD1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PD1")]
        public PD1 PD1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("12 NTE", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("13 AL1", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1
        {
            get;
            set;
        }

        /// <summary>
        /// Each element is a nested PATIENT_VISIT_RSP_K31 group rather than a single segment, so it
        /// is parsed and written through that type's own methods.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 PATIENT_VISIT", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RSP_K31")]
        public PATIENT_VISIT_RSP_K31[] PATIENT_VISIT
        {
            get;
            set;
        }


        /// <summary>
        /// All five calls draw from the same stack in member order. Reordering them changes which
        /// lines each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            // Filled last, through ProcessGroupArray, because its elements are groups rather than
            // segments.
            this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RSP_K31>(availableData, options, "PATIENT_VISIT");
        }

        /// <summary>
        /// Checks members in declaration order. The first member that is required for the version,
        /// or whose tag starts the line, decides the answer. For example, if IsRequired reports PID
        /// as required, "AL1|1" returns false at the PID branch and AL1 is never tested. "Pid|1"
        /// returns true because the comparison is ordinal and ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pidRequired = IsRequired("PID", options.Version);
            var result_PID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            
            if (pidRequired || result_PID)
            {
                return result_PID;
            }

            // Reached only when PID is neither required nor matched. If PID is required, the
            // method has already returned.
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

            // A temporary instance exists only to ask the nested group whether this line can start
            // it. Its result is computed before the required flag, but the branch combines the two
            // in the same way as the segment checks above.
            var targetGroup_PATIENT_VISIT = new PATIENT_VISIT_RSP_K31();
            bool result_PATIENT_VISIT = targetGroup_PATIENT_VISIT.CanConsume(availableData, options);
            bool patient_visitRequired = IsRequired("PATIENT_VISIT", options.Version);
            
            if (patient_visitRequired || result_PATIENT_VISIT)
            {
                return result_PATIENT_VISIT;
            }


            // Reached when no member is required and no tag or nested group matched the line.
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
        /// Runs once per type, before first use, so the map is filled before any instance reads it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PATIENT_RSP_K31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RSP_K31));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            // Collects each non-empty piece in member order: PID, PD1, NTE, AL1, then visits. This
            // mirrors the order that ConsumeTextSegmentsForGroup reads.
            var segments = new List<string>();
            if (this.PID != null)
            {
                var pidER7 =  this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(pidER7))
                {
                    segments.Add(pidER7);
                }
            }
            // PD1 is written whenever it is set, whatever its required flag for the version in
            // options.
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
            // Whatever text each visit returns is added as one entry. Visits that produce empty
            // text are dropped, so they add no blank line.
            if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
            {
                for (int i = 0; i < this.PATIENT_VISIT.Length; i++)
                {
                    var patient_visitER7 =  this.PATIENT_VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(patient_visitER7))
                    {
                        segments.Add(patient_visitER7);
                    }
                }
            }

            // Entries are joined with a carriage return only, with no trailing separator. If every
            // member is null or empty, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }


    }
}
