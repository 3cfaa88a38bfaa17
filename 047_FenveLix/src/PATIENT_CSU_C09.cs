/*
 * Models one PATIENT group of a CSU_C09 message as a set of child segments and nested groups, read
 * from text and written back as ER7. Parsing pops lines in turn from a shared stack in
 * ConsumeTextSegmentsForGroup. CanConsume lets a caller test whether the next line could open this
 * group before handing the stack over. Per-version positions, repeat and required flags sit in the
 * HL7Field attributes, and the static constructor builds one map per class that the base class
 * reaches through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 emits the children in the same order they are
 * parsed.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    
    /// <summary>
    /// PATIENT_CSU_C09 (Group) 
    /// </summary>
    [DataContract]
    public class PATIENT_CSU_C09 : AbstractGroup
    {
        // We want to throw an error if a required child is missing.
        // This list will be used to determine which ones are required.
        // While not every child here HAS to have a value, this design has been implemented to maximize compatibility.
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Runs once per type before first use, so all instances share one map.
        /// SetupStaticPropertyMap receives the empty map and this class's Type. When copying this
        /// class, the typeof argument must change too, or the map would describe the other class.
        /// </summary>
        static PATIENT_CSU_C09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CSU_C09));
        }
        
        /// <summary>
        /// Marked required and non-repeating in all nine listed versions. Its position is 3 for v23
        /// to v24 and 5 from v25 on, while the classification number stays 3.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 PID", 3)]
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        /// <summary>
        /// Optional and single in every listed version. Its position moves from 5 (v23 to v24) to 6
        /// (v25 onward).
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 PD1", 5)]
        [DataMember]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        
        /// <summary>
        /// Optional and repeating throughout, hence the array. The position is 9 for v23 to v24, 7
        /// for v25 to v26, 8 for v27 and 9 again for v28 and v281.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 NTE", 9)]
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// A nested group rather than a segment: the last argument names the group type
        /// VISIT_CSU_C09. The repeat flag is false for v24, v25 and v251 and true for the others,
        /// while the property is an array in every case.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 VISIT", 12)]
        [DataMember]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C09")]
        public VISIT_CSU_C09[] VISIT { get; set; }
        
        /// <summary>
        /// Required and single in all versions. Its position shifts with the version: 18, then 12
        /// from v25, 14 in v27 and 15 in v28 and v281.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 CSR", 18)]
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "CSR")]
        public CSR CSR { get; set; }
        
        /// <summary>
        /// A repeating nested group. It is flagged required in every listed version except v251 and
        /// v281, where the flag is False.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 STUDY_PHASE", 19)]
        [DataMember]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C09")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "STUDY_PHASE_CSU_C09")]
        public STUDY_PHASE_CSU_C09[] STUDY_PHASE { get; set; }
        
        /// <summary>
        /// Carries attributes only for v27, v28 and v281, so earlier versions have no position for
        /// it.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 PRT", 7)]
        [DataMember]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        /// <summary>
        /// Carries attributes only for v28 and v281.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 ARV", 8)]
        [DataMember]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
        
        /// <summary>
        /// Each helper is given the same stack and the child's name. Single segments, repeating
        /// segments and nested groups each use their own helper. Every call works on whatever the
        /// previous one left on the stack, so the order of these lines is the order segments must
        /// appear in. Moving one would offer later lines to the wrong child.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PID goes first, matching the first test in CanConsume.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // VISIT and STUDY_PHASE use ProcessGroupArray because each entry is a nested group of
            // several lines, not one segment.
            this.VISIT = this.ProcessGroupArray<VISIT_CSU_C09>(availableData, options, "VISIT");
            this.CSR = this.PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
            this.STUDY_PHASE = this.ProcessGroupArray<STUDY_PHASE_CSU_C09>(availableData, options, "STUDY_PHASE");
            // PRT and ARV are read for every version, even though their attributes list only v27
            // and later.
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
        
        /// <summary>
        /// Answers whether a line could begin this group, without touching the stack. Children are
        /// tried in parse order. The first child that either matches the line or is required for
        /// options.Version decides the result, so a required child that does not match stops the
        /// search with false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The test is a case-insensitive prefix match, so "pid|1" passes as well as "PID|1".
            // For example, with v25, given "PD1|..." and PID reported required, this branch is
            // taken and returns false, and PD1 is never checked.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || this.IsRequired("PID", options.Version))
            {
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            }
            
            if (availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase) || this.IsRequired("PD1", options.Version))
            {
                return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            }
            
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || this.IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            
            // Nested groups are probed through a fresh instance whose own CanConsume decides which
            // line may open them. That call is made again in the return below rather than reusing
            // its first result.
            VISIT_CSU_C09 visit = new VISIT_CSU_C09();
            if (visit.CanConsume(availableData, options) || this.IsRequired("VISIT", options.Version))
            {
                return visit.CanConsume(availableData, options);
            }
            
            // Reached only when PID, PD1, NTE and VISIT were each neither matched nor required.
            if (availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase) || this.IsRequired("CSR", options.Version))
            {
                return availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase);
            }
            
            // Same probe as VISIT, using a throwaway STUDY_PHASE_CSU_C09.
            STUDY_PHASE_CSU_C09 study_phase = new STUDY_PHASE_CSU_C09();
            if (study_phase.CanConsume(availableData, options) || this.IsRequired("STUDY_PHASE", options.Version))
            {
                return study_phase.CanConsume(availableData, options);
            }
            
            // PRT and ARV are tested for any version, whether or not their attributes list it.
            if (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase) || this.IsRequired("PRT", options.Version))
            {
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            }
            
            if (availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase) || this.IsRequired("ARV", options.Version))
            {
                return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            }
            
            // The line matched no child, and no child was required for this version.
            return false;
        }
        
        /// <summary>
        /// Gives the base class this type's static map, so required-flag lookups by child name
        /// reach this class's entries and not another group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // A generic name without the CSU_C09 suffix; PATIENT_CSU_C10 and PATIENT_CSU_C11
                // return the same string.
                return "PATIENT";
            }
        }
        
        /// <summary>
        /// Collects each child's ER7 text in parse order and joins them with carriage returns. A
        /// null child, a null or empty array, and any child whose text is null or empty are left
        /// out, so no blank line appears. With nothing set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one entry per emitted child, or per array element, in output order.
            List<string> result = new List<string>();
            
            if (this.PID != null)
            {
                string cur = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(cur))
                {
                    result.Add(cur);
                }
            }
            
            if (this.PD1 != null)
            {
                string cur = this.PD1.GetER7(options);
                if (!string.IsNullOrEmpty(cur))
                {
                    result.Add(cur);
                }
            }
            
            // The Length check skips empty arrays; the null check alone would let them through as
            // a loop with no iterations.
            if ((this.NTE != null) && (this.NTE.Length > 0))
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string cur = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            if ((this.VISIT != null) && (this.VISIT.Length > 0))
            {
                for (int i = 0; i < this.VISIT.Length; i++)
                {
                    // A VISIT entry's text may itself span several lines, but it is added as one
                    // entry and joined like any segment.
                    string cur = this.VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            if (this.CSR != null)
            {
                string cur = this.CSR.GetER7(options);
                if (!string.IsNullOrEmpty(cur))
                {
                    result.Add(cur);
                }
            }
            
            if ((this.STUDY_PHASE != null) && (this.STUDY_PHASE.Length > 0))
            {
                for (int i = 0; i < this.STUDY_PHASE.Length; i++)
                {
                    // Each STUDY_PHASE element contributes its whole group text as one entry.
                    string cur = this.STUDY_PHASE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            // PRT and ARV are written whenever present, with no check of options.Version.
            if ((this.PRT != null) && (this.PRT.Length > 0))
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    string cur = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            if ((this.ARV != null) && (this.ARV.Length > 0))
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    string cur = this.ARV[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            // Carriage return (char 13) is the ER7 segment separator and is placed only between
            // entries. For example, with only PID and CSR set, the result is the PID text, a
            // carriage return and then the CSR text, with nothing after it.
            return string.Join(((char)13).ToString(), result.ToArray());
        }
    }
}
