/*
 * Models a patient group of six members and moves it between a stack of segment text lines and ER7
 * text. CanConsume looks at the next line to decide whether the group starts there.
 * ConsumeTextSegmentsForGroup then fills the members by taking lines off the shared stack in a
 * fixed order, and hands visit entries to PATIENT_VISIT_BPS_O29 as nested groups. GetER7 writes
 * the filled members back in that same order. The required flag for each member and version comes
 * from a static map that the static constructor fills once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each HL7Field attribute gives, per version, a number, a repeat flag, a required flag and a
    /// type name. Only PID is marked required, PRT is declared only from v27 on, and ARV only from
    /// v28 on.
    /// </summary>
    [DataContract]
    public class PATIENT_BPS_O29 : AbstractGroup
    {

        /// <summary>
        /// Filled only in the static constructor and shared by every instance; instances reach it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        
        /// <summary>
        /// PID
        /// </summary>
        [DataMember]
        [PropertyClassification(@"5 PID", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, @"PID")]
        public PID PID { get; set; }

        
        /// <summary>
        /// PD1
        /// </summary>
        [DataMember]
        [PropertyClassification(@"6 PD1", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, @"PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, @"PD1")]
        public PD1 PD1 { get; set; }

        
        /// <summary>
        /// NTE
        /// </summary>
        [DataMember]
        [PropertyClassification(@"3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE { get; set; }

        
        /// <summary>
        /// PATIENT_VISIT
        /// </summary>
        [DataMember]
        [PropertyClassification(@"8 PATIENT_VISIT", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, @"PATIENT_VISIT_BPS_O29")]
        public PATIENT_VISIT_BPS_O29[] PATIENT_VISIT { get; set; }

        
        /// <summary>
        /// PRT
        /// </summary>
        [DataMember]
        [PropertyClassification(@"8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, @"PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, @"PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, @"PRT")]
        public PRT[] PRT { get; set; }
        
        /// <summary>
        /// ARV
        /// </summary>
        [DataMember]
        [PropertyClassification(@"9 ARV", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, @"ARV")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, @"ARV")]
        public ARV[] ARV { get; set; }
        
        
		/// <summary>
		/// Every call takes from the top of the same stack and sees only what the earlier calls
		/// left, so the calls must stay in this order. If they were reordered, a later member's
		/// line would be tried against the wrong type. Lines this group does not take stay on the
		/// stack for the caller.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            // NTE, PRT and ARV may repeat, so they go through the array helper and come back as
            // arrays rather than single segments.
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

            // Visit entries are nested groups rather than single lines, so they go through
            // ProcessGroupArray with PATIENT_VISIT_BPS_O29 as the group type.
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_BPS_O29>(availableData, options, "PATIENT_VISIT");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

        /// <summary>
        /// Checks the members in declaration order. The first member that is either required for
        /// options.Version or matched by the line decides the result. For example, if PID is
        /// required, the line "PD1|..." returns false at once and PD1 is never tested. If PID is
        /// not required, the PID test fails, the PD1 prefix matches, and the method returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive three-character prefix test, so "pid|..." matches as well.
            bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
                return startsWithPID;
            bool startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || startsWithPD1)
                return startsWithPD1;
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
                return startsWithNTE;
            // A fresh PATIENT_VISIT_BPS_O29 is created only to ask whether this line can start a
            // visit group.
            bool canConsumePatientVisit = new PATIENT_VISIT_BPS_O29().CanConsume(availableData, options);
            if (IsRequired("PATIENT_VISIT", options.Version) || canConsumePatientVisit)
                return canConsumePatientVisit;
            bool startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || startsWithPRT)
                return startsWithPRT;
            bool startsWithARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || startsWithARV)
                return startsWithARV;
            // Reached only when no member is required for the version and the line starts with
            // none of them.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }


        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PATIENT"; }
        }
        /// <summary>
        /// Runs once, before the type is first used, so the map is ready before any instance checks
        /// or parses lines.
        /// </summary>
        static PATIENT_BPS_O29(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_BPS_O29));
        }

        /// <summary>
        /// Writes the members in the same order ConsumeTextSegmentsForGroup reads them. Null
        /// members, null or empty arrays, and segments whose text comes back empty are all left
        /// out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
            if (this.PID != null)
            {
                string segText = this.PID.GetER7(options);
                // Dropping empty text avoids two carriage returns in a row in the joined output.
                if (!String.IsNullOrEmpty(segText))
                {
                    segments.Add(segText);
                }
            }

            if (this.PD1 != null)
            {
                string segText = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(segText))
                {
                    segments.Add(segText);
                }
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                foreach (var entity in this.NTE)
                {
                    string segText = entity.GetER7(options);
                    if (!String.IsNullOrEmpty(segText))
                    {
                        segments.Add(segText);
                    }
                }
            }

            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                // Each visit group's text is added as a single entry, however many lines it holds.
                foreach (var entity in PATIENT_VISIT)
                {
                    string segText = entity.GetER7(options);
                    if (!String.IsNullOrEmpty(segText))
                    {
                        segments.Add(segText);
                    }
                }
            }

            if (this.PRT != null && this.PRT.Length > 0)
            {
                foreach (var entity in this.PRT)
                {
                    string segText = entity.GetER7(options);
                    if (!String.IsNullOrEmpty(segText))
                    {
                        segments.Add(segText);
                    }
                }
            }

            if (this.ARV != null && this.ARV.Length > 0)
            {
                foreach (var entity in this.ARV)
                {
                    string segText = entity.GetER7(options);
                    if (!String.IsNullOrEmpty(segText))
                    {
                        segments.Add(segText);
                    }
                }
            }

            // Joins the lines with a carriage return, the ER7 segment separator, with none at the
            // end. For example, PID text "PID|1", a null PD1 and two NTE entries "NTE|1" and
            // "NTE|2" give "PID|1\rNTE|1\rNTE|2". If every member is null, the result is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    } //end class
} //end namespace
