/*
 * Maps one patient group of HL7 segments onto typed properties, reads it from text and writes it
 * back as ER7 text. Attributes on each property record, per HL7 version, a position number,
 * whether it repeats and whether it is required. ConsumeTextSegmentsForGroup fills the properties
 * from a shared stack of segment lines, CanConsume decides from a single line whether this group
 * can start there, and GetER7 joins the children's text with carriage returns. Parsing, the start
 * check and output all walk the properties in the same fixed order. One static required-map per
 * class, built in the static constructor, serves every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract()]
	public class PATIENT_OMG_O19 : AbstractGroup
	{
        /// <summary>
        /// Shared by every instance of this class. The static constructor fills it once, and
        /// MAP_OF_SEGMENT_TO_REQUIRED hands the same dictionary object to the base class, so a
        /// change made through that property is seen by all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID is flagged HL7Required.True in every version listed, and CanConsume checks it first.
        /// So when IsRequired reports it required, a group can only start on a line that begins
        /// with PID. The position number shifts by version, for example 8 under v24 and 5 under
        /// v25.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember()]
        [PropertyClassification("10 PD1", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember()]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The repeat flag changes with version: False for v24, v28 and v281, and True for v25
        /// through v27. The property is an array in every case, and it is filled by
        /// ProcessGroupArray as a nested group rather than as a single segment.
        /// </summary>
        [DataMember()]
        [PropertyClassification("17 PATIENT_VISIT", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMG_O19")]
        public PATIENT_VISIT_OMG_O19[] PATIENT_VISIT { get; set; }

        [DataMember()]
        [PropertyClassification("23 INSURANCE", 23)]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OMG_O19")]
        public INSURANCE_OMG_O19[] INSURANCE { get; set; }

        /// <summary>
        /// NK1 declares no v24 entry, unlike the segments above it, so it has no HL7Field for that
        /// version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 NK1", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// The v24 entry is listed last and carries position 35, well apart from the 18 to 22 used
        /// by the other versions; AL1 below follows the same pattern with 39.
        /// </summary>
        [DataMember()]
        [PropertyClassification("18 GT1", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember()]
        [PropertyClassification("19 AL1", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// PRT is declared only for v27 and later, and ARV below only for v28 and later; earlier
        /// versions have no HL7Field entry for either property.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember()]
        [PropertyClassification("11 ARV", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Fills every property from the stack of remaining segment lines. Each call gets the same
        /// stack, so whatever one call takes off it is no longer there for the calls after it. The
        /// statements therefore run in the group's segment order, and moving one changes which text
        /// lands in which property. Single segments go through PopSegmentParseAndCheckRequired,
        /// repeating ones through its Array variant, and nested groups through ProcessGroupArray.
        /// Each call is keyed by the same name that IsRequired uses.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = (FenveLix.PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = (FenveLix.PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = (FenveLix.NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // PATIENT_VISIT and INSURANCE are read through ProcessGroupArray with their own group
            // types instead of a segment type. This happens between NTE and NK1, matching their
            // place in CanConsume and GetER7.
            PATIENT_VISIT = (PATIENT_VISIT_OMG_O19[]) ProcessGroupArray<PATIENT_VISIT_OMG_O19>(availableData, options, "PATIENT_VISIT");
            INSURANCE = (INSURANCE_OMG_O19[]) ProcessGroupArray<INSURANCE_OMG_O19>(availableData, options, "INSURANCE");
            NK1 = (FenveLix.NK1[])PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GT1 = (FenveLix.GT1)PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            AL1 = (FenveLix.AL1[])PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            PRT = (FenveLix.PRT[])PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            ARV = (FenveLix.ARV[])PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        /// <summary>
        /// Answers whether the given line could be the start of this group. Segments are tried in
        /// parse order. For each one, if the line begins with its tag (ignoring case) or the
        /// segment is required in options.Version, the method returns at once with whether the tag
        /// matched. Example: with PID not required, "nte|x" passes PID and PD1 and returns true at
        /// NTE; with PID required, the same line returns false at the first check. availableData
        /// must not be null, because StartsWith is called on it directly.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var hasPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || hasPID)
                return hasPID;

            var hasPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || hasPD1)
                return hasPD1;

            var hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasNTE)
                return hasNTE;

            // A nested group has no single tag to match, so a throwaway instance of the group type
            // is asked instead. Its answer is used exactly like a tag match, and the instance is
            // then discarded.
            var PATIENT_VISIT_TEST = new PATIENT_VISIT_OMG_O19();
            var hasPATIENT_VISIT = PATIENT_VISIT_TEST.CanConsume(availableData, options);
            if (IsRequired("PATIENT_VISIT", options.Version) || hasPATIENT_VISIT)
                return hasPATIENT_VISIT;

            var INSURANCE_TEST = new INSURANCE_OMG_O19();
            var hasINSURANCE = INSURANCE_TEST.CanConsume(availableData, options);
            if (IsRequired("INSURANCE", options.Version) || hasINSURANCE)
                return hasINSURANCE;

            var hasNK1 = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NK1", options.Version) || hasNK1)
                return hasNK1;

            var hasGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("GT1", options.Version) || hasGT1)
                return hasGT1;

            var hasAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || hasAL1)
                return hasAL1;

            var hasPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || hasPRT)
                return hasPRT;

            var hasARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || hasARV)
                return hasARV;

            // Reached only when no tag or nested group matched and none of them was reported
            // required for this version.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Both patient group classes return "PATIENT", so this name alone does not tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once, before the class is first used, so the map exists before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED. It passes typeof this class to SetupStaticPropertyMap to
        /// fill the dictionary.
        /// </summary>
        static PATIENT_OMG_O19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMG_O19));
        }
        /// <summary>
        /// Rebuilds the group's text in the same order ConsumeTextSegmentsForGroup reads it. Null
        /// properties and null or empty arrays are skipped. Any child whose GetER7 returns null or
        /// empty adds nothing, so no blank lines appear. Array elements are not null-checked, so a
        /// null element throws NullReferenceException. Example: PID giving "PID|1" and two NTE
        /// giving "NTE|1" and "" yields "PID|1\rNTE|1"; with nothing set, the result is an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var retMe = new List<string>();
            if(this.PID != null)
            {
                var tempER7 = this.PID.GetER7(options);
                if(!String.IsNullOrEmpty(tempER7))
                    retMe.Add(tempER7);
            }
            if(this.PD1 != null)
            {
                var tempER7 = this.PD1.GetER7(options);
                if(!String.IsNullOrEmpty(tempER7))
                    retMe.Add(tempER7);
            }
            if(this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i < this.NTE.Length; i++)
                {
                    var tempER7 = this.NTE[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            // A nested group returns all of its text as one string, which is added as a single
            // entry; the final join then places it between its neighbours.
            if(this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
            {
                for(int i = 0; i < this.PATIENT_VISIT.Length; i++)
                {
                    var tempER7 = this.PATIENT_VISIT[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            if(this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                for(int i = 0; i < this.INSURANCE.Length; i++)
                {
                    var tempER7 = this.INSURANCE[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            if(this.NK1 != null && this.NK1.Length > 0)
            {
                for(int i = 0; i < this.NK1.Length; i++)
                {
                    var tempER7 = this.NK1[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            if(this.GT1 != null)
            {
                var tempER7 = this.GT1.GetER7(options);
                if(!String.IsNullOrEmpty(tempER7))
                    retMe.Add(tempER7);
            }
            if(this.AL1 != null && this.AL1.Length > 0)
            {
                for(int i = 0; i < this.AL1.Length; i++)
                {
                    var tempER7 = this.AL1[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            if(this.PRT != null && this.PRT.Length > 0)
            {
                for(int i = 0; i < this.PRT.Length; i++)
                {
                    var tempER7 = this.PRT[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            if(this.ARV != null && this.ARV.Length > 0)
            {
                for(int i = 0; i < this.ARV.Length; i++)
                {
                    var tempER7 = this.ARV[i].GetER7(options);
                    if(!String.IsNullOrEmpty(tempER7))
                        retMe.Add(tempER7);
                }
            }
            // A carriage return separates the segments, and none is added after the last one.
            return String.Join("\r", retMe.ToArray());
        }
    }
}
