/*
 * Models the MF_CLIN_STUDY_SCHED group of an M07 message: a required MFE, a required CM0 and an
 * optional list of repeating CM2 segments. Property attributes give, for each version, a numeric
 * argument and the repeat and required flags; the static constructor gathers them into one map
 * that all instances share. CanConsume decides from a single line whether the group starts there,
 * ConsumeTextSegmentsForGroup fills the three members from a shared stack in declaration order,
 * and GetER7 writes them back out joined by carriage returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace FenveLix
{
    /* *
     * 
     * This class models the group structure defined by HL7 message M07. 
     * 
     * */

    [DataContract]
    public class MF_CLIN_STUDY_SCHED_MFN_M07 : AbstractGroup
    { 

	    /// <summary>
	    /// Created and filled only in the static constructor, then shared read-only by every
	    /// instance of this class.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numeric argument is 4 for v23 and v24, 5 for v25 and v251, and 6 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v23,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v24,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v25,   5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v251,  5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v26,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v27,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v28,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v281,  6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
		public MFE MFE { get; set; }

        [DataMember]
        [PropertyClassification("5 CM0", 5)]
        [HL7Field(HL7Version.v23,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v24,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v25,   6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v251,  6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v26,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v27,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v28,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v281,  7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
		public CM0 CM0 { get; set; }

        /// <summary>
        /// Unlike MFE and CM0, this argument does not rise steadily with the version: it is 11 for
        /// v23, 8 for v24, 7 for v25 and v251, and 8 again from v26. CM2 repeats and is optional in
        /// every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 CM2", 11)]
        [HL7Field(HL7Version.v23,   11,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v24,   8,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v25,   7,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v251,  7,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v26,   8,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v27,   8,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v28,   8,  HL7Repeat.True,     HL7Required.False,  "CM2")]
        [HL7Field(HL7Version.v281,  8,  HL7Repeat.True,     HL7Required.False,  "CM2")]
		public CM2[] CM2 { get; set; }

        /// <summary>
        /// The shared stack is read in the order MFE, CM0, CM2. CM2 uses the array form of the
        /// segment helper because several CM2 lines can follow.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            this.CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// Every member here is a plain segment, so each test is a prefix check. The first member
        /// that is required or matches decides the result: "CM2|..." returns false while MFE is
        /// required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeMfe = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || canConsumeMfe)
            {
                return canConsumeMfe;
            }
            bool canConsumeCm0 = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version) || canConsumeCm0)
            {
                return canConsumeCm0;
            }
            // This is reached only when neither MFE nor CM0 is required for the version and the
            // line starts with neither prefix.
            bool canConsumeCm2 = availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM2", options.Version) || canConsumeCm2)
            {
                return canConsumeCm2;
            }
            // Returns false when all three members are optional and the line matches none of them,
            // for example on an empty line.
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return MF_CLIN_STUDY_SCHED_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before first use, so every instance finds the map already built.
        /// </summary>
        static MF_CLIN_STUDY_SCHED_MFN_M07()
        {
            MF_CLIN_STUDY_SCHED_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(MF_CLIN_STUDY_SCHED_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY_SCHED_MFN_M07));
        } 

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_CLIN_STUDY_SCHED"; }
        }

        /// <summary>
        /// Output order is MFE, CM0, then each CM2 in array order. Null or empty results are
        /// dropped before joining, so "MFE|A", "CM0|B" and CM2 results "X" and "" give
        /// "MFE|A\rCM0|B\rX".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{ List<string> result = new List<string>();
            if (this.MFE != null)
            {
                string MFE_ER7 = this.MFE.GetER7(options);
                if (!String.IsNullOrEmpty(MFE_ER7))
                { result.Add(MFE_ER7); }
            }
            if (this.CM0 != null)
            {
                string CM0_ER7 = this.CM0.GetER7(options);
                if (!String.IsNullOrEmpty(CM0_ER7))
                { result.Add(CM0_ER7); }
            }
            if (this.CM2 != null)
            {
                if (this.CM2.Length > 0)
                {
                    for (int i = 0; i < this.CM2.Length; i++)
                    {
                        string CM2_ER7 = this.CM2[i].GetER7(options);
                        if (!String.IsNullOrEmpty(CM2_ER7))
                        { result.Add(CM2_ER7); }
                    }
                }
            }
			return String.Join("\r", result.ToArray());
		}
	
}
}
