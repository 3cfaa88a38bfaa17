/*
 * Defines four ORDER_DETAIL group types that turn a run of HL7 segment lines into typed objects
 * and turn those objects back into ER7 text. Parsing pops lines from one shared stack in a fixed
 * order: a single OBR, then a single Hxx in the PC6 and PCG types, then repeating NTE and VAR
 * segments, then repeating nested ORDER_OBSERVATION groups whose type carries the same suffix.
 * CanConsume lets a parent judge from one line whether this group begins there, and its final
 * check asks a fresh nested group. Each type builds one static required-flag map from its own
 * attributes and hands it to the base class. GetER7 writes members in the same order as parsing
 * and joins them with carriage returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Covers v23 through v281 through its per-property HL7Field entries, so one type serves all of
    /// those versions. Its members are read in the order OBR, Hxx, NTE, VAR, ORDER_OBSERVATION.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PGL_PC6 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this type. It is assigned only in the static constructor, so
        /// all parsing of this group reads the same required flags.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// Each HL7Field entry pairs a version with a number, a repeat flag, a required flag and a
        /// name. OBR is marked single and required in every version listed here.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v231, 91, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v24, 91, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.True, "OBR"), PropertyClassification("90 OBR", 90)]
        public OBR OBR { get; set; }
        /// <summary>
        /// Hxx has HL7Field entries only for v25 and later, so this type declares nothing for Hxx
        /// under v23, v231 or v24.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.True, "Hxx"), PropertyClassification("47 Hxx", 47)]
        public Hxx Hxx { get; set; }
        /// <summary>
        /// Marked repeating and not required in every listed version, so it is filled through the
        /// array form of the pop-and-parse helper.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE"), PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR"), PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }
        /// <summary>
        /// The element type carries the same PC6 suffix. CanConsume below creates one of these to
        /// test whether a line starts a nested group.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 101, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v28, 53, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC6"), PropertyClassification("101 ORDER_OBSERVATION", 101)]
        public ORDER_OBSERVATION_PGL_PC6[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Each call reads from the stack that the previous call left behind. Reordering these
        /// lines changes which segment each property receives. Single segments come first, then the
        /// repeating ones, then the nested groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            // Called for every version. The required check for Hxx depends on the version's entry
            // in the static map, and versions before v25 have no Hxx attribute here.
            this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // Comes last because nested groups follow this group's own segments. The helper
            // receives the group name, not the segment name.
            this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PGL_PC6>(availableData, options, "ORDER_OBSERVATION");
        }
		
		/// <summary>
		/// Checks the members in parse order, and the first member that is either required for the
		/// version or present in the line decides the answer. For example, if OBR is required and
		/// the line is "NTE|1", this returns false without looking at NTE. If OBR is not required,
		/// the same line falls through to the NTE check and returns true.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix test is ordinal and ignores case, so "obr|..." matches as well as
			// "OBR|...". Only the first three characters are compared.
			bool foundForOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // Once this branch is entered, the result is final. A required member settles the
            // answer by its presence alone, and a present optional member settles it as true.
            if(IsRequired("OBR", options.Version) || foundForOBR)
            {
            	return foundForOBR;
            }
			// Reached only when OBR is neither required for this version nor at the start of the
			// line.
			bool foundForHxx = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("Hxx", options.Version) || foundForHxx)
            {
            	return foundForHxx;
            }
			// The same gate is applied in turn to each repeating segment.
			bool foundForNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || foundForNTE)
            {
            	return foundForNTE;
            }
			bool foundForVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("VAR", options.Version) || foundForVAR)
            {
            	return foundForVAR;
            }
            // A new, empty nested group is built only to ask it. That group's own CanConsume
            // applies the same first-decisive-member rule to its members.
            bool foundForORDER_OBSERVATION = new ORDER_OBSERVATION_PGL_PC6().CanConsume(availableData, options);
            if(IsRequired("ORDER_OBSERVATION", options.Version) || foundForORDER_OBSERVATION)
            {
            	return foundForORDER_OBSERVATION;
            }
			// Reached only when every member is optional for the version and none matches the
			// line.
			return false;
		}
        /// <summary>
        /// Gives the base class this type's own static map, so required lookups use flags drawn
        /// from this class's attributes rather than another group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return ORDER_DETAIL_PGL_PC6.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// All four types in this file return the same name, so this value alone cannot tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Runs once, before the first use of the type. It fills the map from the attributes of the
        /// type passed in. Passing a different type would give this group another group's flags.
        /// </summary>
        static ORDER_DETAIL_PGL_PC6()
        {
            ORDER_DETAIL_PGL_PC6.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(ORDER_DETAIL_PGL_PC6.SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PGL_PC6));
        }

        /// <summary>
        /// Builds ER7 text from the members in parse order. Null members and members that produce
        /// empty text are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringList = new List<string>();
            // A single segment that was never set is left out rather than written as a blank line.
            if(OBR != null)
            {
            	var re7data = OBR.GetER7(options);
            	// Filtering empty strings keeps Join from emitting consecutive separators for
            	// members with no content.
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            if(Hxx != null)
            {
            	var re7data = Hxx.GetER7(options);
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            // Array elements are written in index order, which preserves the order in which the
            // parser filled them.
            if(NTE != null && NTE.Length > 0)
            {
            	for(int i = 0; i < NTE.Length; i++)
				{
            		var re7data = NTE[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // VAR output always follows every NTE line, whatever order the two were in before
            // parsing.
            if(VAR != null && VAR.Length > 0)
            {
            	for(int i = 0; i < VAR.Length; i++)
				{
            		var re7data = VAR[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // Each nested group returns its own already-joined text, which may hold several lines
            // separated by "\r". It is added as one entry, so its lines stay together.
            if(ORDER_OBSERVATION != null && ORDER_OBSERVATION.Length > 0)
            {
            	for(int i = 0; i < ORDER_OBSERVATION.Length; i++)
				{
            		var re7data = ORDER_OBSERVATION[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // Uses "\r" between entries with no trailing separator. For example, "OBR|1", "NTE|1"
            // and "NTE|2" give "OBR|1\rNTE|1\rNTE|2". If no member has text, the result is an
            // empty string.
            return string.Join("\r", stringList.ToArray());
		}
	}
}
namespace FenveLix
{
    /// <summary>
    /// Has HL7Field entries only for v23 and no Hxx property. Apart from that, it parses, tests and
    /// writes like the PC6 type, and its nested groups are of the PC7 kind.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PGL_PC7 : AbstractGroup
    {
        /// <summary>
        /// Separate from the PC6 map, so the flags here come only from the v23 entries on this
        /// type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// Only a v23 entry is declared. Under any other version this property has no HL7Field
        /// entry in this type.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "OBR"), PropertyClassification("90 OBR", 90)]
        public OBR OBR { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE"), PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR"), PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }
        /// <summary>
        /// Nested elements are PC7 groups, so nesting stays within the same suffix family.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 101, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC7"), PropertyClassification("101 ORDER_OBSERVATION", 101)]
        public ORDER_OBSERVATION_PGL_PC7[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Because there is no Hxx step, NTE is popped directly after OBR. Each call works on the
        /// stack the previous one left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PGL_PC7>(availableData, options, "ORDER_OBSERVATION");
        }
		
		/// <summary>
		/// The gate order is OBR, NTE, VAR, then the nested group. The first member that is
		/// required or present decides the answer, so a required OBR makes any line other than OBR
		/// return false.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool foundForOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("OBR", options.Version) || foundForOBR)
            {
            	return foundForOBR;
            }
			bool foundForNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || foundForNTE)
            {
            	return foundForNTE;
            }
			bool foundForVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("VAR", options.Version) || foundForVAR)
            {
            	return foundForVAR;
            }
            // A throwaway PC7 nested group runs its own check on the same line and the same
            // options.
            bool foundForORDER_OBSERVATION = new ORDER_OBSERVATION_PGL_PC7().CanConsume(availableData, options);
            if(IsRequired("ORDER_OBSERVATION", options.Version) || foundForORDER_OBSERVATION)
            {
            	return foundForORDER_OBSERVATION;
            }
			// Reached only when every member is optional and none of them matches the line.
			return false;
		}
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the map built from this class's own attributes, not one shared with the
                // other ORDER_DETAIL types.
                return ORDER_DETAIL_PGL_PC7.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Runs once per type, ahead of first use, so the map is filled before any parse reads it.
        /// </summary>
        static ORDER_DETAIL_PGL_PC7()
        {
            ORDER_DETAIL_PGL_PC7.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(ORDER_DETAIL_PGL_PC7.SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PGL_PC7));
        }

        /// <summary>
        /// Emits OBR, then the NTE, VAR and nested group text in that order, skipping null members
        /// and empty output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringList = new List<string>();
            if(OBR != null)
            {
            	var re7data = OBR.GetER7(options);
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            if(NTE != null && NTE.Length > 0)
            {
            	for(int i = 0; i < NTE.Length; i++)
				{
            		var re7data = NTE[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            if(VAR != null && VAR.Length > 0)
            {
            	for(int i = 0; i < VAR.Length; i++)
				{
            		var re7data = VAR[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            if(ORDER_OBSERVATION != null && ORDER_OBSERVATION.Length > 0)
            {
            	for(int i = 0; i < ORDER_OBSERVATION.Length; i++)
				{
            		var re7data = ORDER_OBSERVATION[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // Joined with "\r" and no trailing separator. With no content, the result is an empty
            // string.
            return string.Join("\r", stringList.ToArray());
		}
	}
}
namespace FenveLix
{
    /// <summary>
    /// Matches the PC7 type member for member and attribute for attribute. It differs only in using
    /// PC8 nested groups.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PGL_PC8 : AbstractGroup
    {
        /// <summary>
        /// Holds this type's own flags, filled once by its static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        [DataMember, HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "OBR"), PropertyClassification("90 OBR", 90)]
        public OBR OBR { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE"), PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR"), PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }
        /// <summary>
        /// The element type is the PC8 nested group, which is also the group CanConsume creates for
        /// its last check.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 101, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PGL_PC8"), PropertyClassification("101 ORDER_OBSERVATION", 101)]
        public ORDER_OBSERVATION_PGL_PC8[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Same pop order as PC7: OBR, NTE, VAR, then nested groups. Changing the order would
        /// change which lines each property takes from the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PGL_PC8>(availableData, options, "ORDER_OBSERVATION");
        }
		
		/// <summary>
		/// The first member that is required or found in the line decides the answer. For a line
		/// "VAR|x" with OBR not required, the OBR and NTE checks fall through, and the VAR check
		/// returns true.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool foundForOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("OBR", options.Version) || foundForOBR)
            {
            	return foundForOBR;
            }
			bool foundForNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || foundForNTE)
            {
            	return foundForNTE;
            }
			bool foundForVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("VAR", options.Version) || foundForVAR)
            {
            	return foundForVAR;
            }
            // Delegates to a new, empty PC8 group, whose answer becomes this group's answer if
            // this point is reached.
            bool foundForORDER_OBSERVATION = new ORDER_OBSERVATION_PGL_PC8().CanConsume(availableData, options);
            if(IsRequired("ORDER_OBSERVATION", options.Version) || foundForORDER_OBSERVATION)
            {
            	return foundForORDER_OBSERVATION;
            }
			// Reached only after all four checks find their member optional and absent.
			return false;
		}
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Lets the base class read the PC8 flags rather than those of a sibling type.
                return ORDER_DETAIL_PGL_PC8.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Fills the map once from this class's attributes before any instance is used.
        /// </summary>
        static ORDER_DETAIL_PGL_PC8()
        {
            ORDER_DETAIL_PGL_PC8.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(ORDER_DETAIL_PGL_PC8.SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PGL_PC8));
        }

        /// <summary>
        /// Writes members in parse order, leaving out null members and empty text so that no blank
        /// lines appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringList = new List<string>();
            if(OBR != null)
            {
            	var re7data = OBR.GetER7(options);
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            if(NTE != null && NTE.Length > 0)
            {
            	for(int i = 0; i < NTE.Length; i++)
				{
            		var re7data = NTE[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            if(VAR != null && VAR.Length > 0)
            {
            	for(int i = 0; i < VAR.Length; i++)
				{
            		var re7data = VAR[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            if(ORDER_OBSERVATION != null && ORDER_OBSERVATION.Length > 0)
            {
            	for(int i = 0; i < ORDER_OBSERVATION.Length; i++)
				{
            		var re7data = ORDER_OBSERVATION[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // The carriage-return join mirrors the line order that parsing expects.
            return string.Join("\r", stringList.ToArray());
		}
	}
}
namespace FenveLix
{
    /// <summary>
    /// Has the same member layout and flow as PC6 and covers v23 through v281. Its attribute
    /// numbers differ from PC6, and its nested groups are of the PCG kind.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPG_PCG : AbstractGroup
    {
        /// <summary>
        /// Separate from the PC6 map even though the member set is the same, because the flags are
        /// read from this type's own attributes.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// OBR is single and required in each listed version. The numbers in these entries differ
        /// from those on the PC6 OBR.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v231, 104, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v24, 104, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.True, "OBR"), HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.True, "OBR"), PropertyClassification("103 OBR", 103)]
        public OBR OBR { get; set; }
        /// <summary>
        /// As in PC6, Hxx is declared only for v25 and later.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v26, 52, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.True, "Hxx"), HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.True, "Hxx"), PropertyClassification("50 Hxx", 50)]
        public Hxx Hxx { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE"), HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE"), PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }
        [DataMember, HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR"), HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR"), PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }
        /// <summary>
        /// Nested elements are PCG groups, which CanConsume also uses to test a line.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 114, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v231, 116, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v24, 116, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v26, 56, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v27, 56, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v28, 57, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), HL7Field(HL7Version.v281, 57, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPG_PCG"), PropertyClassification("114 ORDER_OBSERVATION", 114)]
        public ORDER_OBSERVATION_PPG_PCG[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Pops OBR, Hxx, NTE and VAR in order, then the nested groups. Each step sees only what
        /// the earlier steps left on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPG_PCG>(availableData, options, "ORDER_OBSERVATION");
        }
		
		/// <summary>
		/// Same first-decisive-member rule as the other types, with Hxx checked between OBR and
		/// NTE. For example, if OBR is optional and absent and Hxx is required, a line "NTE|1"
		/// returns false at the Hxx check.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool foundForOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("OBR", options.Version) || foundForOBR)
            {
            	return foundForOBR;
            }
			bool foundForHxx = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("Hxx", options.Version) || foundForHxx)
            {
            	return foundForHxx;
            }
			bool foundForNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || foundForNTE)
            {
            	return foundForNTE;
            }
			bool foundForVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("VAR", options.Version) || foundForVAR)
            {
            	return foundForVAR;
            }
            // Builds an empty PCG nested group solely to run its line test.
            bool foundForORDER_OBSERVATION = new ORDER_OBSERVATION_PPG_PCG().CanConsume(availableData, options);
            if(IsRequired("ORDER_OBSERVATION", options.Version) || foundForORDER_OBSERVATION)
            {
            	return foundForORDER_OBSERVATION;
            }
			// Reached only if every member is optional for this version and the line matches none
			// of them.
			return false;
		}
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the PCG map, so required lookups use this type's flags.
                return ORDER_DETAIL_PPG_PCG.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER_DETAIL";
            }
        }

        /// <summary>
        /// Runs once per type, before first use. It fills the map from the attributes of the PCG
        /// type itself.
        /// </summary>
        static ORDER_DETAIL_PPG_PCG()
        {
            ORDER_DETAIL_PPG_PCG.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(ORDER_DETAIL_PPG_PCG.SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPG_PCG));
        }

        /// <summary>
        /// Produces the text in the same order that parsing reads it. Null members and members with
        /// empty text are left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringList = new List<string>();
            if(OBR != null)
            {
            	var re7data = OBR.GetER7(options);
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            if(Hxx != null)
            {
            	var re7data = Hxx.GetER7(options);
            	if(!string.IsNullOrEmpty(re7data))
            	{
            		stringList.Add(re7data);
            	}
            }
            if(NTE != null && NTE.Length > 0)
            {
            	for(int i = 0; i < NTE.Length; i++)
				{
            		var re7data = NTE[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            if(VAR != null && VAR.Length > 0)
            {
            	for(int i = 0; i < VAR.Length; i++)
				{
            		var re7data = VAR[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // Each nested group adds its own multi-line text as one entry, which keeps its lines
            // contiguous.
            if(ORDER_OBSERVATION != null && ORDER_OBSERVATION.Length > 0)
            {
            	for(int i = 0; i < ORDER_OBSERVATION.Length; i++)
				{
            		var re7data = ORDER_OBSERVATION[i].GetER7(options);
            		if(!string.IsNullOrEmpty(re7data))
            		{
            			stringList.Add(re7data);
            		}
				}
            }
            // Entries are separated by "\r" with none at the end. An object with no content yields
            // an empty string.
            return string.Join("\r", stringList.ToArray());
		}
	}
}
