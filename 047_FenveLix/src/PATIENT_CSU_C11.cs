/*
 * Represents the PATIENT group of a CSU_C11 message as typed children: PID, PD1 and CSR segments,
 * repeating NTE segments, and repeating VISIT and STUDY_PHASE groups. Reading pops lines from a
 * stack shared with the caller, in a fixed order. CanConsume judges from a single line whether the
 * group could start there. GetER7 reverses the reading by joining each child's ER7 text. Flags and
 * positions come from HL7Field attributes that list only v23, gathered once per class by the
 * static constructor.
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
    /// PATIENT_CSU_C11 (Group) 
    /// </summary>
    [DataContract]
    public class PATIENT_CSU_C11 : AbstractGroup
    {
        // We want to throw an error if a required child is missing.
        // This list will be used to determine which ones are required.
        // While not every child here HAS to have a value, this design has been implemented to maximize compatibility.
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Builds the shared map once for the type; SetupStaticPropertyMap is handed this class's
        /// Type, which must stay PATIENT_CSU_C11.
        /// </summary>
        static PATIENT_CSU_C11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CSU_C11));
        }
        
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 PID", 3)]
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        /// <summary>
        /// Optional and single at position 5 for v23.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 PD1", 5)]
        [DataMember]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 NTE", 9)]
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// An optional repeating group of type VISIT_CSU_C11.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 VISIT", 12)]
        [DataMember]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C11")]
        public VISIT_CSU_C11[] VISIT { get; set; }
        
        /// <summary>
        /// Required and single at position 18.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 CSR", 18)]
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True, "CSR")]
        public CSR CSR { get; set; }
        
        /// <summary>
        /// A required repeating group of type STUDY_PHASE_CSU_C11.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 STUDY_PHASE", 19)]
        [DataMember]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C11")]
        public STUDY_PHASE_CSU_C11[] STUDY_PHASE { get; set; }
        
        /// <summary>
        /// Assigns children from the top of the stack in declared position order. Since the calls
        /// share one stack in sequence, the order of these lines fixes the order segments must
        /// arrive in.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VISIT = this.ProcessGroupArray<VISIT_CSU_C11>(availableData, options, "VISIT");
            this.CSR = this.PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
            // STUDY_PHASE is read last, after CSR, because its position 19 follows CSR's 18.
            this.STUDY_PHASE = this.ProcessGroupArray<STUDY_PHASE_CSU_C11>(availableData, options, "STUDY_PHASE");
        }
        
        /// <summary>
        /// Walks the children in parse order and stops at the first one that either matches the
        /// start of the line, ignoring case, or is required for options.Version. A required
        /// mismatch returns false at once. For example, when CSR is reached as required, only a
        /// line beginning "CSR" gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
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
            
            // The throwaway VISIT_CSU_C11 exists only to use its CanConsume, which is evaluated
            // twice here.
            VISIT_CSU_C11 visit = new VISIT_CSU_C11();
            if (visit.CanConsume(availableData, options) || this.IsRequired("VISIT", options.Version))
            {
                return visit.CanConsume(availableData, options);
            }
            
            if (availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase) || this.IsRequired("CSR", options.Version))
            {
                return availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase);
            }
            
            STUDY_PHASE_CSU_C11 study_phase = new STUDY_PHASE_CSU_C11();
            if (study_phase.CanConsume(availableData, options) || this.IsRequired("STUDY_PHASE", options.Version))
            {
                return study_phase.CanConsume(availableData, options);
            }
            
            // False once every child was skipped: none matched and none was required.
            return false;
        }
        
        /// <summary>
        /// Points the base class at this type's static map, not a map shared with other groups.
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
                // The shared PATIENT name, without the CSU_C11 suffix.
                return "PATIENT";
            }
        }
        
        /// <summary>
        /// Produces the ER7 text from the children in parse order. It skips nulls, empty arrays and
        /// empty texts, then joins the rest with carriage returns, giving an empty string when
        /// nothing remains.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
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
                    // A STUDY_PHASE entry may itself be several lines but is kept as one piece.
                    string cur = this.STUDY_PHASE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cur))
                    {
                        result.Add(cur);
                    }
                }
            }
            
            // Carriage returns separate entries only, with none at the end.
            return string.Join(((char)13).ToString(), result.ToArray());
        }
    }
}
