/*
 * Defines four HL7 group types, one donation group and three donor groups, each of which reads its
 * segments from a stack of segment text lines and writes them back out as ER7 text joined with
 * carriage returns. Each type's static constructor passes its own static map and its type to
 * SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED hands that same map to the base class.
 * CanConsume decides from a single line whether the group can start there.
 * ConsumeTextSegmentsForGroup then fills the properties in a fixed order through base-class
 * helpers, and GetER7 emits them in that same order. The DEL_O46 donor group also holds repeating
 * DONOR_REGISTRATION_DEL_O46 groups and hands both the start test and the parse for them to that
 * type.
 */
using System;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
#pragma warning disable 1591
namespace FenveLix
{
    /// <summary>
    /// Represents a group structure DONATION_RSP_O34 from message: RSP_O34
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class DONATION_RSP_O34 : WelriFen.DataTypes.AbstractGroup
    {
	    
        /// <summary>
        /// Runs once per type, before the type is first used. By C# rules the static field
        /// initializer for SEGMENT_VERSION_REQUIRED_MAP has already run, so the map passed here is
        /// an empty dictionary and not null. Because the map is static, whatever
        /// SetupStaticPropertyMap puts in it is shared by every DONATION_RSP_O34 instance.
        /// </summary>
        static DONATION_RSP_O34()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONATION_RSP_O34)); 
        }
        
		/// <summary>
		/// A single segment marked HL7Required.True in both listed versions, at position 21 under
		/// v28 and 28 under v281, and the first step in parsing, testing and output.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("21 DON", 21)]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "DON")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "DON")]
		public DON DON { get; set; }

		/// <summary>
		/// Repeating and optional in both versions, so it is typed as an array; GetER7 accepts it
		/// being null or empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("11 OBX", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("12 NTE", 12)]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Fills the group from the shared stack in the order DON, OBX, NTE. Every helper works on
		/// the same stack, so this order decides which lines each step sees. The singular helper
		/// handles the non-repeating DON, and the Array variant handles the repeating OBX and NTE.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		    DON = PopSegmentParseAndCheckRequired<DON>(availableData, options, "DON");
		    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		
		/// <summary>
		/// Tests whether one segment line can start this group. Fields are checked in declared
		/// order: a match returns true at once, an unmatched optional field is skipped, and the
		/// first unmatched field that IsRequired reports as required returns false. Example: for
		/// "OBX|1|..." with DON required, the DON check fails and returns false before OBX is
		/// looked at; with DON optional, DON is skipped and OBX returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
		    {
		        // Compares only the start of the line and ignores case, so "don|..." also matches.
		        // availableData must not be null, because StartsWith is called on it.
		        var result = availableData.StartsWith("DON", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("DON", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        // Reached only when DON did not match and is not required for options.Version.
		        var result = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("OBX", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("NTE", options.Version) || result)
		        {
		            return result;
		        }
		    }
		    // Reached when no field matched and none was required, for example "PID|..." with all
		    // three fields optional.
		    return false;
		}

        
        /// <summary>
        /// Hands the base class this type's own static map, so it sees the entries set up in this
        /// type's static constructor and not another group's.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        { 
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// One dictionary per group type. The other classes here each declare their own field with
        /// the same name, so their entries never mix.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

        
        /// <summary>
        /// Returns a fixed entity name that does not change with version or content.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        { 
            get
            {
                return "DONATION";
            }
        }

        
		///<summary>
		///<para>Generates a string in the 
		/// HL7 ER7 format</para>
		///</summary>
		public override string GetER7(HL7ParserOptions options)
		{   
			// Collects one ER7 string per non-empty segment in the order DON, OBX, NTE, which is
			// the parse order.
			var parts = new System.Collections.Generic.List<string>();
			// A null DON is skipped, and so is a DON whose own GetER7 returns null or empty, so no
			// blank entry lands between separators.
			if(DON != null) 
			{
				var segmentString = DON.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			// Each repeat becomes its own entry; a null or zero-length array adds nothing.
			if(OBX != null && OBX.Length > 0)
			{
				for(var i = 0; i < OBX.Length; i++)
				{
					var segmentString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(NTE != null && NTE.Length > 0)
			{
				for(var i = 0; i < NTE.Length; i++)
				{
					var segmentString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}
			// Joins with carriage returns and adds no trailing separator. Example: DON giving
			// "DON|a" and two OBX giving "OBX|1" and "OBX|2" yields "DON|a\rOBX|1\rOBX|2". With
			// nothing set, the result is an empty string.
			return String.Join("\r", parts.ToArray());
		}
    }

    /// <summary>
    /// Represents a group structure DONOR_DBC_O41 from message: DBC_O41
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class DONOR_DBC_O41 : WelriFen.DataTypes.AbstractGroup
    {
	    
        /// <summary>
        /// Same static setup as the donation group, but into DONOR_DBC_O41's own map.
        /// </summary>
        static DONOR_DBC_O41()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DBC_O41)); 
        }
        
		/// <summary>
		/// PID is the only field marked required in this group, at position 5 under v28 and 6 under
		/// v281; PD1 and the four arrays are optional.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("5 PID", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("7 OBX", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// In this group ARV (9) comes before AL1 (10). DONOR_DBC_O42 and DONOR_DEL_O46 reverse the
		/// two, so the parse, start-test and output orders differ between these groups.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("9 ARV", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("10 AL1", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

		/// <summary>
		/// Pops in the order PID, PD1, OBX, NTE, ARV, AL1. Every helper shares the one stack, so
		/// swapping steps changes which lines each helper meets.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		    PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
		    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		    AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
		}
		
		/// <summary>
		/// PID is checked first and is marked required, so this returns true only for a line
		/// starting with PID while IsRequired reports PID as required; "PD1|..." fails at the PID
		/// step. The later checks matter only when PID is reported optional for options.Version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
		    {
		        var result = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PID", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PD1", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("OBX", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("NTE", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("ARV", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        // Last check. With every earlier field treated as optional, an "AL1|..." line
		        // passes only after PID, PD1, OBX, NTE and ARV have each failed to match and been
		        // skipped.
		        var result = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("AL1", options.Version) || result)
		        {
		            return result;
		        }
		    }
		    return false;
		}

        
        /// <summary>
        /// Exposes DONOR_DBC_O41's own static map, the one filled by its static constructor.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        { 
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

        
        /// <summary>
        /// Shares the name "DONOR" with the other two donor groups, so this value alone cannot tell
        /// them apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        { 
            get
            {
                return "DONOR";
            }
        }

        
		///<summary>
		///<para>Generates a string in the 
		/// HL7 ER7 format</para>
		///</summary>
		public override string GetER7(HL7ParserOptions options)
		{   
			// Builds parts in the order PID, PD1, OBX, NTE, ARV, AL1, the same order that
			// ConsumeTextSegmentsForGroup reads.
			var parts = new System.Collections.Generic.List<string>();
			if(PID != null) 
			{
				var segmentString = PID.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			// PD1 is optional, so a null value simply leaves no entry; for example, PID plus one
			// NTE gives two joined parts.
			if(PD1 != null) 
			{
				var segmentString = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			if(OBX != null && OBX.Length > 0)
			{
				for(var i = 0; i < OBX.Length; i++)
				{
					var segmentString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(NTE != null && NTE.Length > 0)
			{
				for(var i = 0; i < NTE.Length; i++)
				{
					var segmentString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(ARV != null && ARV.Length > 0)
			{
				for(var i = 0; i < ARV.Length; i++)
				{
					var segmentString = ARV[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(AL1 != null && AL1.Length > 0)
			{
				for(var i = 0; i < AL1.Length; i++)
				{
					var segmentString = AL1[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}
			// Example: PID giving "PID|1" and one AL1 giving "AL1|1", with everything else null,
			// yields "PID|1\rAL1|1".
			return String.Join("\r", parts.ToArray());
		}
    }

    /// <summary>
    /// Represents a group structure DONOR_DBC_O42 from message: DBC_O42
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class DONOR_DBC_O42 : WelriFen.DataTypes.AbstractGroup
    {
	    
        /// <summary>
        /// Sets up DONOR_DBC_O42's own static map, kept apart from the maps of the other groups.
        /// </summary>
        static DONOR_DBC_O42()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DBC_O42)); 
        }
        
		/// <summary>
		/// PID is required, at position 5 under v28 and 18 under v281. The v281 positions of this
		/// group's six fields run from 18 to 23 in declared order.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("5 PID", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("7 OBX", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// In this group AL1 (9) comes before ARV (10), the reverse of DONOR_DBC_O41.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("9 AL1", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("10 ARV", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		/// <summary>
		/// Same sequence as DONOR_DBC_O41, except that AL1 is popped before ARV, following the
		/// classification numbers above.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		    PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
		    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
		    ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}
		
		/// <summary>
		/// Same rule as the other groups: the first matching field returns true, and a required
		/// field that does not match returns false at once.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
		    {
		        var result = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PID", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PD1", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("OBX", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("NTE", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        // AL1 is checked before ARV here, so the start test follows this group's own
		        // segment order.
		        var result = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("AL1", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("ARV", options.Version) || result)
		        {
		            return result;
		        }
		    }
		    return false;
		}

        
        /// <summary>
        /// Exposes DONOR_DBC_O42's own static map to the base class.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        { 
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// A separate dictionary from the fields of the same name in the other classes.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

        
        public override string HL7ENTITY_TYPE_NAME
        { 
            get
            {
                return "DONOR";
            }
        }

        
		///<summary>
		///<para>Generates a string in the 
		/// HL7 ER7 format</para>
		///</summary>
		public override string GetER7(HL7ParserOptions options)
		{   
			// Builds parts in the order PID, PD1, OBX, NTE, AL1, ARV, the same as this group's
			// parse order.
			var parts = new System.Collections.Generic.List<string>();
			if(PID != null) 
			{
				var segmentString = PID.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			if(PD1 != null) 
			{
				var segmentString = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			if(OBX != null && OBX.Length > 0)
			{
				for(var i = 0; i < OBX.Length; i++)
				{
					var segmentString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(NTE != null && NTE.Length > 0)
			{
				for(var i = 0; i < NTE.Length; i++)
				{
					var segmentString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(AL1 != null && AL1.Length > 0)
			{
				for(var i = 0; i < AL1.Length; i++)
				{
					var segmentString = AL1[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(ARV != null && ARV.Length > 0)
			{
				for(var i = 0; i < ARV.Length; i++)
				{
					var segmentString = ARV[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}
			// Null and empty segment strings were left out above, so skipped segments never
			// produce adjacent separators.
			return String.Join("\r", parts.ToArray());
		}
    }

    /// <summary>
    /// Represents a group structure DONOR_DEL_O46 from message: DEL_O46
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class DONOR_DEL_O46 : WelriFen.DataTypes.AbstractGroup
    {
	    
        /// <summary>
        /// Sets up DONOR_DEL_O46's own static map, which also covers the nested DONOR_REGISTRATION
        /// field.
        /// </summary>
        static DONOR_DEL_O46()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_DEL_O46)); 
        }
        
		/// <summary>
		/// PID is required, at position 5 under v28 and 95 under v281; the other fields follow in
		/// declared order under both versions.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("5 PID", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 95, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 96, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("7 OBX", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 97, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 98, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("9 AL1", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 99, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("10 ARV", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 100, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		/// <summary>
		/// A repeating, optional nested group rather than a single segment. The HL7Field entries
		/// name it by its type name, DONOR_REGISTRATION_DEL_O46, while the parse and the start test
		/// use the key "DONOR_REGISTRATION".
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("11 DONOR_REGISTRATION", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DEL_O46")]
		[HL7Field(HL7Version.v281, 101, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_DEL_O46")]
		public DONOR_REGISTRATION_DEL_O46[] DONOR_REGISTRATION { get; set; }


		/// <summary>
		/// The six segment fields are popped first, and then ProcessGroupArray reads
		/// DONOR_REGISTRATION groups from the same stack, so the nested groups are looked for only
		/// after the donor's own segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		    PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
		    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
		    ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			// The key passed is "DONOR_REGISTRATION", the property name, which is the same key the
			// start test passes to IsRequired.
			DONOR_REGISTRATION = ProcessGroupArray<DONOR_REGISTRATION_DEL_O46>(availableData, options, "DONOR_REGISTRATION");
		}
		
		/// <summary>
		/// Same ordered rule as the other groups, with one more step at the end that asks the
		/// nested group whether it can start on this line.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
		    {
		        var result = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PID", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("PD1", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("OBX", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("NTE", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("AL1", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
		        var result = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
		        if(IsRequired("ARV", options.Version) || result)
		        {
		            return result;
		        }
		    }

		    {
				// A nested group has no single segment prefix, so a new DONOR_REGISTRATION_DEL_O46
				// is built only to run its own CanConsume on the line. That instance is dropped
				// once the check returns.
				var segment = new DONOR_REGISTRATION_DEL_O46();
		        var result = segment.CanConsume(availableData, options);
		        // Reached only if none of the six segment checks matched and each was reported
		        // optional. Example: "X|..." with all fields optional comes here and, if the
		        // nested group also declines, reaches the final false.
		        if(IsRequired("DONOR_REGISTRATION", options.Version) || result)
		        {
		            return result;
		        }
		    }
		    return false;
		}

        
        /// <summary>
        /// Exposes DONOR_DEL_O46's own static map to the base class.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        { 
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// A dictionary for this type alone, separate from the other groups' maps of the same name.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

        
        /// <summary>
        /// Also returns "DONOR", like the two DBC donor groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        { 
            get
            {
                return "DONOR";
            }
        }

        
		///<summary>
		///<para>Generates a string in the 
		/// HL7 ER7 format</para>
		///</summary>
		public override string GetER7(HL7ParserOptions options)
		{   
			// Collects the donor's own segments first and then the text of each nested group.
			var parts = new System.Collections.Generic.List<string>();
			if(PID != null) 
			{
				var segmentString = PID.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			if(PD1 != null) 
			{
				var segmentString = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString)) 
				{ 
				    parts.Add(segmentString);
				}

			}

			if(OBX != null && OBX.Length > 0)
			{
				for(var i = 0; i < OBX.Length; i++)
				{
					var segmentString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(NTE != null && NTE.Length > 0)
			{
				for(var i = 0; i < NTE.Length; i++)
				{
					var segmentString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(AL1 != null && AL1.Length > 0)
			{
				for(var i = 0; i < AL1.Length; i++)
				{
					var segmentString = AL1[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			if(ARV != null && ARV.Length > 0)
			{
				for(var i = 0; i < ARV.Length; i++)
				{
					var segmentString = ARV[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}

			// Each nested group gives one entry from its own GetER7, and a nested group that
			// returns an empty string is dropped like an empty segment.
			if(DONOR_REGISTRATION != null && DONOR_REGISTRATION.Length > 0)
			{
				for(var i = 0; i < DONOR_REGISTRATION.Length; i++)
				{
					var segmentString = DONOR_REGISTRATION[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString)) 
					{
					    parts.Add(segmentString);
					}
				}
			}
			// Example: PID giving "PID|1" and one nested group returning "A|1\rB|2" yields
			// "PID|1\rA|1\rB|2", so nested lines appear inline after the donor's segments.
			return String.Join("\r", parts.ToArray());
		}
    }

}
