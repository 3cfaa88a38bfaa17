/*
 * Four group classes model a goal group: a GOL segment followed by optional NTE and VAR segments
 * and nested role (and, for GOAL_PPR_PC1, observation) groups, each for a different message
 * structure. Parsing happens in two steps. A caller asks CanConsume whether the next text line can
 * start this group, then calls ConsumeTextSegmentsForGroup, which fills the children in a fixed
 * order from one shared Stack<string>. GetER7 writes the children back in that same order, joined
 * by carriage returns. Each class builds its own static required-map once, in its static
 * constructor, from its own type.
 */
#pragma warning disable 3008, 3009
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	////////////////////////////////////////////////////////////////////////////
	// GOAL_PPR_PC1 ////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	[DataContract] public   class GOAL_PPR_PC1 : WelriFen.DataTypes.AbstractGroup
	{
		/// <summary>
		/// The map is static, so every GOAL_PPR_PC1 instance shares this one table. The static
		/// constructor creates it empty and hands it to SetupStaticPropertyMap, and the runtime
		/// runs that constructor once before the type is first used. MAP_OF_SEGMENT_TO_REQUIRED
		/// then returns it to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// GOL is the group's leading segment. Every attribute here sets the required flag and
		/// clears the repeat flag, and GOL is the first child both parsed and tested in CanConsume.
		/// The number differs per version: 53 up to v24, 25 for v25 and v251, 26 for v26 and v27,
		/// and 27 for v28 and v281.
		/// </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassification("53 GOL", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "GOL")]
        public GOL GOL { get; set; }

        /// <summary>
        /// NTE and VAR below are arrays because every version's attribute marks them repeating and
        /// optional. A null or empty array writes nothing in GetER7.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// The repeat flag is False for v23 and v231 and True from v24 on. The property stays an
        /// array in every version and is always filled through ProcessGroupArray.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("64 GOAL_ROLE", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPR_PC1")]
        public GOAL_ROLE_PPR_PC1[] GOAL_ROLE { get; set; }

        /// <summary>
        /// Same pattern as GOAL_ROLE: non-repeating in v23 and v231, repeating from v24, with a
        /// number that shifts per version (74, 32, 33, 34).
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("74 GOAL_OBSERVATION", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
        public GOAL_OBSERVATION_PPR_PC1[] GOAL_OBSERVATION { get; set; }


		/// <summary>
		/// Children are read in declaration order against one shared stack, so the order of these
		/// calls is the order segments are expected in the text. Swapping two lines changes which
		/// data each call receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// The string passed is the same child name that CanConsume gives IsRequired, so a
			// rename must change both places together.
			this.GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// Nested groups use ProcessGroupArray with the group type instead of the segment
			// helpers, because a role is itself a group with its own CanConsume and parsing.
			this.GOAL_ROLE = ProcessGroupArray<GOAL_ROLE_PPR_PC1>(availableData, options, "GOAL_ROLE");
			this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC1>(availableData, options, "GOAL_OBSERVATION");
		}


        /// <summary>
        /// Children are tested in declaration order, and the method returns at the first child that
        /// is either required for options.Version or matches. A required child that does not match
        /// therefore ends the test with false, and later children are never tried.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is an ordinal, case-insensitive prefix test on the first three characters, so
			// "gol|1" and "GOL|1" both match. availableData must not be null, since StartsWith is
			// called on it directly.
			bool canConsumeGOL = availableData.StartsWith("GOL",StringComparison.OrdinalIgnoreCase);
			// Example: if GOL is reported required and the line is "NTE|1", this returns false at
			// once. If GOL is optional, the same line falls through and matches at the NTE test.
			if (IsRequired("GOL", options.Version) || canConsumeGOL) 
				return canConsumeGOL;

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) 
				return canConsumeNTE;

			bool canConsumeVAR = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || canConsumeVAR) 
				return canConsumeVAR;

			// This instance is created only to ask the nested group whether it can start at this
			// line, and is discarded afterwards. The nested group applies the same
			// first-required-or-matching rule to its own children.
			GOAL_ROLE_PPR_PC1 GOAL_ROLE = new GOAL_ROLE_PPR_PC1();
			bool canConsumeGOAL_ROLE_PPR_PC1 = GOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || canConsumeGOAL_ROLE_PPR_PC1) 
				return canConsumeGOAL_ROLE_PPR_PC1;
			GOAL_OBSERVATION_PPR_PC1 GOAL_OBSERVATION = new GOAL_OBSERVATION_PPR_PC1();
			bool canConsumeGOAL_OBSERVATION_PPR_PC1 = GOAL_OBSERVATION.CanConsume(availableData, options);
			if (IsRequired("GOAL_OBSERVATION", options.Version) || canConsumeGOAL_OBSERVATION_PPR_PC1) 
				return canConsumeGOAL_OBSERVATION_PPR_PC1;


			// Reached only when no child matched and none was reported required, for example a
			// line "ZZZ|1" when all five children are optional.
			return false; 
		}


		/// <summary>
		/// Returns the per-class static table, so base-class checks for this group see only entries
		/// built from GOAL_PPR_PC1.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// All four classes in this file report the same entity name, "GOAL". Only the CLR type
		/// tells them apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "GOAL";

		static GOAL_PPR_PC1 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPR_PC1));
		}
		/// <summary>
		/// Builds the group's text by appending each child's own ER7 output in declaration order,
		/// which matches the parse order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringItems = new List<string>();
			
			string GOL_string = null;

			// A null GOL is skipped. If GOL.GetER7 returns null or an empty string, nothing is
			// added either, so no blank line appears in the output.
			if (this.GOL != null)
			{
				GOL_string = this.GOL.GetER7(options);

				if (!string.IsNullOrEmpty(GOL_string))
				{
					stringItems.Add(GOL_string);
				}
			}

			string NTE_string = null;
			if (this.NTE != null)
			{
				if (this.NTE.Length>0)
				{
					// Elements must be non-null, because GetER7 is called on each one directly.
					// Empty results are dropped, and the order of the rest is kept.
					for (int i = 0; i < this.NTE.Length; i++)
					{
						NTE_string = this.NTE[i].GetER7(options);
						if (!string.IsNullOrEmpty(NTE_string))
						{
							stringItems.Add(NTE_string);
						}
					}
				}
			}

			string VAR_string = null;
			if (this.VAR != null)
			{
				if (this.VAR.Length>0)
				{
					for (int i = 0; i < this.VAR.Length; i++)
					{
						VAR_string = this.VAR[i].GetER7(options);
						if (!string.IsNullOrEmpty(VAR_string))
						{
							stringItems.Add(VAR_string);
						}
					}
				}
			}

			string GOAL_ROLE_string = null;
			if (this.GOAL_ROLE != null)
			{
				if (this.GOAL_ROLE.Length>0)
				{
					for (int i = 0; i < this.GOAL_ROLE.Length; i++)
					{
						// A role group's output may already hold several "\r"-separated lines; it
						// is added as a single item and joined like a segment.
						GOAL_ROLE_string = this.GOAL_ROLE[i].GetER7(options);
						if (!string.IsNullOrEmpty(GOAL_ROLE_string))
						{
							stringItems.Add(GOAL_ROLE_string);
						}
					}
				}
			}

			string GOAL_OBSERVATION_string = null;
			if (this.GOAL_OBSERVATION != null)
			{
				if (this.GOAL_OBSERVATION.Length>0)
				{
					for (int i = 0; i < this.GOAL_OBSERVATION.Length; i++)
					{
						GOAL_OBSERVATION_string = this.GOAL_OBSERVATION[i].GetER7(options);
						if (!string.IsNullOrEmpty(GOAL_OBSERVATION_string))
						{
							stringItems.Add(GOAL_OBSERVATION_string);
						}
					}
				}
			}

			// Items are separated by a single "\r" with none at the end. Example: GOL gives
			// "GOL|a" and two NTEs give "NTE|x" and "", so the result is "GOL|a\rNTE|x". With no
			// items at all, Join returns an empty string.
			return string.Join("\r", stringItems.ToArray());
		}
	}

	////////////////////////////////////////////////////////////////////////////
	// GOAL_PPR_PC2 ////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	[DataContract] public   class GOAL_PPR_PC2 : WelriFen.DataTypes.AbstractGroup
	{
		/// <summary>
		/// This map is separate from GOAL_PPR_PC1's despite the identical field name, because
		/// static fields belong to each class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Every property in this class carries attributes for v23 only, so the built map holds
		/// entries from those attributes alone.
		/// </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassification("53 GOL", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "GOL")]
        public GOL GOL { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Unlike GOAL_PPR_PC1, the role here is a single GOAL_ROLE_PPR_PC2, matching its
        /// non-repeating attribute.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("64 GOAL_ROLE", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPR_PC2")]
        public GOAL_ROLE_PPR_PC2 GOAL_ROLE { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			this.GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// ProcessGroup returns one nested group rather than an array. It is the last call, so
			// the role must follow any VAR segments.
			this.GOAL_ROLE = ProcessGroup<GOAL_ROLE_PPR_PC2>(availableData, options, "GOAL_ROLE");
		}


        /// <summary>
        /// This uses the same rule as GOAL_PPR_PC1, but stops at the role group, since there is no
        /// observation child here.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeGOL = availableData.StartsWith("GOL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GOL", options.Version) || canConsumeGOL) 
				return canConsumeGOL;

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) 
				return canConsumeNTE;

			bool canConsumeVAR = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || canConsumeVAR) 
				return canConsumeVAR;

			// The nested type differs from the other classes, so its own CanConsume decides
			// whether a role can start at this line.
			GOAL_ROLE_PPR_PC2 GOAL_ROLE = new GOAL_ROLE_PPR_PC2();
			bool canConsumeGOAL_ROLE_PPR_PC2 = GOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || canConsumeGOAL_ROLE_PPR_PC2) 
				return canConsumeGOAL_ROLE_PPR_PC2;


			return false; 
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "GOAL";

		static GOAL_PPR_PC2 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPR_PC2));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringItems = new List<string>();
			
			string GOL_string = null;

			if (this.GOL != null)
			{
				GOL_string = this.GOL.GetER7(options);

				if (!string.IsNullOrEmpty(GOL_string))
				{
					stringItems.Add(GOL_string);
				}
			}

			string NTE_string = null;
			if (this.NTE != null)
			{
				if (this.NTE.Length>0)
				{
					for (int i = 0; i < this.NTE.Length; i++)
					{
						NTE_string = this.NTE[i].GetER7(options);
						if (!string.IsNullOrEmpty(NTE_string))
						{
							stringItems.Add(NTE_string);
						}
					}
				}
			}

			string VAR_string = null;
			if (this.VAR != null)
			{
				if (this.VAR.Length>0)
				{
					for (int i = 0; i < this.VAR.Length; i++)
					{
						VAR_string = this.VAR[i].GetER7(options);
						if (!string.IsNullOrEmpty(VAR_string))
						{
							stringItems.Add(VAR_string);
						}
					}
				}
			}

			// The single role's text is appended once, after every VAR, provided it is not null or
			// empty.
			string GOAL_ROLE_string = null;

			if (this.GOAL_ROLE != null)
			{
				GOAL_ROLE_string = this.GOAL_ROLE.GetER7(options);

				if (!string.IsNullOrEmpty(GOAL_ROLE_string))
				{
					stringItems.Add(GOAL_ROLE_string);
				}
			}

			// The same "\r" join as the other classes. A group with only GOL set yields just the
			// GOL text.
			return string.Join("\r", stringItems.ToArray());
		}
	}

	////////////////////////////////////////////////////////////////////////////
	// GOAL_PPR_PC3 ////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	[DataContract] public   class GOAL_PPR_PC3 : WelriFen.DataTypes.AbstractGroup
	{
		/// <summary>
		/// GOAL_PPR_PC3 has its own map, filled from its own type in the static constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
        [TorveNor.Design.Properties.PropertyClassification("53 GOL", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "GOL")]
        public GOL GOL { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// The role type is GOAL_ROLE_PPR_PC3, so parsing and CanConsume delegate to that class
        /// instead of the PC2 role.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("64 GOAL_ROLE", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPR_PC3")]
        public GOAL_ROLE_PPR_PC3 GOAL_ROLE { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			this.GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// A single nested group, read after NTE and VAR in the same fixed order as
			// GOAL_PPR_PC2.
			this.GOAL_ROLE = ProcessGroup<GOAL_ROLE_PPR_PC3>(availableData, options, "GOAL_ROLE");
		}


        /// <summary>
        /// Example: if GOL is optional and the line is "var|2", the GOL and NTE tests fail without
        /// stopping, and the VAR test matches because case is ignored.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeGOL = availableData.StartsWith("GOL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GOL", options.Version) || canConsumeGOL) 
				return canConsumeGOL;

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) 
				return canConsumeNTE;

			bool canConsumeVAR = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || canConsumeVAR) 
				return canConsumeVAR;

			// A temporary PC3 role instance serves only as the probe for this line.
			GOAL_ROLE_PPR_PC3 GOAL_ROLE = new GOAL_ROLE_PPR_PC3();
			bool canConsumeGOAL_ROLE_PPR_PC3 = GOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || canConsumeGOAL_ROLE_PPR_PC3) 
				return canConsumeGOAL_ROLE_PPR_PC3;


			return false; 
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "GOAL";

		static GOAL_PPR_PC3 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPR_PC3));
		}
		/// <summary>
		/// Output order is GOL, then NTEs, then VARs, then the role, so text written here parses
		/// back in the same order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringItems = new List<string>();
			
			string GOL_string = null;

			if (this.GOL != null)
			{
				GOL_string = this.GOL.GetER7(options);

				if (!string.IsNullOrEmpty(GOL_string))
				{
					stringItems.Add(GOL_string);
				}
			}

			string NTE_string = null;
			if (this.NTE != null)
			{
				if (this.NTE.Length>0)
				{
					for (int i = 0; i < this.NTE.Length; i++)
					{
						NTE_string = this.NTE[i].GetER7(options);
						if (!string.IsNullOrEmpty(NTE_string))
						{
							stringItems.Add(NTE_string);
						}
					}
				}
			}

			string VAR_string = null;
			if (this.VAR != null)
			{
				if (this.VAR.Length>0)
				{
					for (int i = 0; i < this.VAR.Length; i++)
					{
						VAR_string = this.VAR[i].GetER7(options);
						if (!string.IsNullOrEmpty(VAR_string))
						{
							stringItems.Add(VAR_string);
						}
					}
				}
			}

			string GOAL_ROLE_string = null;

			if (this.GOAL_ROLE != null)
			{
				GOAL_ROLE_string = this.GOAL_ROLE.GetER7(options);

				if (!string.IsNullOrEmpty(GOAL_ROLE_string))
				{
					stringItems.Add(GOAL_ROLE_string);
				}
			}

			// A single "\r" goes between items and no separator is added at the end.
			return string.Join("\r", stringItems.ToArray());
		}
	}

	////////////////////////////////////////////////////////////////////////////
	// GOAL_PPT_PCL ////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	[DataContract] public   class GOAL_PPT_PCL : WelriFen.DataTypes.AbstractGroup
	{
		/// <summary>
		/// GOAL_PPT_PCL also has its own static required-map, built from GOAL_PPT_PCL in its static
		/// constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Attributes cover v23 through v27 only. The number is 39 for v23, 42 for v231 and v24, 22
		/// for v25 and v251, and 23 for v26 and v27.
		/// </summary>
		[DataMember]
        [TorveNor.Design.Properties.PropertyClassification("39 GOL", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "GOL")]
        public GOL GOL { get; set; }

        /// <summary>
        /// NTE is optional and repeating in every listed version. Its number shifts with the
        /// version, in the same way as GOL's.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("19 NTE", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// The repeat flag is True for v23, False for v231 and v24, and True again from v25. The
        /// property is an array throughout and is filled by ProcessGroupArray.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("50 GOAL_ROLE", 50)]
        [HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPT_PCL")]
        public GOAL_ROLE_PPT_PCL[] GOAL_ROLE { get; set; }


		/// <summary>
		/// The same fixed order is used as in the other classes, ending with the repeating role
		/// groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			this.GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.GOAL_ROLE = ProcessGroupArray<GOAL_ROLE_PPT_PCL>(availableData, options, "GOAL_ROLE");
		}


        /// <summary>
        /// The rule is unchanged from GOAL_PPR_PC1. The first child reported required, or the first
        /// one matching, decides the answer.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeGOL = availableData.StartsWith("GOL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GOL", options.Version) || canConsumeGOL) 
				return canConsumeGOL;

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) 
				return canConsumeNTE;

			bool canConsumeVAR = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || canConsumeVAR) 
				return canConsumeVAR;

			// A GOAL_ROLE_PPT_PCL probe is created only to test this line and is then dropped.
			GOAL_ROLE_PPT_PCL GOAL_ROLE = new GOAL_ROLE_PPT_PCL();
			bool canConsumeGOAL_ROLE_PPT_PCL = GOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || canConsumeGOAL_ROLE_PPT_PCL) 
				return canConsumeGOAL_ROLE_PPT_PCL;


			return false; 
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "GOAL";

		static GOAL_PPT_PCL ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPT_PCL));
		}
		/// <summary>
		/// Each non-empty child text becomes one item. Null arrays, empty arrays and empty strings
		/// add nothing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringItems = new List<string>();
			
			string GOL_string = null;

			if (this.GOL != null)
			{
				GOL_string = this.GOL.GetER7(options);

				if (!string.IsNullOrEmpty(GOL_string))
				{
					stringItems.Add(GOL_string);
				}
			}

			string NTE_string = null;
			if (this.NTE != null)
			{
				if (this.NTE.Length>0)
				{
					for (int i = 0; i < this.NTE.Length; i++)
					{
						NTE_string = this.NTE[i].GetER7(options);
						if (!string.IsNullOrEmpty(NTE_string))
						{
							stringItems.Add(NTE_string);
						}
					}
				}
			}

			string VAR_string = null;
			if (this.VAR != null)
			{
				if (this.VAR.Length>0)
				{
					for (int i = 0; i < this.VAR.Length; i++)
					{
						VAR_string = this.VAR[i].GetER7(options);
						if (!string.IsNullOrEmpty(VAR_string))
						{
							stringItems.Add(VAR_string);
						}
					}
				}
			}

			string GOAL_ROLE_string = null;
			if (this.GOAL_ROLE != null)
			{
				if (this.GOAL_ROLE.Length>0)
				{
					for (int i = 0; i < this.GOAL_ROLE.Length; i++)
					{
						GOAL_ROLE_string = this.GOAL_ROLE[i].GetER7(options);
						if (!string.IsNullOrEmpty(GOAL_ROLE_string))
						{
							stringItems.Add(GOAL_ROLE_string);
						}
					}
				}
			}

			// Example: GOL "GOL|g", VAR "VAR|v" and one role "ROL|r" give "GOL|g\rVAR|v\rROL|r".
			return string.Join("\r", stringItems.ToArray());
		}
	}
}
