/*
 * Six HL7 group classes each hold one ROL segment, one PRD segment and any number of VAR segments,
 * and convert them between ER7 text and objects. When parsing, CanConsume says whether a segment
 * line can open the group. ConsumeTextSegmentsForGroup then fills ROL, PRD and VAR, in that fixed
 * order, from a shared stack of segment strings. GetER7 does the reverse: it renders the same
 * three members in the same order and joins them with carriage returns. Each class builds its own
 * static segment-to-required map once, in its static constructor. The classes differ only in the
 * position numbers in their attributes, their type names and the HL7ENTITY_TYPE_NAME they report.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// A group made of one ROL, one PRD and repeating VAR segments, reported as
    /// ROLE_CLINICAL_HISTORY. The DataContract and DataMember attributes let its three properties
    /// travel through DataContract serialization.
    /// </summary>
    [DataContract]


    public class ROLE_CLINICAL_HISTORY_CCR_I16 : AbstractGroup
    {

    /// <summary>
    /// This map is shared by every instance of this class and filled once by the static
    /// constructor. The MAP_OF_SEGMENT_TO_REQUIRED override hands it to the base class, so each
    /// group class keeps its own map rather than sharing one across groups.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 94 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("94 ROL", 94)]
        [HL7Field(HL7Version.v27, 94, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 103, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 103, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 6 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("6 PRD", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 99 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("99 VAR", 99)]
        [HL7Field(HL7Version.v27, 99, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 108, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 108, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// Reads the group's segments in the order ROL, PRD, VAR. The order matters because every
        /// call works on the same stack, so reordering the calls would hand a line to the wrong
        /// segment type.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // VAR goes through the array variant because its attributes mark it as repeating and
            // not required, so the result can hold several VAR segments.
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Decides whether a segment line can start this group by testing the segment names in
        /// order. The first name that is either required for options.Version or found at the start
        /// of the line decides the answer, and the names after it are not tested.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so "rol|..." is accepted as well as
            // "ROL|...".
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            // Example: if ROL is required, the line "PRD|..." returns false here even though PRD
            // belongs to the group. If ROL is not required, the same line falls through to the PRD
            // test and returns true.
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // Reached only when none of the three names is required and the line starts with none
            // of them, as with "OBX|...", so the group is not opened.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the static map built for this type, so the base class reads this group's own
            // required flags.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // ROLE_CLINICAL_HISTORY_CCU_I20 and ROLE_CLINICAL_HISTORY_CQU_I19 report the same
            // name, so this value alone does not tell those classes apart.
            get { return "ROLE_CLINICAL_HISTORY"; }
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before the first instance or static member of the type is
        /// used, so the map exists before any parse reaches MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ROLE_CLINICAL_HISTORY_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The type is passed along with the empty map so the shared setup can fill the map
            // from this class's own type information.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY_CCR_I16));
        }

        /// <summary>
        /// Renders the group back to ER7 text in the parse order ROL, PRD, VAR. It drops any member
        /// that is null or renders to an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            // The length test means an empty array, like a null one, adds nothing, which fits
            // VAR's optional, repeating setting.
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // Segments are joined with a carriage return, the ER7 segment separator, with none
            // after the last. Example: ROL gives "ROL|a", PRD is null and two VARs give "VAR|1"
            // and "", so the result is "ROL|a\rVAR|1". With nothing set, the result is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }


    /// <summary>
    /// Same layout as ROLE_CLINICAL_HISTORY_CCR_I16 and the same reported name, but with its own
    /// attribute positions for ROL and VAR.
    /// </summary>
    [DataContract]


    public class ROLE_CLINICAL_HISTORY_CCU_I20 : AbstractGroup
    {

    /// <summary>
    /// This class has its own static map, separate from the other groups, and it is filled once by
    /// the static constructor below.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 74 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("74 ROL", 74)]
        [HL7Field(HL7Version.v27, 74, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 80, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 6 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("6 PRD", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 79 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("79 VAR", 79)]
        [HL7Field(HL7Version.v27, 79, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 85, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 85, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// Fills the three members in the order ROL, PRD, VAR from the shared stack. Whatever is
        /// left on the stack afterwards belongs to the caller's next step.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// The required check for each name is made against options.Version, so the same line can
        /// get a different answer under v27, v28 and v281.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            // A required ROL ends the decision here. If ROL is not required and the line does not
            // start with it, the PRD and VAR tests follow.
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // Falls through to false when no tested segment name applies.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Hands the base class this type's own map rather than one shared across groups.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Reports the same name as the two other clinical history classes.
            get { return "ROLE_CLINICAL_HISTORY"; }
        }
        #endregion

        /// <summary>
        /// Builds the map once per type. Every later instance reuses it.
        /// </summary>
        static ROLE_CLINICAL_HISTORY_CCU_I20()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY_CCU_I20));
        }

        /// <summary>
        /// Serializes ROL, then PRD, then each VAR in array order, skipping null members and empty
        /// output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            // Each VAR keeps its array position in the output, so the order read by the parse is
            // kept when writing back.
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // A carriage return goes between segments only, so a group with only ROL set returns
            // just that ROL text.
            return string.Join("\r", segments.ToArray());
        }
    }


    /// <summary>
    /// Third clinical history variant. Its ROL, PRD and VAR positions differ from the other two,
    /// while its parse and output logic is the same.
    /// </summary>
    [DataContract]


    public class ROLE_CLINICAL_HISTORY_CQU_I19 : AbstractGroup
    {

    /// <summary>
    /// A per-class static map, set once in the static constructor and read through
    /// MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 76 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("76 ROL", 76)]
        [HL7Field(HL7Version.v27, 76, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 82, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 82, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 8 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRD", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 81 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("81 VAR", 81)]
        [HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// The order ROL, PRD, VAR has to match the order in which the segments sit on the stack.
        /// Any change here must keep GetER7 in the same order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Returns true only for a line that starts with the first segment name that is either
        /// required or actually present. For example, with ROL and PRD not required, "VAR|..."
        /// returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // Reached when no name is required and none is present.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // The base class reads the required flags through this property.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Shared with the other clinical history groups.
            get { return "ROLE_CLINICAL_HISTORY"; }
        }
        #endregion

        /// <summary>
        /// One-time setup of this type's map before first use.
        /// </summary>
        static ROLE_CLINICAL_HISTORY_CQU_I19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY_CQU_I19));
        }

        /// <summary>
        /// The output order mirrors ConsumeTextSegmentsForGroup, so text produced here can be read
        /// back in the same order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            // A null VAR array is skipped entirely, and so is an array of length zero.
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // Joining an empty list yields an empty string rather than null.
            return string.Join("\r", segments.ToArray());
        }
    }


    /// <summary>
    /// A ROL, PRD and VAR group reported as ROLE_GOAL. Its PRD position is close to its ROL and VAR
    /// positions, unlike the clinical history groups, where PRD sits far lower.
    /// </summary>
    [DataContract]


    public class ROLE_GOAL_CCI_I22 : AbstractGroup
    {

    /// <summary>
    /// Static map for this class alone, built once by the static constructor.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 69 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("69 ROL", 69)]
        [HL7Field(HL7Version.v27, 69, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 75, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 75, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 71 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("71 PRD", 71)]
        [HL7Field(HL7Version.v27, 71, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 77, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 77, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 74 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("74 VAR", 74)]
        [HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// ROL and PRD are read as single segments and VAR as a repeating array, in that order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Only the leading required or present name matters. A required ROL means a line must
        /// begin with ROL for this group to start.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // False when the line fits none of the names and none is required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Hands the base class this goal group's own map.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Shared with ROLE_GOAL_CCM_I21 and ROLE_GOAL_CCR_I16.
            get { return "ROLE_GOAL"; }
        }
        #endregion

        /// <summary>
        /// Runs once per type before first use, so every instance sees a filled map.
        /// </summary>
        static ROLE_GOAL_CCI_I22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_GOAL_CCI_I22));
        }

        /// <summary>
        /// Writes ROL, PRD and then the VAR entries, leaving out null members and empty strings,
        /// and separates them with carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // Example: if only PRD renders to "PRD|x", the result is "PRD|x" with no separator.
            return string.Join("\r", segments.ToArray());
        }
    }


    /// <summary>
    /// Another ROLE_GOAL group. Apart from its attribute positions, it matches ROLE_GOAL_CCI_I22.
    /// </summary>
    [DataContract]


    public class ROLE_GOAL_CCM_I21 : AbstractGroup
    {

    /// <summary>
    /// Per-class static map, filled by the static constructor.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 67 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("67 ROL", 67)]
        [HL7Field(HL7Version.v27, 67, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 73, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 73, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 69 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("69 PRD", 69)]
        [HL7Field(HL7Version.v27, 69, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 75, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 75, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 72 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("72 VAR", 72)]
        [HL7Field(HL7Version.v27, 72, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// Same fixed read order as the other groups: ROL, then PRD, then any VARs.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Tests ROL, then PRD, then VAR, and stops at the first that is required for the version
        /// or present at the line start.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // No applicable segment name was found, so the group cannot start on this line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Supplies this type's own map to the base class.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Reported name shared by the three goal groups.
            get { return "ROLE_GOAL"; }
        }
        #endregion

        /// <summary>
        /// Builds the map once, before this type is first used.
        /// </summary>
        static ROLE_GOAL_CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_GOAL_CCM_I21));
        }

        /// <summary>
        /// Mirrors the parse order so the output can be read back by ConsumeTextSegmentsForGroup.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // Carriage returns separate the rendered segments, and there is no trailing separator.
            return string.Join("\r", segments.ToArray());
        }
    }


    /// <summary>
    /// Goal group whose attribute positions match ROLE_CLINICAL_HISTORY_CCR_I16 exactly. Only the
    /// class name and the reported ROLE_GOAL name tell the two apart.
    /// </summary>
    [DataContract]


    public class ROLE_GOAL_CCR_I16 : AbstractGroup
    {

    /// <summary>
    /// Kept apart from ROLE_CLINICAL_HISTORY_CCR_I16's map even though the two share positions,
    /// because each class has its own static field.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// 94 ROL ROLE header
        /// </summary>
        [DataMember]
        [PropertyClassification("94 ROL", 94)]
        [HL7Field(HL7Version.v27, 94, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 103, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 103, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }
        /// <summary>
        /// 6 PRD Provider information
        /// </summary>
        [DataMember]
        [PropertyClassification("6 PRD", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }
        /// <summary>
        /// 99 VAR Variance information
        /// </summary>
        [DataMember]
        [PropertyClassification("99 VAR", 99)]
        [HL7Field(HL7Version.v27, 99, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 108, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 108, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        #region HL7Entity Abstract Method Implementation
        /// <summary>
        /// Reads ROL, PRD and then the repeating VAR from the shared stack, in that order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// A required or present leading name decides the result. Lowercase segment names match as
        /// well, because the comparison ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool availableDataStartsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || availableDataStartsWithROL) { return availableDataStartsWithROL; }
            bool availableDataStartsWithPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || availableDataStartsWithPRD) { return availableDataStartsWithPRD; }
            bool availableDataStartsWithVAR = availableData.StartsWith("VAR", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || availableDataStartsWithVAR) { return availableDataStartsWithVAR; }

            // Returns false when no name applies.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Exposes the map built by this type's static constructor.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Same reported name as the other two goal groups.
            get { return "ROLE_GOAL"; }
        }
        #endregion

        /// <summary>
        /// One-time, per-type setup of the required map.
        /// </summary>
        static ROLE_GOAL_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_GOAL_CCR_I16));
        }

        /// <summary>
        /// Rebuilds ER7 text from ROL, PRD and each VAR, skipping null members and empty strings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (this.ROL != null)
            {
                string rolString = this.ROL.GetER7(options);
                if (!string.IsNullOrEmpty(rolString))
                {
                    segments.Add(rolString);
                }
            }
            if (this.PRD != null)
            {
                string prdString = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(prdString))
                {
                    segments.Add(prdString);
                }
            }
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i_VAR = 0; i_VAR < this.VAR.Length; i_VAR++)
                {
                    string varString = this.VAR[i_VAR].GetER7(options);
                    if (!string.IsNullOrEmpty(varString))
                    {
                        segments.Add(varString);
                    }
                }
            }
            // Example: ROL "ROL|r" and PRD "PRD|p" with no VAR give "ROL|r\rPRD|p".
            return string.Join("\r", segments.ToArray());
        }
    }
}
