/*
 * Defines seven message groups, each holding one PRD segment followed by any number of CTD
 * segments, which are read from and written back to HL7 ER7 text. Parsing is driven from outside.
 * A caller first asks CanConsume whether the next raw segment line can begin the group, then calls
 * ConsumeTextSegmentsForGroup, which pops PRD and then CTD off the shared stack of remaining
 * lines. Each class keeps its own static map of required segments, built once by its static
 * constructor and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 runs the
 * other way: it asks each held segment for its text and joins the non-empty results with carriage
 * returns. The classes differ only in name and in the version and position numbers on their
 * HL7Field attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPA_I09.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPA_I09 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// The single PRD segment of the group. It is set by ConsumeTextSegmentsForGroup and read
        /// by GetER7, which leaves it out when null. Its HL7Field attribute lists only
        /// HL7Version.v23, so v23 is the one version this class gives a position for.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PRD", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// The repeating CTD segments. GetER7 writes nothing when this is null and nothing when it
        /// has zero length, so the two cases produce the same output. Elements are written in array
        /// order, which makes the array order the order of the CTD lines in the encoded text.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// Fills this group from the stack of unparsed segment lines, whose top is the next line of
        /// the message. The helpers work from the top of the stack, so PRD is taken before CTD to
        /// match the order the lines appear. Swapping the two calls would look for CTD where the
        /// PRD line sits.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The type argument gives the segment class to parse into, and the string names the
            // segment. Both must stay in step with the property's HL7Field attribute and with the
            // names tested in CanConsume.
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // The Array variant is used because CTD repeats. Its result is assigned directly, so
            // it replaces whatever array the property held before.
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// Decides from one raw segment line whether this group can start here. The segments are
        /// tested in group order, and the first one that is either present in the line or required
        /// for the version settles the answer. availableData must not be null, because StartsWith
        /// is called on it directly.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so a line starting "prd|" matches as well as "PRD|".
            // When PRD is required for options.Version, the result is simply whether the line
            // starts with PRD, so a line beginning "CTD" returns false. When PRD is optional and
            // the line does not start with it, control falls through to the CTD test.
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            // Reached only when PRD is optional for the version and the line is not a PRD line.
            // The same rule then applies to CTD: a match returns true, and a required but absent
            // CTD returns false.
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            // Neither segment matched and neither was required, so the line is not taken as the
            // start of this group.
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Runs once for this class before the first instance is created or any static member is
        /// used. The map is therefore filled before it can be read through
        /// MAP_OF_SEGMENT_TO_REQUIRED, and all instances share that one filled map.
        /// </summary>
        static PROVIDER_RPA_I09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The class's own type is passed. Each of the seven classes declares its own static
            // field, so no map is shared between them.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPA_I09));
        }
        /// <summary>
        /// Private and static, so it is assigned only in the static constructor above and then
        /// shared by every instance of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Gathers each segment's encoded text so everything is joined once at the end.
            List<string> pieces = new List<string>();
            // A null PRD is skipped rather than written as an empty line.
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                // Empty output is dropped as well, so the joined text never contains a blank
                // segment line or two separators in a row.
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            // The null test comes first, so Length is never read on a null array. An empty array
            // adds no pieces.
            if (CTD != null && CTD.Length > 0)
            {
                // Walks the array in index order. Each element is called without a null check, so
                // every slot must hold a CTD instance.
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // Segments are separated by a single carriage return, with none after the last. For
            // example, PRD text "PRD|a" and CTD texts "CTD|x" and "" give "PRD|a\rCTD|x". With
            // nothing to write, the result is the empty string.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPA_I10.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPA_I10 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// Same role as the PRD property of PROVIDER_RPA_I09: one segment, declared only for v23 at
        /// position 13, and left out by GetER7 when null.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PRD", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// Repeating CTD segments. A null array and a zero-length array both produce no output
        /// lines.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// PRD is popped before CTD because the stack's top holds the next line of the message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // The array result replaces any earlier value of the property.
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// The first segment that is present or required decides the result. A required PRD that is
        /// missing returns false without ever looking at CTD.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The case-insensitive prefix test matches "PRD" and "prd" alike.
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            // Reached only when PRD is optional and absent from the line.
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Runs once for this class, so this class's map is ready before MAP_OF_SEGMENT_TO_REQUIRED
        /// can be read.
        /// </summary>
        static PROVIDER_RPA_I10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // This class's own type goes with its own static field, so the map is kept apart from
            // those of the other groups.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPA_I10));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the encoded output the same way as PROVIDER_RPA_I09.GetER7.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            // Checking for null before Length avoids reading Length on a missing array.
            if (CTD != null && CTD.Length > 0)
            {
                for (int i = 0; i < CTD.Length; i++)
                {
                    // Elements are not null-checked, so each slot must hold a CTD.
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // The pieces are joined with carriage returns only between segments. An empty list
            // gives the empty string.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPA_I11.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPA_I11 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// The PRD of this group, declared only for HL7Version.v23 at position 13, like the other
        /// two RPA groups above.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PRD", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// CTD array. GetER7 treats null and zero-length the same way.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// The order matters: PRD is taken off the top of the stack before any CTD lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// If PRD is required for options.Version and the line does not start with PRD, the result
        /// is false and CTD is never checked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // StartsWith with OrdinalIgnoreCase compares characters without culture rules and
            // without regard to letter case.
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            // Only an optional, absent PRD lets the decision fall to CTD.
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Fills this class's own required-segment map exactly once, before first use.
        /// </summary>
        static PROVIDER_RPA_I11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPA_I11));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Pieces are collected in segment order: PRD first, then each CTD.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                // Empty encodings are skipped so they leave no blank line in the output.
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            if (CTD != null && CTD.Length > 0)
            {
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    // Each array slot is called directly, so each slot must be non-null.
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // For example, PRD "PRD|b" alone gives "PRD|b" with no trailing carriage return.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPI_I01.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPI_I01 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// Unlike the RPA groups, this PRD has a position for each listed version from v23 to v281:
        /// 4 up to v24, 5 for v25 and v251, and 6 from v26 on. It is required and non-repeating in
        /// all of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 PRD", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// CTD is optional and repeating in every listed version. Its position is 7 except under
        /// v25 and v251, where it is 6. In each version its number is above PRD's: 4 and 7 under
        /// v23, 5 and 6 under v25, and 6 and 7 under v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CTD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// PRD is popped before CTD, matching the order the lines appear on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// Because PRD is marked required for every listed version, a line that does not start with
        /// PRD normally returns false at the first test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case. When PRD is required, the result is just whether this
            // line begins with PRD.
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            // Reached only for a version where PRD is not required, and only when the line is not
            // PRD.
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Runs once for this class, filling its own map before any read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PROVIDER_RPI_I01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPI_I01));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Encodes the group the same way as the RPA groups: PRD, then each CTD, skipping nulls
            // and empty strings.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            if (CTD != null && CTD.Length > 0)
            {
                // Every CTD slot is dereferenced without a check, so none may be null.
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // Joining with carriage returns puts no separator after the last segment.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPI_I04.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPI_I04 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// Carries the same per-version PRD positions as PROVIDER_RPI_I01: 4, then 5 for v25 and
        /// v251, then 6 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 PRD", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// Same per-version CTD positions as PROVIDER_RPI_I01, optional and repeating throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CTD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// PRD must be popped first, then the run of CTD lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// Returns as soon as a segment is found or turns out to be required, checking PRD before
        /// CTD.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// This class's static map is created and filled once, before first use.
        /// </summary>
        static PROVIDER_RPI_I04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPI_I04));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Output pieces are collected in the order PRD, then CTD.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            // A null array and a zero-length array both write nothing here.
            if (CTD != null && CTD.Length > 0)
            {
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // A group with PRD "PRD|c" and one CTD "CTD|y" encodes as "PRD|c\rCTD|y".
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPL_I02.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPL_I02 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// Same per-version PRD positions and required flag as the other RPI and RPR groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 PRD", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// Same per-version CTD positions as the other RPI and RPR groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CTD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// Fills PRD, then CTD, from the top of the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// The first required or matching segment decides the answer. Matching ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Runs once for this class, so its map is ready before any instance reads it.
        /// </summary>
        static PROVIDER_RPL_I02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPL_I02));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the ER7 text from the PRD and the CTD lines held by this group.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            // The null test guards the Length read. An empty array contributes nothing.
            if (CTD != null && CTD.Length > 0)
            {
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // Lines are joined by carriage returns, and an empty group yields the empty string.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }

    /// <summary>
    /// 2.3.1 Group class: PROVIDER_RPR_I03.
    /// Description: None
    /// </summary>
    [DataContract]
    public class PROVIDER_RPR_I03 : AbstractGroup
    {
        #region Properties and members
        /// <summary>
        /// PRD positions are 4 up to v24, 5 for v25 and v251, and 6 from v26 on, required in every
        /// listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 PRD", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]public PRD PRD { get; set; }    //   R [1..1]

        /// <summary>
        /// CTD is optional and repeating, at position 7 except under v25 and v251, where it is 6.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CTD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]public CTD[] CTD { get; set; }    //  O [0..*]
        #endregion
        #region Parsing
        /// <summary>
        /// The order of the two pops follows the order of the segments in the message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        /// <summary>
        /// A line that starts with neither segment gets false from the first required segment, or
        /// from the final fallback.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool PRD_consume = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); if (IsRequired("PRD", options.Version) || PRD_consume) return PRD_consume;
            bool CTD_consume = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase); if (IsRequired("CTD", options.Version) || CTD_consume) return CTD_consume;
            return false;
        }

        /// <summary>
        // A constant lookup of actually existing fields in the message/segment and if they are required or not.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Builds this class's own required map once, with its own type.
        /// </summary>
        static PROVIDER_RPR_I03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPR_I03));
        }
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
        #region Unparsing
        /// <summary>
        /// Category - provider name
        /// Name - PROVIDER
        ///
        /// Description - 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PROVIDER"; } }
        /// <summary>
        /// Basically encodes the object back into a string
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Encodes PRD and then each CTD, skipping null and empty pieces.
            List<string> pieces = new List<string>();
            if (PRD != null)
            {
                string pieceStr = PRD.GetER7(options);
                if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
            }
            if (CTD != null && CTD.Length > 0)
            {
                // Walks CTD in index order. Every slot must be non-null.
                for (int i = 0; i < CTD.Length; i++)
                {
                    string pieceStr = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pieceStr)) { pieces.Add(pieceStr); }
                }
            }
            // Pieces are joined with carriage returns only, with none trailing.
            return string.Join("\r", pieces.ToArray());
        }
        #endregion
    }
}
