/*
 * Holds a PRB segment, its NTE and VAR segments and at most one nested role group, converting them
 * between text and objects for the v23 layout only. Parsing takes the four parts in sequence from
 * a shared stack of segment lines. CanConsume tests one line against each segment name, then asks
 * a throwaway role group. GetER7 writes the parts back in that order, separated by carriage
 * returns. The required-flag map is static and built once for the type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;

namespace FenveLix{
    [DataContract]
    public  class PROBLEM_PGL_PC7 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and exposed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Only v23 is listed for each member of this type, and PRB is required and non-repeating
        /// there.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("53 PRB", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "PRB")]
        [DataMember]
        public PRB PRB { get; set; }

        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        public NTE[] NTE { get; set; }

        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [DataMember]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Marked non-repeating, so the role group is a single object rather than an array, unlike
        /// the repeating NTE and VAR.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("64 PROBLEM_ROLE", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PGL_PC7")]
        [DataMember]
        public PROBLEM_ROLE_PGL_PC7 PROBLEM_ROLE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // The calls share one stack, so PRB is read first, then notes, then variances, then
            // the role group.
            PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // A single nested group is taken with ProcessGroup, matching the non-array property
            // above.
            PROBLEM_ROLE = ProcessGroup<PROBLEM_ROLE_PGL_PC7>(availableData, options, "PROBLEM_ROLE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If PRB is reported required, only lines starting with PRB return true. For example,
            // "NTE|1" gives false before the NTE test runs.
            if (availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase) || IsRequired("PRB", options.Version))
            {
                return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
            {
                return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            }
            
            // A temporary role instance is created just to ask whether it can take the line; it is
            // not kept.
            PROBLEM_ROLE_PGL_PC7 problemRole;
            problemRole = new PROBLEM_ROLE_PGL_PC7();
            if (problemRole.CanConsume(availableData, options) || IsRequired("PROBLEM_ROLE", options.Version))
            {
                return problemRole.CanConsume(availableData, options);
            }
            
            // Lines not claimed by any segment test or by the role group are refused.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME { get { return "PROBLEM"; } }

        /// <summary>
        /// Runs once before the type is first used, so every instance shares the ready map.
        /// </summary>
        static PROBLEM_PGL_PC7()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PGL_PC7));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            if (PRB != null)
            {
                string subERB = PRB.GetER7(options);
                if (!string.IsNullOrEmpty(subERB))
                    parts.Add(subERB);
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string subERB = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }
            if (VAR != null && VAR.Length > 0)
            {
                for (int i = 0; i < VAR.Length; i++)
                {
                    string subERB = VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }
            // The single role group is added only when set and when it renders something.
            if (PROBLEM_ROLE != null)
            {
                string subERB = PROBLEM_ROLE.GetER7(options);
                if (!string.IsNullOrEmpty(subERB))
                    parts.Add(subERB);
            }

            // Empty parts are dropped. A PRB of "PRB|AD" with a role rendered as "ROL|1" gives
            // "PRB|AD\rROL|1"; nothing set gives "".
            return string.Join("\r", parts.ToArray());
        }

    }
}
