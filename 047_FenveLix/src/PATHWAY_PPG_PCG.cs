/*
 * Models one PATHWAY group of HL7 segments and converts it between text and objects. The group is
 * a PTH segment, repeating NTE and VAR segments, and repeating PATHWAY_ROLE and GOAL subgroups.
 * CanConsume checks one line to decide whether the group can begin there.
 * ConsumeTextSegmentsForGroup then fills the members from the shared stack of remaining lines, in
 * segment order. GetER7 walks the same members in the same order to write them back as
 * carriage-return separated text, and the base class reads a per-type map through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

#region Using Presharper pragmas


#pragma warning disable 1591
 
#endregion

namespace FenveLix
{
    [DataContract()]
    public class PATHWAY_PPG_PCG : AbstractGroup
    {

        /// <summary>
        /// Shared by every instance of this class; it is created and filled once in the static
        /// constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Each HL7Field attribute gives, for one HL7 version, the position, whether the member
        /// repeats, whether it is required and the element type. PTH is marked required in every
        /// listed version, and its position moves from 10 to 9 for v25 and v251.
        /// </summary>
        [DataMember()]
        [PropertyClassification("10 PTH", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        public PTH PTH { get; set; }
        
        /// <summary>
        /// The per-version position shifts: 13 for v23 to v24, 10 for v25 and v251, and 11 from v26
        /// on. The sort key in PropertyClassificationAttribute stays 13.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember()]
        [PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
        
        /// <summary>
        /// These attributes mark the group as non-repeating for v231 and v24 and repeating
        /// elsewhere, while GOAL below is non-repeating only for v23. Both properties are arrays in
        /// every version regardless.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("21 PATHWAY_ROLE", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCG")]
        public PATHWAY_ROLE_PPG_PCG[] PATHWAY_ROLE { get; set; }


        [DataMember()]
        [PropertyClassificationAttribute("31 GOAL", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        public GOAL_PPG_PCG[] GOAL { get; set; }

        /// <summary>
        /// Fills the members in the order PTH, NTE, VAR, PATHWAY_ROLE, GOAL, which matches the
        /// classification keys 10, 13, 18, 21, 31. Every call works on the one stack, so reordering
        /// these lines changes which lines each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options,"PTH");
            
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
            
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options,"VAR");
            
            // Nested groups go through ProcessGroupArray with their group type, where the plain
            // segments above use the segment helpers.
            PATHWAY_ROLE = ProcessGroupArray<PATHWAY_ROLE_PPG_PCG>(availableData, options, "PATHWAY_ROLE");
            
            GOAL = ProcessGroupArray<GOAL_PPG_PCG>(availableData, options, "GOAL");
            
        }

        /// <summary>
        /// Checks the members in order, and the first member that is either required for
        /// options.Version or present on the line decides the answer. Example: with PTH not
        /// required, "NTE|..." skips PTH, matches NTE and returns true; if PTH is required, the
        /// same line returns false at the first check. A line matching nothing returns false, and
        /// availableData must not be null because StartsWith is called on it.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            
            // Ordinal, case-insensitive prefix test, so "pth|..." matches as well.
            bool hasPTH = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("PTH", options.Version) || hasPTH)
            
                return hasPTH;
            
            bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("NTE", options.Version) || hasNTE)
            
                return hasNTE;
            
            bool hasVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("VAR", options.Version) || hasVAR)
            
                return hasVAR;
                        
            // A fresh PATHWAY_ROLE_PPG_PCG is built only to reuse its own CanConsume, so that
            // class decides what can open a role group.
            PATHWAY_ROLE_PPG_PCG empty_PATHWAY_ROLE = new PATHWAY_ROLE_PPG_PCG();

            bool hasPATHWAY_ROLE = empty_PATHWAY_ROLE.CanConsume(availableData, options);

            if (IsRequired("PATHWAY_ROLE", options.Version) || hasPATHWAY_ROLE)

                return hasPATHWAY_ROLE;

            GOAL_PPG_PCG empty_GOAL = new GOAL_PPG_PCG();

            bool hasGOAL = empty_GOAL.CanConsume(availableData, options);

            if (IsRequired("GOAL", options.Version) || hasGOAL)

                return hasGOAL;
            
            return false;          
            
            
        }


        /// <summary>
        /// Runs once per type before first use, so all instances share one filled map.
        /// SetupStaticPropertyMap receives the empty dictionary together with this class's Type.
        /// </summary>
        static PATHWAY_PPG_PCG()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPG_PCG));
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Reports "PATHWAY", the same name the PCH and PCJ variants use.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "PATHWAY";

        /// <summary>
        /// Writes the members in parse order and skips null members and any piece whose own GetER7
        /// returns null or empty. The rest is joined with carriage returns and no trailing
        /// separator. Example: PTH gives "PTH|a" and NTE holds two elements giving "NTE|b" and "",
        /// so the result is "PTH|a\rNTE|b". If nothing yields text the result is an empty string,
        /// and array entries are dereferenced directly, so they must not be null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var returnArray = new List<string> { };
            if (PTH != null)
            {
                var result = PTH.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    returnArray.Add(result);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int x = 0; x < NTE.Length; ++x)
                {
                    var result = NTE[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }
            if (VAR != null && VAR.Length > 0)
            {
                for (int x = 0; x < VAR.Length; ++x)
                {
                    var result = VAR[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }
            if (PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
            {
                for (int x = 0; x < PATHWAY_ROLE.Length; ++x)
                {
                    // Each role group returns its own joined text, which is added here as one
                    // entry, so its inner carriage returns sit inside that entry.
                    var result = PATHWAY_ROLE[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }
            if (GOAL != null && GOAL.Length > 0)
            {
                for (int x = 0; x < GOAL.Length; ++x)
                {
                    var result = GOAL[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }

            return string.Join("\r", returnArray.ToArray());
        }
    }
}
