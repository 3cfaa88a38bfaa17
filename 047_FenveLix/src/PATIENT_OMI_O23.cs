/*
 * Maps the patient group of another order message onto typed properties, parses it from a stack of
 * segment lines and writes it back as ER7 text. Each property's attributes record, per HL7
 * version, its position, repeat flag and required flag. It holds the same segments as the other
 * patient group except NK1, which is absent here. ConsumeTextSegmentsForGroup, CanConsume and
 * GetER7 all walk the properties in one fixed order, and a static required-map built once in the
 * static constructor is shared by every instance.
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
	public class PATIENT_OMI_O23 : AbstractGroup
	{
        /// <summary>
        /// This class's own map, separate from the other group's, because each class has its own
        /// static field. It is created and filled once and then only returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID is declared from v25 onward only, always with HL7Required.True. Its position moves
        /// from 5 in v25 and v251 to 6 in v26 and later.
        /// </summary>
        [DataMember()]
        [PropertyClassification("5 PID", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember()]
        [PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember()]
        [PropertyClassification("3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The repeat flag is False for v251 and v281 and True for v25, v26, v27 and v28. The
        /// property is an array for every version and is filled through ProcessGroupArray.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 PATIENT_VISIT", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMI_O23")]
        public PATIENT_VISIT_OMI_O23[] PATIENT_VISIT { get; set; }

        [DataMember()]
        [PropertyClassification("12 INSURANCE", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMI_O23")]
        public INSURANCE_OMI_O23[] INSURANCE { get; set; }

        [DataMember()]
        [PropertyClassification("17 GT1", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember()]
        [PropertyClassification("18 AL1", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// PRT appears only from v27 and ARV below only from v28; earlier versions carry no
        /// HL7Field entry for them.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember()]
        [PropertyClassification("9 ARV", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Takes the group's segments off the shared stack in declaration order. Since every call
        /// works on the same stack, each one sees only what the earlier calls left, so the order of
        /// these statements must stay in step with CanConsume and GetER7. GT1 follows INSURANCE
        /// directly, because this group has no NK1 step.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = (FenveLix.PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = (FenveLix.PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = (FenveLix.NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Nested groups are handed to ProcessGroupArray with their group type instead of a
            // segment type, and the result is cast back to the typed array.
            PATIENT_VISIT = (PATIENT_VISIT_OMI_O23[]) ProcessGroupArray<PATIENT_VISIT_OMI_O23>(availableData, options, "PATIENT_VISIT");
            INSURANCE = (INSURANCE_OMI_O23[]) ProcessGroupArray<INSURANCE_OMI_O23>(availableData, options, "INSURANCE");
            GT1 = (FenveLix.GT1)PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            AL1 = (FenveLix.AL1[])PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            PRT = (FenveLix.PRT[])PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            ARV = (FenveLix.ARV[])PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        /// <summary>
        /// Walks the segments in parse order and stops at the first one that either matches the
        /// start of the line (case-insensitively) or is required for options.Version, returning
        /// whether it matched. Example: if PID and PD1 are not required, "PD1|..." returns true at
        /// the second check, while "GT1|..." only returns true after the nested group checks have
        /// both answered false. If PID is required, only a PID line returns true.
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

            // A fresh instance of each nested group type is built just to ask its CanConsume, and
            // its answer is treated like a tag match.
            var PATIENT_VISIT_TEST = new PATIENT_VISIT_OMI_O23();
            var hasPATIENT_VISIT = PATIENT_VISIT_TEST.CanConsume(availableData, options);
            if (IsRequired("PATIENT_VISIT", options.Version) || hasPATIENT_VISIT)
                return hasPATIENT_VISIT;

            var INSURANCE_TEST = new INSURANCE_OMI_O23();
            var hasINSURANCE = INSURANCE_TEST.CanConsume(availableData, options);
            if (IsRequired("INSURANCE", options.Version) || hasINSURANCE)
                return hasINSURANCE;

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

            // Reached when nothing matched and no segment was reported required, meaning the line
            // does not start this group.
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
        /// This is the same name the other patient group returns, so the type, not this string,
        /// distinguishes the two.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once, before the first use of the class, so the shared map is filled before any
        /// instance needs it. It passes this class's type to SetupStaticPropertyMap.
        /// </summary>
        static PATIENT_OMI_O23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMI_O23));
        }
        /// <summary>
        /// Emits each child's ER7 text in parse order and joins the pieces with carriage returns.
        /// Missing properties, empty arrays and children that return null or empty text are
        /// skipped. A null element inside an array throws NullReferenceException. Example: GT1
        /// giving "GT1|1" with everything else unset yields just "GT1|1"; with nothing set, the
        /// result is an empty string.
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
            // The join puts "\r" only between entries, so a single entry comes back with no
            // separator.
            return String.Join("\r", retMe.ToArray());
        }
    }
}
