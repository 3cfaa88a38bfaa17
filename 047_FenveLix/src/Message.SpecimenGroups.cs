/*
 * Defines six message groups: specimen groups built from an SPM segment followed by OBX segments
 * (plus container groups in one message), and specimen shipment groups built from an SHP segment
 * followed by shipment observation and package groups. Each class follows the same cycle.
 * CanConsume decides from one text line whether the group can start there,
 * ConsumeTextSegmentsForGroup fills the properties in declaration order from a shared stack of
 * segment lines, and GetER7 writes them back out in that same order, joined by carriage returns.
 * Per-version position, repetition and required flags sit in HL7Field attributes, which each
 * class's static constructor turns into a private static map read through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>SPECIMEN (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_OUL_R24 : AbstractGroup
	{
	    /// <summary>
	    /// Filled once by the static constructor from this class's HL7Field attributes and handed
	    /// to base-class code through MAP_OF_SEGMENT_TO_REQUIRED. Because it is static per class,
	    /// every instance of SPECIMEN_OUL_R24 reads the same map, and it is not shared with the
	    /// other groups here.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SPM (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("29 SPM", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM
		{
			get;
			set;
		}

	    /// <summary>OBX (Segment)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("9 OBX", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX
		{
			get;
			set;
		}

	    /// <summary>CONTAINER (Group)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("31 CONTAINER", 31)]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R24")]
		public CONTAINER_OUL_R24[] CONTAINER
		{
			get;
			set;
		}

	    /// <summary>
	    /// Fills the members in the fixed order SPM, OBX, CONTAINER, and every helper receives the
	    /// same stack. The call order must therefore match the order these parts take in the
	    /// message, or a helper would meet a line meant for another member. The string given to
	    /// each helper is the property name, the same name CanConsume passes to IsRequired.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			// OBX repeats, so it uses the array helper, and the result is stored as OBX[].
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			// CONTAINER is a nested group rather than a segment, so it goes through
			// ProcessGroupArray with CONTAINER_OUL_R24 as the type argument.
			CONTAINER = ProcessGroupArray<CONTAINER_OUL_R24>(availableData, options, "CONTAINER");
	    }

	    /// <summary>
	    /// Walks the members in declaration order. Segments are tested with a case-insensitive
	    /// prefix match on the line, and nested groups through their own CanConsume. As soon as a
	    /// member either matches or is required for options.Version, that member's test result is
	    /// returned and later members are never checked. Only an optional member that does not
	    /// match lets the walk move on.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
		    // Example: if SPM is required for the version, the line "OBX|1|..." gives FIRST_TEST
		    // false and the method returns false here without trying OBX. The line "spm|1"
		    // matches, because case is ignored.
		    if (IsRequired("SPM", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    // Reached only when SPM is not required for the version and the line does not start
		    // with SPM.
		    bool SECOND_TEST = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
		    // The OBX attributes for v27, v28 and v281 mark OBX required. If IsRequired agrees,
		    // the method stops here, and a non-OBX line returns false before CONTAINER is probed.
		    if (IsRequired("OBX", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // A fresh, empty instance is created only to run its CanConsume; nothing is parsed
		    // into it or kept.
		    CONTAINER_OUL_R24 CONTAINER_TEST = new CONTAINER_OUL_R24();
		    bool THIRD_TEST = CONTAINER_TEST.CanConsume(availableData, options);
		    if (IsRequired("CONTAINER", options.Version) || THIRD_TEST)
		    {
			    return THIRD_TEST;
		    }
		    // Reached only when all three members are optional for the version and none of them
		    // matched.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Three classes here report "SPECIMEN", so this name does not single out the class.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN";

        /// <summary>
        /// Runs once, before the class is first used, so the map is populated before any instance
        /// member can read MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SPECIMEN_OUL_R24()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_OUL_R24));
	    }

        /// <summary>
        /// Asks each member for its own ER7 text, in the same order consumption uses. It skips null
        /// members, empty arrays and members that return null or empty text, then joins what
        /// remains with carriage returns. Example: SPM gives "SPM|1", OBX holds two segments giving
        /// "OBX|1" and "OBX|2", and CONTAINER is null; the result is "SPM|1", CR, "OBX|1", CR,
        /// "OBX|2". If nothing is present, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SPM != null)
	        {
	            string _partValue = SPM.GetER7(options);
	            // Dropping empty results keeps the join from producing blank lines, that is, two
	            // carriage returns in a row.
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (OBX != null && OBX.Length != 0)
	        {
	            // Elements are emitted in index order, so repeats come out in the order they are
	            // stored.
	            for (int __i = 0; __i < OBX.Length; __i++)
	            {
	                string _partValue = OBX[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }

	        // Each container group supplies its whole text through its own GetER7, and that text
	        // is added as one part.
	        if (CONTAINER != null && CONTAINER.Length != 0)
	        {
	            for (int __i = 0; __i < CONTAINER.Length; __i++)
	            {
	                string _partValue = CONTAINER[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        // The separator goes only between parts, so no carriage return follows the last
	        // segment.
	        return string.Join("\r", _parts.ToArray());
	    }
	}
	/// <summary>SPECIMEN (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_RSP_Z90 : AbstractGroup
	{
	    /// <summary>
	    /// This class's own per-version required map, filled by its static constructor and exposed
	    /// through MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SPM (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("34 SPM", 34)]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM
		{
			get;
			set;
		}

	    /// <summary>OBX (Segment)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("45 OBX", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX
		{
			get;
			set;
		}

	    /// <summary>
	    /// Only two members, SPM then OBX, both taken from the same stack in that order; this group
	    /// has no nested group.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
	    }

	    /// <summary>
	    /// Applies the same first-decisive-member rule as the other groups, over SPM and OBX. SPM
	    /// carries no v24 attribute while OBX does. For v24, whether the SPM test falls through to
	    /// OBX therefore rests on what IsRequired reports for a version missing from SPM's
	    /// attributes.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("SPM", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    bool SECOND_TEST = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
		    // OBX is marked optional in every listed version, so a line starting with neither SPM
		    // nor OBX falls through to false.
		    if (IsRequired("OBX", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // Reached only when neither member is required for the version and the line starts
		    // with neither.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Same name as SPECIMEN_OUL_R24 and SPECIMEN_SSU_U03.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN";

        static SPECIMEN_RSP_Z90()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_RSP_Z90));
	    }

        /// <summary>
        /// Emits SPM and then each OBX, matching the consumption order. For example, SPM set with
        /// OBX null or empty yields only the SPM text, with no separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SPM != null)
	        {
	            string _partValue = SPM.GetER7(options);
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (OBX != null && OBX.Length != 0)
	        {
	            for (int __i = 0; __i < OBX.Length; __i++)
	            {
	                string _partValue = OBX[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        // An empty result means every member was absent or produced empty text.
	        return string.Join("\r", _parts.ToArray());
	    }
	}
	/// <summary>SPECIMEN_SHIPMENT (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_SHIPMENT_OML_O39 : AbstractGroup
	{
	    /// <summary>
	    /// Per-class required map for the shipment group, filled once by the static constructor
	    /// below.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SHP (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("45 SHP", 45)]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.True, "SHP")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.True, "SHP")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.True, "SHP")]
		public SHP SHP
		{
			get;
			set;
		}

	    /// <summary>SHIPMENT_OBSERVATION (Group)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("46 SHIPMENT_OBSERVATION", 46)]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "SHIPMENT_OBSERVATION_OML_O39")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "SHIPMENT_OBSERVATION_OML_O39")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "SHIPMENT_OBSERVATION_OML_O39")]
		public SHIPMENT_OBSERVATION_OML_O39[] SHIPMENT_OBSERVATION
		{
			get;
			set;
		}

	    /// <summary>PACKAGE (Group)   --  </summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("50 PACKAGE", 50)]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.True, HL7Required.True, "PACKAGE_OML_O39")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.True, "PACKAGE_OML_O39")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.True, "PACKAGE_OML_O39")]
		public PACKAGE_OML_O39[] PACKAGE
		{
			get;
			set;
		}

	    /// <summary>
	    /// SHP comes first, then two nested group arrays. SHIPMENT_OBSERVATION must be consumed
	    /// before PACKAGE because both draw from the same stack in that order. Swapping them would
	    /// let the package helper see observation lines first.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SHP = PopSegmentParseAndCheckRequired<SHP>(availableData, options, "SHP");
			SHIPMENT_OBSERVATION = ProcessGroupArray<SHIPMENT_OBSERVATION_OML_O39>(availableData, options, "SHIPMENT_OBSERVATION");
			PACKAGE = ProcessGroupArray<PACKAGE_OML_O39>(availableData, options, "PACKAGE");
	    }

	    /// <summary>
	    /// Attributes exist only for v27, v28 and v281, and they mark both SHP and PACKAGE required
	    /// in each. For those versions, a line that does not start with SHP returns false at once.
	    /// If the walk reaches PACKAGE, its probe result is final.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SHP", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("SHP", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    // An empty instance is used only for its CanConsume. A match here returns true without
		    // probing PACKAGE.
		    SHIPMENT_OBSERVATION_OML_O39 SHIPMENT_OBSERVATION_TEST = new SHIPMENT_OBSERVATION_OML_O39();
		    bool SECOND_TEST = SHIPMENT_OBSERVATION_TEST.CanConsume(availableData, options);
		    if (IsRequired("SHIPMENT_OBSERVATION", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // Probed only after SHP and SHIPMENT_OBSERVATION both failed and neither was reported
		    // required.
		    PACKAGE_OML_O39 PACKAGE_TEST = new PACKAGE_OML_O39();
		    bool THIRD_TEST = PACKAGE_TEST.CanConsume(availableData, options);
		    if (IsRequired("PACKAGE", options.Version) || THIRD_TEST)
		    {
			    return THIRD_TEST;
		    }
		    // Reached only when IsRequired reports PACKAGE optional for options.Version and the
		    // package probe also failed.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Also returned by SPECIMEN_SHIPMENT_ORL_O40 and SPECIMEN_SHIPMENT_ORL_O44.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN_SHIPMENT";

        static SPECIMEN_SHIPMENT_OML_O39()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_SHIPMENT_OML_O39));
	    }

        /// <summary>
        /// Emits SHP, then every shipment observation group, then every package group, each through
        /// its own GetER7. Null or empty parts are skipped, as in the specimen groups.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SHP != null)
	        {
	            string _partValue = SHP.GetER7(options);
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (SHIPMENT_OBSERVATION != null && SHIPMENT_OBSERVATION.Length != 0)
	        {
	            for (int __i = 0; __i < SHIPMENT_OBSERVATION.Length; __i++)
	            {
	                string _partValue = SHIPMENT_OBSERVATION[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }

	        if (PACKAGE != null && PACKAGE.Length != 0)
	        {
	            for (int __i = 0; __i < PACKAGE.Length; __i++)
	            {
	                string _partValue = PACKAGE[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        return string.Join("\r", _parts.ToArray());
	    }
	}
	/// <summary>SPECIMEN_SHIPMENT (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_SHIPMENT_ORL_O40 : AbstractGroup
	{
	    /// <summary>
	    /// Per-class required map for this shipment variant; it is separate from the OML_O39 and
	    /// ORL_O44 maps even though those classes hold similar members.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SHP (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("22 SHP", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "SHP")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "SHP")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "SHP")]
		public SHP SHP
		{
			get;
			set;
		}

	    /// <summary>PACKAGE (Group)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("23 PACKAGE", 23)]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "PACKAGE_ORL_O40")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "PACKAGE_ORL_O40")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "PACKAGE_ORL_O40")]
		public PACKAGE_ORL_O40[] PACKAGE
		{
			get;
			set;
		}

	    /// <summary>
	    /// SHP first, then the PACKAGE groups from the same stack. This matches
	    /// SPECIMEN_SHIPMENT_ORL_O44 apart from the package group type and the versions listed in
	    /// the attributes.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SHP = PopSegmentParseAndCheckRequired<SHP>(availableData, options, "SHP");
			PACKAGE = ProcessGroupArray<PACKAGE_ORL_O40>(availableData, options, "PACKAGE");
	    }

	    /// <summary>
	    /// The SHP attributes mark it required for v27, v28 and v281. A line that does not start
	    /// with SHP therefore returns false before PACKAGE_ORL_O40 is asked, unless IsRequired
	    /// reports SHP optional for the version in use.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SHP", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("SHP", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    // Throwaway instance, used only to let the package group judge the line itself.
		    PACKAGE_ORL_O40 PACKAGE_TEST = new PACKAGE_ORL_O40();
		    bool SECOND_TEST = PACKAGE_TEST.CanConsume(availableData, options);
		    if (IsRequired("PACKAGE", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // Reached only when SHP and PACKAGE are both optional for the version and neither
		    // accepted the line.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN_SHIPMENT";

        static SPECIMEN_SHIPMENT_ORL_O40()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_SHIPMENT_ORL_O40));
	    }

        /// <summary>
        /// Emits SHP and then each package group in index order, joined by carriage returns. A
        /// group that is entirely empty yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SHP != null)
	        {
	            string _partValue = SHP.GetER7(options);
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (PACKAGE != null && PACKAGE.Length != 0)
	        {
	            for (int __i = 0; __i < PACKAGE.Length; __i++)
	            {
	                string _partValue = PACKAGE[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        return string.Join("\r", _parts.ToArray());
	    }
	}
	/// <summary>SPECIMEN_SHIPMENT (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_SHIPMENT_ORL_O44 : AbstractGroup
	{
	    /// <summary>
	    /// Required map for the v281-only shipment group, built by the static constructor.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SHP (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("24 SHP", 24)]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "SHP")]
		public SHP SHP
		{
			get;
			set;
		}

	    /// <summary>PACKAGE (Group)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("25 PACKAGE", 25)]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "PACKAGE_ORL_O44")]
		public PACKAGE_ORL_O44[] PACKAGE
		{
			get;
			set;
		}

	    /// <summary>
	    /// Both members carry attributes for v281 alone. Order still matters: SHP must be taken
	    /// before the package groups that follow it on the stack.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SHP = PopSegmentParseAndCheckRequired<SHP>(availableData, options, "SHP");
			PACKAGE = ProcessGroupArray<PACKAGE_ORL_O44>(availableData, options, "PACKAGE");
	    }

	    /// <summary>
	    /// SHP is marked required for v281, so for that version a line not starting with SHP
	    /// returns false here. For any other version no attribute exists, and the outcome depends
	    /// on how IsRequired treats the missing entry.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SHP", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("SHP", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    // Reached only when SHP was not decisive. The package group's own CanConsume then
		    // judges the line.
		    PACKAGE_ORL_O44 PACKAGE_TEST = new PACKAGE_ORL_O44();
		    bool SECOND_TEST = PACKAGE_TEST.CanConsume(availableData, options);
		    if (IsRequired("PACKAGE", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // Both members were optional for the version and neither accepted the line.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN_SHIPMENT";

        static SPECIMEN_SHIPMENT_ORL_O44()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_SHIPMENT_ORL_O44));
	    }

        /// <summary>
        /// Same output rule as the other groups: SHP, then packages, with empty parts dropped and
        /// carriage returns only between parts.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SHP != null)
	        {
	            string _partValue = SHP.GetER7(options);
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (PACKAGE != null && PACKAGE.Length != 0)
	        {
	            for (int __i = 0; __i < PACKAGE.Length; __i++)
	            {
	                string _partValue = PACKAGE[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        return string.Join("\r", _parts.ToArray());
	    }
	}
	/// <summary>SPECIMEN (Group) -  </summary>
	[DataContract]
	public class SPECIMEN_SSU_U03 : AbstractGroup
	{
	    /// <summary>
	    /// Required map for the SSU specimen group, populated once by the static constructor.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	    /// <summary>SPM (Segment)   --  </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 SPM", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM
		{
			get;
			set;
		}

	    /// <summary>OBX (Segment)   --  Optional</summary>
		[DataMember]
	    [TorveNor.Design.Properties.PropertyClassificationAttribute("6 OBX", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX
		{
			get;
			set;
		}

	    /// <summary>
	    /// SPM then repeating OBX, consumed in that order from the shared stack. This group has no
	    /// nested group member.
	    /// </summary>
	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
	    }

	    /// <summary>
	    /// SPM is marked required in every version it lists (v25 through v281). For those versions,
	    /// a line such as "OBX|1" returns false immediately, because SPM is decisive. For v24,
	    /// where only OBX has an attribute, the result depends on IsRequired.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
		    bool FIRST_TEST = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("SPM", options.Version) || FIRST_TEST)
		    {
			    return FIRST_TEST;
		    }
		    bool SECOND_TEST = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("OBX", options.Version) || SECOND_TEST)
		    {
			    return SECOND_TEST;
		    }
		    // Reached only when neither segment is required for the version and the line starts
		    // with neither prefix.
		    return false;
	    }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Shared with the other two specimen groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SPECIMEN";

        static SPECIMEN_SSU_U03()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.SPECIMEN_SSU_U03));
	    }

        /// <summary>
        /// Writes SPM followed by each OBX in index order. For example, "SPM|1" and one OBX "OBX|1"
        /// give "SPM|1", CR, "OBX|1".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
	    {
	        List<string> _parts = new List<string>();


	        if (SPM != null)
	        {
	            string _partValue = SPM.GetER7(options);
	            if (!string.IsNullOrEmpty(_partValue))
	            {
	                _parts.Add(_partValue);
	            }
	        }

	        if (OBX != null && OBX.Length != 0)
	        {
	            for (int __i = 0; __i < OBX.Length; __i++)
	            {
	                string _partValue = OBX[__i].GetER7(options);
	                if (!string.IsNullOrEmpty(_partValue))
	                {
	                    _parts.Add(_partValue);
	                }
	            }
	        }


	        // Carriage returns separate segments; no trailing one is added.
	        return string.Join("\r", _parts.ToArray());
	    }
	}
}
