/*
 * Defines three PATIENT segment groups for HL7 messages. Each group keeps its segments and nested
 * groups as properties and converts them between text and objects. Parsing runs through
 * ConsumeTextSegmentsForGroup, which takes segment lines off a shared Stack<string> in a fixed
 * member order, using base-class helpers for single segments, repeating segments and repeating
 * subgroups. CanConsume looks at one line of text and decides whether the group can start there,
 * walking the same member order until a member is present or required for the parser's version.
 * GetER7 reverses parsing: it renders each populated member and joins the non-empty results with
 * carriage returns. Each class fills a static requiredness map for its own type in its static
 * constructor and exposes it to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using HL7FieldAttribute = WelriFen.HL7FieldAttribute;

/**********************************************************************************
 * Do not modify this generated code! Changes will be overwritten.
 * This code was generated from a combination of a static HL7 specification,
 * and optional Segment XSD definitions.
 **********************************************************************************/


namespace FenveLix
{
    #region Groups 

    /// <summary>
    /// HL7 RESPONSE (RSP_Z88) Z88^Query by Parameter [Patient] (QBP_Z91) : Response::Single Patient PATIENT_RSP_Z88
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_RSP_Z88 : WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Shared by every instance of this class. It is built once in the static constructor, so
        /// it is filled before any instance exists, and is handed out unchanged by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID is marked required and non-repeating in every listed version. Only its number
        /// changes by version: 11 for v24, 10 for v25 and v251, and 11 again from v26 on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("11 PID", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get; set;}
		
        
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("13 PD1", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get; set;}
		
        
        /// <summary>
        /// NTE repeats, so it is held as an array and parsed with the array helper. It is optional
        /// in every listed version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("17 NTE", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}
		
        
        /// <summary>
        /// ALLERGY is a nested group, not a single segment, so it is typed as ALLERGY_RSP_Z88 and
        /// parsed by ProcessGroupArray rather than by a segment helper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("20 ALLERGY", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "ALLERGY_RSP_Z88")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ALLERGY_RSP_Z88")]
		public ALLERGY_RSP_Z88[] ALLERGY {get; set;}
		
        
        /// <summary>
        /// COMMON_ORDER is flagged required only for v24 and v27 and is optional for the other
        /// listed versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("31 COMMON_ORDER", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		public COMMON_ORDER_RSP_Z88[] COMMON_ORDER {get; set;}
		
