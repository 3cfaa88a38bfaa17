/*
 * Reads and writes another patient block of an HL7 message, whose members carry attributes only
 * for versions v28 and v281. Besides identification, demographics, notes, visits, insurance,
 * guarantor and allergies, it holds participation, next-of-kin and access restriction segments.
 * ConsumeTextSegmentsForGroup fills the members from a stack of segment lines, CanConsume checks
 * whether a line can open the block, and GetER7 writes the members back out. All three use one
 * order: PID, PD1, PRT, NTE, NK1, ARV, PATIENT_VISIT, INSURANCE, GT1, AL1. One static map, built
 * when the class is first used, is shared by all instances.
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
	/// The PATIENT_OMQ_O42 HL7 Group.
	/// </summary>
	[DataContract]
    public class PATIENT_OMQ_O42 : AbstractGroup
    {
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/PID">PID</a> (Patient Identification).
		/// </summary>
        [DataMember]
        [PropertyClassification("6 PID", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/PD1">PD1</a> (Patient Additional Demographic).
		/// </summary>
        [DataMember]
        [PropertyClassification("7 PD1", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/PRT">PRT</a> (Participation Information).
		/// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/NTE">NTE</a> (Notes and Comments).
		/// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/NK1">NK1</a> (Next of Kin / Associated Parties).
		/// </summary>
        [DataMember]
        [PropertyClassification("10 NK1", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/ARV">ARV</a> (Access Restrictions).
		/// </summary>
        [DataMember]
        [PropertyClassification("11 ARV", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
		/// <summary>
		/// Provides the HL7 Group <a href="/Groups/Patients/PatientVisitOmqO42">PATIENT_VISIT_OMQ_O42</a> (Patient Visit).
		/// </summary>
        [DataMember]
        [PropertyClassification("12 PATIENT_VISIT", 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMQ_O42")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMQ_O42")]
        public PATIENT_VISIT_OMQ_O42[] PATIENT_VISIT { get; set; }
		/// <summary>
		/// Provides the HL7 Group <a href="/Groups/General/InsuranceOmqO42">INSURANCE_OMQ_O42</a> (Insurance).
		/// </summary>
        [DataMember]
        [PropertyClassification("17 INSURANCE", 17)]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OMQ_O42")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OMQ_O42")]
        public INSURANCE_OMQ_O42[] INSURANCE { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/GT1">GT1</a> (Guarantor).
		/// </summary>
        [DataMember]
        [PropertyClassification("22 GT1", 22)]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }
		/// <summary>
		/// Provides the HL7 Segment <a href="/Elements/Segments/AL1">AL1</a> (Patient Allergy Information).
		/// </summary>
        [DataMember]
        [PropertyClassification("23 AL1", 23)]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// Fills the members in the fixed order below, every call taking the same stack and options
        /// after the call before it. Here the repeating PRT, NTE, NK1 and ARV segments are all
        /// looked for before the visit and insurance groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The names passed to the pop helpers match the ones in the HL7Field attributes and in
            // CanConsume for the same member.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            // Repeating segments use the Array variant, and its result goes straight into the
            // array property.
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            // Groups are passed the property name, PATIENT_VISIT, not the type name
            // PATIENT_VISIT_OMQ_O42, which is also the name CanConsume gives IsRequired.
            this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_OMQ_O42>(availableData, options, "PATIENT_VISIT");
            this.INSURANCE = this.ProcessGroupArray<INSURANCE_OMQ_O42>(availableData, options, "INSURANCE");
            // GT1 is a single segment read after both groups, so it comes after any insurance
            // entries in the parse order.
            this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");

        }

        /// <summary>
        /// Tests the members in parse order, and the first one whose prefix matches the line or
        /// that is required for options.Version settles the answer. For example, with PID optional,
        /// a line starting 'NK1|' passes the PID, PD1, PRT and NTE tests and returns true at the
        /// NK1 test; with PID required, the same line returns false at once. availableData must not
        /// be null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Ordinal, case-insensitive prefix test, so a lower-case segment name also matches.
            // The return repeats the test because a required but absent segment also enters this
            // branch.
            if (availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version))
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase) || IsRequired("PD1", options.Version))
                return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version))
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase) || IsRequired("NK1", options.Version))
                return availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            // ARV is checked before the nested groups here, unlike PATIENT_OMP_O09, where it is
            // the last member tested.
            if (availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase) || IsRequired("ARV", options.Version))
                return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            // An empty group instance exists only to answer CanConsume; on a true answer that call
            // is made twice.
            var patientVisitCheck = new PATIENT_VISIT_OMQ_O42();
            if (patientVisitCheck.CanConsume(availableData, options) || IsRequired("PATIENT_VISIT", options.Version))
                return patientVisitCheck.CanConsume(availableData, options);
            var insuranceCheck = new INSURANCE_OMQ_O42();
            if (insuranceCheck.CanConsume(availableData, options) || IsRequired("INSURANCE", options.Version))
                return insuranceCheck.CanConsume(availableData, options);
            if (availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase) || IsRequired("GT1", options.Version))
                return availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase) || IsRequired("AL1", options.Version))
                return availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);

            // Reached only when nothing matched and no member is required for the version, so the
            // line does not open this block.
            return false;
        }

        /// <summary>
        /// Builds the shared map once for this class before any instance can hand it out.
        /// </summary>
        static PATIENT_OMQ_O42()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's own Type, so the map belongs to PATIENT_OMQ_O42 rather than to
            // the base class or another group.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMQ_O42));
        }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Hands out the static dictionary, so every instance returns the same object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Same name PATIENT_OMP_O09 returns.
            get { return "PATIENT"; }
        }

		///<summary>
		///This method will take this object and create a string out of it in the HL7 ER7 encoding.
		///</summary>
		///<param name="options">The parser options.</param>
        public override string GetER7(HL7ParserOptions options)
        {
            // Gathers one string per set segment or group entry in parse order. Nulls, empty
            // arrays and entries whose ER7 text is null or empty are left out.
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
            // Elements inside the arrays are not null-checked, so each one must be set before
            // writing; a null or empty array is skipped by this test.
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (var i = 0; i < this.PRT.Length; i++)
                {
                    string v = this.PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(v))
                    {
                        returnValues.Add(v);
                    }
                }                
            }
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
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                for (var i = 0; i < this.NK1.Length; i++)
                {
                    string v = this.NK1[i].GetER7(options);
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
            // Each visit group's text is added as one entry, whatever separators it contains.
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
            // The guarantor is written after the insurance groups, in the same place the parser
            // reads it.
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

            // Separates entries with a carriage return and adds no trailing one. For example, PID
            // giving 'PID|1' and one NK1 giving 'NK1|1' produce those two strings with a carriage
            // return between them. An object with nothing set produces an empty string.
            return String.Join("\r", returnValues.ToArray());
		}
    }
}
