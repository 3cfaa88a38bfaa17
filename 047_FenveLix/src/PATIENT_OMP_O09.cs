/*
 * Reads and writes one patient block of an HL7 message. The block holds a patient identification
 * segment, optional demographics, notes, visit and insurance groups, a guarantor, allergies,
 * additional demographics and access restrictions. ConsumeTextSegmentsForGroup fills the members
 * from a stack of raw segment lines. CanConsume decides from a single line whether this block can
 * begin there. GetER7 turns the filled members back into text with a carriage return between
 * segments. All three walk the members in one order, PID, PD1, NTE, PATIENT_VISIT, INSURANCE, GT1,
 * AL1, ADDITIONAL_DEMOGRAPHICS, ARV, and a static map built once for the class is shared by every
 * instance.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System;
    using TorveNor.Design.Properties;

	/// <summary>
	/// The PATIENT_OMP_O09 HL7 Group.
	/// </summary>
	[DataContract]
    public class PATIENT_OMP_O09 : AbstractGroup
    {
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/PID">PID</a> (Patient Identification).
		/// </summary>
        [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/PD1">PD1</a> (Patient Additional Demographic).
		/// </summary>
        [DataMember]
        [PropertyClassification("10 PD1", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PD1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PD1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PD1")]
        public PD1 PD1 { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/NTE">NTE</a> (Notes and Comments).
		/// </summary>
        [DataMember]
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
		/// Provides the HL7 Group <a href="/Groups/Patients/PatientVisitOmpO09">PATIENT_VISIT_OMP_O09</a> (Patient Visit).
		/// </summary>
        [DataMember]
        [PropertyClassification("17 PATIENT_VISIT", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMP_O09")]
        public PATIENT_VISIT_OMP_O09[] PATIENT_VISIT { get; set; }
		/// <summary>
		/// Provides the HL7 Group <a href="/Groups/General/InsuranceOmpO09">INSURANCE_OMP_O09</a> (Insurance).
		/// </summary>
        [DataMember]
        [PropertyClassification("23 INSURANCE", 23)]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "INSURANCE_OMP_O09")]
        public INSURANCE_OMP_O09[] INSURANCE { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/GT1">GT1</a> (Guarantor).
		/// </summary>
        [DataMember]
        [PropertyClassification("17 GT1", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/AL1">AL1</a> (Patient Allergy Information).
		/// </summary>
        [DataMember]
        [PropertyClassification("18 AL1", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
		/// <summary>
		/// Provides the HL7 Group <a href="/Groups/Patients/AdditionalDemographicsOmpO09">ADDITIONAL_DEMOGRAPHICS_OMP_O09</a> (Additional Demographics).
		/// </summary>
        [DataMember]
        [PropertyClassification("7 ADDITIONAL_DEMOGRAPHICS", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_OMP_O09")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_OMP_O09")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_OMP_O09")]
        public ADDITIONAL_DEMOGRAPHICS_OMP_O09[] ADDITIONAL_DEMOGRAPHICS { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/ARV">ARV</a> (Access Restrictions).
		/// </summary>
        [DataMember]
        [PropertyClassification("12 ARV", 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Fills every member from the stack, one member per line, each call working on the same
        /// stack after the one before it. The order of these lines therefore sets the order in
        /// which segments and groups are looked for. It matches the order CanConsume and GetER7
        /// use, not the numbers in the PropertyClassification attributes, so
        /// ADDITIONAL_DEMOGRAPHICS is handled near the end even though it carries 7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Single segments go through PopSegmentParseAndCheckRequired with a name that matches
            // the one this member carries in its HL7Field attributes and in CanConsume.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            // Repeating segments (NTE, AL1, ARV) use the Array variant, and its result is stored
            // straight into the array property.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Nested groups go through ProcessGroupArray with the property name, PATIENT_VISIT
            // here, rather than the type name PATIENT_VISIT_OMP_O09; CanConsume passes that same
            // name to IsRequired.
            this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_OMP_O09>(availableData, options, "PATIENT_VISIT");
            this.INSURANCE = this.ProcessGroupArray<INSURANCE_OMP_O09>(availableData, options, "INSURANCE");
            this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            this.ADDITIONAL_DEMOGRAPHICS = this.ProcessGroupArray<ADDITIONAL_DEMOGRAPHICS_OMP_O09>(availableData, options, "ADDITIONAL_DEMOGRAPHICS");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

        }

        /// <summary>
        /// Walks the members in parse order, and the first member that either matches the line's
        /// prefix or is required for options.Version decides the answer. A required member
        /// therefore stops every later check. For example, if PID is required for the version, a
        /// line starting 'PD1|' returns false at the first test; if PID is optional, that line
        /// falls through to the PD1 test and returns true. availableData must not be null, because
        /// StartsWith is called on it at once.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison is ordinal and ignores case, so a line starting 'pid' matches too.
            // The return repeats the prefix test because the branch may have been entered only
            // because the segment is required.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version))
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase) || IsRequired("PD1", options.Version))
                return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // A fresh, empty group is created only to ask its own CanConsume. When its answer is
            // true, that call runs a second time in the return.
            var patientVisitCheck = new PATIENT_VISIT_OMP_O09();
            if (patientVisitCheck.CanConsume(availableData, options) || IsRequired("PATIENT_VISIT", options.Version))
                return patientVisitCheck.CanConsume(availableData, options);
            var insuranceCheck = new INSURANCE_OMP_O09();
            if (insuranceCheck.CanConsume(availableData, options) || IsRequired("INSURANCE", options.Version))
                return insuranceCheck.CanConsume(availableData, options);
            if (availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase) || IsRequired("GT1", options.Version))
                return availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase) || IsRequired("AL1", options.Version))
                return availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            // Same pattern as the visit and insurance checks, run only after PID, PD1, NTE, both
            // groups, GT1 and AL1 have neither matched nor been required.
            var additionalDemographicsCheck = new ADDITIONAL_DEMOGRAPHICS_OMP_O09();
            if (additionalDemographicsCheck.CanConsume(availableData, options) || IsRequired("ADDITIONAL_DEMOGRAPHICS", options.Version))
                return additionalDemographicsCheck.CanConsume(availableData, options);
            if (availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase) || IsRequired("ARV", options.Version))
                return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);

            // Reached only when no member matched the line and none of them is required for the
            // version, so the line is not taken as the start of this block.
            return false;
        }

        /// <summary>
        /// Runs once, before the class is first used, so the map exists before any instance can
        /// hand it out through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PATIENT_OMP_O09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's own Type, so the map is filled for PATIENT_OMP_O09 rather than
            // for AbstractGroup or another group.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMP_O09));
        }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Returns the static dictionary, so every instance of this class hands out the same object
        /// instead of one per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Names the block for the base class, and PATIENT_OMQ_O42 returns the same value.
            get { return "PATIENT"; }
        }

		///<summary>
		///This method will take this object and create a string out of it in the HL7 ER7 encoding.
		///</summary>
		///<param name="options">The parser options.</param>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group entry, in parse order. A null member, an
            // empty array, or an entry whose own ER7 text is null or empty adds nothing.
            List<string> returnValues = new List<string>();
            if (this.PID != null)
            {
                string v = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(v))
                {
                    returnValues.Add(v);
                }
            }
            if (this.PD1 != null)
            {
                string v = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(v))
                {
                    returnValues.Add(v);
                }
            }
            // Array entries are not null-checked one by one, so every element must be set before
            // this runs; a null or empty array is skipped by the test here.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (var i = 0; i < this.NTE.Length; i++)
                {
                    string v = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
            // A nested group's text is added as a single entry, whatever segment separators it
            // holds itself.
            if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
            {
                for (var i = 0; i < this.PATIENT_VISIT.Length; i++)
                {
                    string v = this.PATIENT_VISIT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                for (var i = 0; i < this.INSURANCE.Length; i++)
                {
                    string v = this.INSURANCE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
            if (this.GT1 != null)
            {
                string v = this.GT1.GetER7(options);
                if (!String.IsNullOrEmpty(v))
                {
                    returnValues.Add(v);
                }
            }
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (var i = 0; i < this.AL1.Length; i++)
                {
                    string v = this.AL1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
            // ADDITIONAL_DEMOGRAPHICS is written after the allergies, following the parse order
            // rather than its classification number.
            if (this.ADDITIONAL_DEMOGRAPHICS != null && this.ADDITIONAL_DEMOGRAPHICS.Length > 0)
            {
                for (var i = 0; i < this.ADDITIONAL_DEMOGRAPHICS.Length; i++)
                {
                    string v = this.ADDITIONAL_DEMOGRAPHICS[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (var i = 0; i < this.ARV.Length; i++)
                {
                    string v = this.ARV[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }

            // Joins the entries with a carriage return and adds none after the last one. For
            // example, if PID gives 'PID|1', NTE holds one entry giving 'NTE|1' and another giving
            // an empty string, and everything else is null, the result is 'PID|1', a carriage
            // return, then 'NTE|1'. With nothing collected, the result is an empty string.
            return String.Join("\r", returnValues.ToArray());
		}
    }
}