        	/// <summary>
        /// Called when deserializing an HL7 message.
        /// This method is expected to consume 1-n Segments from the Stack of available text data.
        /// </summary>
        /// <param name="availableData">Stack of available message text.</param>
        /// <param name="options">Options governing the deserialization.</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Members are taken from the top of the one shared stack in declaration order, PID
			// first. Each call therefore sees only the lines the earlier calls left behind, and
			// moving a call changes which text each member is matched against.
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// Subgroups are handled after every single and repeating segment of this group,
			// ALLERGY before COMMON_ORDER, the same order GetER7 uses to write them back.
			ALLERGY = ProcessGroupArray<ALLERGY_RSP_Z88>(availableData, options, "ALLERGY");
			COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z88>(availableData, options, "COMMON_ORDER");
		}
        
		/// <summary>
		/// Decides from a single text line whether this group can begin there. Members are tested
		/// in parsing order, and the first member that is either present at the start of the line
		/// or required for options.Version settles the answer. An optional, absent member is
		/// skipped; a required, absent member ends the search with false. Example: with PID
		/// required, "PD1|..." fails the PID test and returns false at once, while "pid|..."
		/// returns true because case is ignored.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is only a prefix test: any line whose first three characters are PID, in any
			// case, matches, whatever follows them.
			bool hasValue = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || hasValue)
			{
				return hasValue;
			}

			// A new ALLERGY_RSP_Z88 is created only to ask whether the line can start that
			// subgroup. The local variable hides the ALLERGY property, and nothing is stored on
			// this instance.
			ALLERGY_RSP_Z88 ALLERGY = new ALLERGY_RSP_Z88();
			hasValue = ALLERGY.CanConsume(availableData, options);
			if(IsRequired("ALLERGY", options.Version) || hasValue)
			{
				return hasValue;
			}

			// Same check for the COMMON_ORDER subgroup. The throwaway instance answers the
			// question and is then dropped.
			COMMON_ORDER_RSP_Z88 COMMON_ORDER = new COMMON_ORDER_RSP_Z88();
			hasValue = COMMON_ORDER.CanConsume(availableData, options);
			if(IsRequired("COMMON_ORDER", options.Version) || hasValue)
			{
				return hasValue;
			}


			// Reached only when every member is optional for the version and none of them matches
			// the line.
			return false;
		}
        
        /// <summary>
        /// Gets the static map of Segment names to whether or not they are required for this version.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// Returns the one class-wide map rather than a copy, so every instance of
			// PATIENT_RSP_Z88 works from the same entries.
			get
			{
				return PATIENT_RSP_Z88.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
        
		/// <summary>
		/// Returns the same name as the other two PATIENT groups here, so it does not tell them
		/// apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get{ return "PATIENT"; }
		}
        
		/// <summary>
		/// Runs once, before the type is first used. The map is created empty and then passed with
		/// this type to SetupStaticPropertyMap, so the map is in place before any instance member
		/// can read it.
		/// </summary>
		static PATIENT_RSP_Z88()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RSP_Z88));
		}

		/// <summary>
		/// Rebuilds the group's text in the same member order that parsing uses. The following add
		/// nothing: null members, null or empty arrays, and members whose own rendering is null or
		/// empty. Parts are joined with a carriage return, the HL7 segment separator, with none at
		/// the end. For example, PID plus two NTE segments give PID\rNTE\rNTE, and a group with
		/// nothing set yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();


			if(PID != null)
			{
				string er7 = PID.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(PD1 != null)
			{
				string er7 = PD1.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(NTE != null && NTE.Length > 0)
			{
				for(int index = 0; index < NTE.Length; index++)
				{
					string er7 = NTE[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			// Nested groups are rendered through their own GetER7 with the same options and are
			// added like any segment line when non-empty.
			if(ALLERGY != null && ALLERGY.Length > 0)
			{
				for(int index = 0; index < ALLERGY.Length; index++)
				{
					string er7 = ALLERGY[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			if(COMMON_ORDER != null && COMMON_ORDER.Length > 0)
			{
				for(int index = 0; index < COMMON_ORDER.Length; index++)
				{
					string er7 = COMMON_ORDER[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}

			// string.Join puts separators only between entries, so a single rendered member comes
			// back without any carriage return.
			return string.Join("\r", lines.ToArray());
		}
	}

    /// <summary>
    /// HL7 RESPONSE (RSP_Z90) Z90^Query by Parameter [Visit] (QBP_Z91) : Response::Single Patient Visit PATIENT_RSP_Z90
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_RSP_Z90 : WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// Static fields belong to each class, so this map is separate from the one in
        /// PATIENT_RSP_Z88 and is filled from PATIENT_RSP_Z90's own members.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("11 PID", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get; set;}
		
        
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("13 PD1", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get; set;}
		
        
        /// <summary>
        /// NK1 repeats and is optional in every listed version. It is parsed between PD1 and NTE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("17 NK1", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 {get; set;}
		
        
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("22 NTE", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}
		
        
        /// <summary>
        /// VISIT is the only subgroup of this class. It repeats and is optional in every listed
        /// version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("25 VISIT", 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z90")]
		public VISIT_RSP_Z90[] VISIT {get; set;}
		
        	/// <summary>
        /// Called when deserializing an HL7 message.
        /// This method is expected to consume 1-n Segments from the Stack of available text data.
        /// </summary>
        /// <param name="availableData">Stack of available message text.</param>
        /// <param name="options">Options governing the deserialization.</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Parsing order here is PID, PD1, NK1 and NTE, then the VISIT subgroups, the same
			// order that CanConsume and GetER7 use below.
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VISIT = ProcessGroupArray<VISIT_RSP_Z90>(availableData, options, "VISIT");
		}
        
		/// <summary>
		/// Uses the same walk as PATIENT_RSP_Z88, in which the first decisive member settles the
		/// answer, over PID, PD1, NK1, NTE and VISIT. Example: if neither PID nor PD1 were reported
		/// required for the version, a line starting "NK1|" would pass over both as absent and
		/// optional and return true at the NK1 test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool hasValue = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NK1", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || hasValue)
			{
				return hasValue;
			}

			// Only the subgroup's CanConsume is consulted; the new VISIT_RSP_Z90 is discarded
			// afterwards, and this instance is not changed.
			VISIT_RSP_Z90 VISIT = new VISIT_RSP_Z90();
			hasValue = VISIT.CanConsume(availableData, options);
			if(IsRequired("VISIT", options.Version) || hasValue)
			{
				return hasValue;
			}


			// Reached only when all five members are optional for the version and none of them
			// matches the line.
			return false;
		}
        
        /// <summary>
        /// Gets the static map of Segment names to whether or not they are required for this version.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return PATIENT_RSP_Z90.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
        
		public override string HL7ENTITY_TYPE_NAME
		{
			get{ return "PATIENT"; }
		}
        
		/// <summary>
		/// Runs once per type and fills this class's own map from PATIENT_RSP_Z90's members, before
		/// any instance can use it.
		/// </summary>
		static PATIENT_RSP_Z90()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RSP_Z90));
		}

		/// <summary>
		/// Renders PID, PD1, each NK1, each NTE and each VISIT group in that order, skipping absent
		/// or empty parts, and joins them with carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();


			if(PID != null)
			{
				string er7 = PID.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(PD1 != null)
			{
				string er7 = PD1.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(NK1 != null && NK1.Length > 0)
			{
				for(int index = 0; index < NK1.Length; index++)
				{
					string er7 = NK1[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			if(NTE != null && NTE.Length > 0)
			{
				for(int index = 0; index < NTE.Length; index++)
				{
					string er7 = NTE[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			if(VISIT != null && VISIT.Length > 0)
			{
				for(int index = 0; index < VISIT.Length; index++)
				{
					string er7 = VISIT[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}

			return string.Join("\r", lines.ToArray());
		}
	}

    /// <summary>
    /// Scheduling Information Unsolicited (SIU) PATIENT_SIU_S12
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_SIU_S12 : WelriFen.DataTypes.AbstractGroup
    {
        
        /// <summary>
        /// This map is separate from the maps of the other two classes and holds entries built from
        /// PATIENT_SIU_S12's members.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Unlike the two response groups, this class also carries attributes for v23 and v231. PID
        /// is required in each version, numbered 10 up to v24 and 6 from v25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("10 PID", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get; set;}
		
        
        /// <summary>
        /// PV1 and PV2 are single, optional segments. Their numbers move from 12 and 15 in v23 to
        /// 15 and 18 in v231 and v24, then to 8 and 9 from v25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("12 PV1", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 {get; set;}
		
        
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("15 PV2", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 {get; set;}
		
        
        /// <summary>
        /// OBX repeats and is optional in every listed version, so it is held as an array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("19 OBX", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX {get; set;}
		
        
        /// <summary>
        /// DG1 also repeats, is optional everywhere, and is parsed after the OBX lines.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("24 DG1", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 {get; set;}
		
        
        /// <summary>
        /// PD1 is declared last, and the methods below also handle it last, after DG1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassification("12 PD1", 12)]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get; set;}
		
        	/// <summary>
        /// Called when deserializing an HL7 message.
        /// This method is expected to consume 1-n Segments from the Stack of available text data.
        /// </summary>
        /// <param name="availableData">Stack of available message text.</param>
        /// <param name="options">Options governing the deserialization.</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// This class has no subgroups, so every member is read by the single or array segment
			// helpers, in the order PID, PV1, PV2, OBX, DG1, PD1.
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
		}
        
		/// <summary>
		/// Only segment prefixes are tested here, because the group has no subgroups. Example: with
		/// PID required for the version, "PV1|..." returns false at the first test even though PV1
		/// belongs to the group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool hasValue = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV1", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DG1", options.Version) || hasValue)
			{
				return hasValue;
			}

			hasValue = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || hasValue)
			{
				return hasValue;
			}


			// Reached only when all six members are optional for the version and none of them
			// starts the line.
			return false;
		}
        
        /// <summary>
        /// Gets the static map of Segment names to whether or not they are required for this version.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return PATIENT_SIU_S12.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
        
		public override string HL7ENTITY_TYPE_NAME
		{
			get{ return "PATIENT"; }
		}
        
		/// <summary>
		/// Runs once per type and fills this class's map from its own members before any instance
		/// is made.
		/// </summary>
		static PATIENT_SIU_S12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SIU_S12));
		}

		/// <summary>
		/// Output follows the parsing order, so PD1 comes after any DG1 lines. A group with only
		/// PID and PD1 set renders as PID\rPD1, and an empty group renders as an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();


			if(PID != null)
			{
				string er7 = PID.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(PV1 != null)
			{
				string er7 = PV1.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(PV2 != null)
			{
				string er7 = PV2.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}
				
			if(OBX != null && OBX.Length > 0)
			{
				for(int index = 0; index < OBX.Length; index++)
				{
					string er7 = OBX[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			if(DG1 != null && DG1.Length > 0)
			{
				for(int index = 0; index < DG1.Length; index++)
				{
					string er7 = DG1[index].GetER7(options);

					if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
				}

			}
				
			if(PD1 != null)
			{
				string er7 = PD1.GetER7(options);
				if(!string.IsNullOrEmpty(er7)){ lines.Add(er7); }
			}

			return string.Join("\r", lines.ToArray());
		}
	}

    #endregion
}
