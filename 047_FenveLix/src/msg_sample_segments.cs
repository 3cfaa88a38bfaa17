/*
 * Defines seven HL7 message groups that turn lines of segment text taken from a stack into typed
 * segment objects, and turn those objects back into ER7 text. Six classes hold one ROL segment
 * followed by repeating VAR segments. The last class holds repeating GT1 segments followed by
 * nested INSURANCE_PIN_I07 groups. Each class has a static constructor that fills a required-flag
 * dictionary of its own through SetupStaticPropertyMap, and the base class reads that dictionary
 * through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume tests one line against the group's opening
 * segments, ConsumeTextSegmentsForGroup fills the members from the stack in declaration order, and
 * GetER7 writes them back out in that same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	#region v231

	#region GOAL_ROLE_PPR_PC2

	/// <summary>
	/// Group of one ROL segment and any number of VAR segments. Its field attributes give the
	/// layout for v23 only.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PPR_PC2 : AbstractGroup
	{
		/// <summary>
		/// Required-flag map shared by every instance of this class. It is static and separate for
		/// each class, so only this class's own property attributes fill it.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Runs once before the class is first used, so the map is filled before CanConsume or the
		/// base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static GOAL_ROLE_PPR_PC2()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPR_PC2));
		}


		/// <summary>
		/// Single, non-repeating, required ROL segment. PropertyClassification and the v23 HL7Field
		/// carry the same number, 23.
		/// </summary>
		[PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// Repeating, optional VAR segments. GetER7 treats a null array and an empty array alike
		/// and writes nothing for either.
		/// </summary>
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// ROL is read before VAR because both calls take lines from the top of the same stack.
			// Swapping them would look for VAR lines ahead of the ROL line.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            // The array variant gathers the repeated VAR lines into one array.
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			// Prefix test that ignores case, so "rol|x" matches, and so does any line whose first
			// three letters are ROL.
			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            // When ROL is required for options.Version, ROL alone decides the answer: a line
            // "VAR|x" then returns false rather than falling through to the VAR test. When ROL is
            // optional, a match still returns true and a miss moves on to VAR.
            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			// Reached only when ROL is optional and the line does not start with ROL.
			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            // VAR decides in the same way ROL did: required means only a VAR match counts, and a
            // match returns true either way.
            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            // Neither segment matched, and neither one was required.
            return false;


        }

        /// <summary>
        /// Gives the base class this class's own static map rather than one shared with the other
        /// groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PPR_PC2.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// All six GOAL_ROLE classes return the same entity name, so this value cannot tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Writes ROL first and then each VAR, the order in which ConsumeTextSegmentsForGroup reads
		/// them.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			// A null ROL is skipped, not written as an empty line.
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				// Empty output is dropped so that the join never produces two carriage returns in
				// a row.
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			// Null and zero-length arrays both write nothing.
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					// Each element's output becomes one entry, kept in array order.
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Joins the lines with single carriage returns and adds none at the end. For example,
			// ROL "ROL|a" with VAR outputs "VAR|b" and "" gives "ROL|a\rVAR|b"; with nothing to
			// write, the result is "".
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PPR_PC2
	

	#region GOAL_ROLE_PPR_PC3

	/// <summary>
	/// Same members, attributes and behavior as GOAL_ROLE_PPR_PC2, with v23 layout only.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PPR_PC3 : AbstractGroup
	{
		/// <summary>
		/// Static map kept apart from GOAL_ROLE_PPR_PC2's map, even though the attributes that fill
		/// it are identical.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Fills this class's map once, before first use.
		/// </summary>
		static GOAL_ROLE_PPR_PC3()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPR_PC3));
		}


		/// <summary>
		/// Required single ROL. Its only layout entry is for v23.
		/// </summary>
		[PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// Optional repeating VAR, for v23 only.
		/// </summary>
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Reads ROL before VAR from the stack top, in the same order GetER7 later writes them.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        /// <summary>
        /// Same rule as the other GOAL_ROLE groups: a required ROL must be the opening line, and
        /// otherwise VAR is tried next.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			// Prefix match that ignores case.
			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            // A required ROL that does not match ends the test with false.
            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			// Tested only when ROL is optional and absent.
			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            // No opening segment was recognised.
            return false;


        }

        /// <summary>
        /// Returns the map filled by this class's static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PPR_PC3.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Rebuilds the group's text from ROL, then the VAR entries.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			// A missing ROL is simply left out of the text.
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			// Null or empty VAR arrays add no lines.
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Joined with carriage returns and no trailing separator; with no members, the result
			// is an empty string.
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PPR_PC3
	

	#region GOAL_ROLE_PPT_PCL

	/// <summary>
	/// Same ROL and VAR group, but its attributes cover v23 through v27, with a different number
	/// for each version.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PPT_PCL : AbstractGroup
	{
		/// <summary>
		/// Static map for this class, filled from the multi-version attributes below.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Runs before first use, so the version-dependent required flags exist before CanConsume
		/// runs.
		/// </summary>
		static GOAL_ROLE_PPT_PCL()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPT_PCL));
		}


		/// <summary>
		/// ROL stays non-repeating and required in every listed version; only the number changes:
		/// 29 in v23, 32 in v231 and v24, 18 in v25 and v251, and 19 in v26 and v27.
		/// </summary>
		[PropertyClassification("29 ROL", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// VAR stays repeating and optional in every version, numbered 24, 27, 27, 16, 16, 17 and
		/// 17 for the same version sequence as ROL.
		/// </summary>
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Member order is the same in every version, so ROL is always read first.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        /// <summary>
        /// options.Version selects which attribute row the required check uses, though every row
        /// here marks ROL as required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			// Prefix test that ignores case.
			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            // ROL required means the line must start with ROL, or the answer is false.
            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			// Tested only when the ROL check did not decide the answer.
			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            // No match and no required segment.
            return false;


        }

        /// <summary>
        /// This class's own map, not one shared with the other GOAL_ROLE classes.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Emits ROL, then the VAR entries, leaving out null members and empty output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Carriage-return join with no trailing separator.
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PPT_PCL
	

	#region GOAL_ROLE_PPV_PCA

	/// <summary>
	/// Same multi-version ROL and VAR layout as GOAL_ROLE_PPT_PCL.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PPV_PCA : AbstractGroup
	{
		/// <summary>
		/// Separate static map, filled from this class's attributes.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		static GOAL_ROLE_PPV_PCA()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PPV_PCA));
		}


		/// <summary>
		/// Required single ROL, numbered 29, 32, 32, 18, 18, 19 and 19 from v23 through v27.
		/// </summary>
		[PropertyClassification("29 ROL", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// Optional repeating VAR, numbered 24, 27, 27, 16, 16, 17 and 17 across the same versions.
		/// </summary>
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// ROL is taken before VAR from the shared stack.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        /// <summary>
        /// Decides from one line whether this group can start there.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            // When ROL is required, its prefix alone decides the answer.
            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            // An optional ROL that is absent lets a VAR line open the group.
            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            return false;


        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PPV_PCA.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Output order mirrors the read order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Joined with carriage returns and no trailing separator.
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PPV_PCA
	

	#region GOAL_ROLE_PRR_PC5

	/// <summary>
	/// Same multi-version ROL and VAR layout as GOAL_ROLE_PPT_PCL.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PRR_PC5 : AbstractGroup
	{
		/// <summary>
		/// Separate static map for this class.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		static GOAL_ROLE_PRR_PC5()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PRR_PC5));
		}


		/// <summary>
		/// Required single ROL; the version numbers match GOAL_ROLE_PPT_PCL.
		/// </summary>
		[PropertyClassification("29 ROL", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// Optional repeating VAR; the version numbers match GOAL_ROLE_PPT_PCL.
		/// </summary>
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Pops ROL first and then the VAR lines.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        /// <summary>
        /// Same opening-line test as the other GOAL_ROLE groups.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            // A VAR line opens the group only when ROL is optional and absent.
            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            return false;


        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Writes the ROL line, then each non-empty VAR line.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Joined with carriage returns and no trailing separator.
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PRR_PC5
	

	#region GOAL_ROLE_PTR_PCF

	/// <summary>
	/// Same multi-version ROL and VAR layout as GOAL_ROLE_PPT_PCL.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PTR_PCF : AbstractGroup
	{
		/// <summary>
		/// Separate static map for this class.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		static GOAL_ROLE_PTR_PCF()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PTR_PCF));
		}


		/// <summary>
		/// Required single ROL across v23 through v27.
		/// </summary>
		[PropertyClassification("29 ROL", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
		[DataMember]		
        public ROL ROL {get; set;}


		/// <summary>
		/// Optional repeating VAR across v23 through v27.
		/// </summary>
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[DataMember]		
        public VAR[] VAR {get; set;}




        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Reads ROL, then the VAR lines, from the stack top.
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        /// <summary>
        /// Checks the line against ROL, then against VAR.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			bool doesROLMatch = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

            // A required ROL that is not matched ends the test with false.
            if (IsRequired("ROL", options.Version) || doesROLMatch )
                return doesROLMatch;


			bool doesVARMatch = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            if (IsRequired("VAR", options.Version) || doesVARMatch )
                return doesVARMatch;


            return false;


        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GOAL_ROLE_PTR_PCF.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GOAL_ROLE";
            }
        }

		
		
		
		/// <summary>
		/// Emits the members in the order they were read.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			if (this.ROL != null)
			{
				
				string extracted = this.ROL.GetER7(options);
				if (!String.IsNullOrEmpty(extracted))
				{
					toJoin.Add(extracted);
				}
            }
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string temp = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Carriage-return join with no trailing separator.
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GOAL_ROLE_PTR_PCF
	

	#region GUARANTOR_INSURANCE_PIN_I07

	/// <summary>
	///  Represents the HL7 GUARANTOR INSURANCE INFORMATION Group
	///	 This group is composed of the following Segments and Groups
	/// GT1 GUARANTOR	RE	Req	<br></br>
	/// INSURANCE	GROUP	Y	RE	Req<br></br>
	/// </summary>
	[DataContract]
	public class GUARANTOR_INSURANCE_PIN_I07 : AbstractGroup
	{
		/// <summary>
		/// Static map for this group's GT1 and INSURANCE flags.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Fills the map once, before first use.
		/// </summary>
		static GUARANTOR_INSURANCE_PIN_I07()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE_PIN_I07));
		}


		/// <summary>
		/// Repeating GT1 segments. Both the v23 and v231 attributes mark them as not required.
		/// </summary>
		[PropertyClassification("19 GT1", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "GT1")]
		[DataMember]		
        public GT1[] GT1 {get; set;}


		/// <summary>
		/// Repeating nested groups, each parsed as INSURANCE_PIN_I07. The attributes name the group
		/// type while the property is named INSURANCE.
		/// </summary>
		[PropertyClassification("22 INSURANCE", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_PIN_I07")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_PIN_I07")]
		[DataMember]		
        public INSURANCE_PIN_I07[] INSURANCE {get; set;}





        /// <summary>
        /// This method will take in things you have and use them to populate the structure.
        /// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// GT1 lines are read first. The nested groups follow from the same stack, so this
			// order must match GetER7.
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			// Nested groups go through ProcessGroupArray rather than the segment pop used for GT1,
			// and are keyed by the property name INSURANCE.
			this.INSURANCE = this.ProcessGroupArray<INSURANCE_PIN_I07>(availableData, options, "INSURANCE");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

			// Prefix test for GT1 that ignores case.
			bool doesGT1Match = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);

            // If GT1 is required, only a GT1 line can open this group. GT1 is also accepted at
            // once whenever it matches.
            if (IsRequired("GT1", options.Version) || doesGT1Match )
                return doesGT1Match;


			// A fresh instance is built only so that the nested group's own CanConsume can judge
			// the line. It is never stored.
			INSURANCE_PIN_I07 INSURANCE = new INSURANCE_PIN_I07();
            bool doesINSURANCEMatch = INSURANCE.CanConsume(availableData, options);

            // For a line that does not start with GT1 while GT1 is optional, the nested group
            // decides. If INSURANCE is required, its answer is final.
            if (IsRequired("INSURANCE", options.Version) || doesINSURANCEMatch )
                return doesINSURANCEMatch;


            // Neither GT1 nor an insurance group can start at this line.
            return false;


        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return GUARANTOR_INSURANCE_PIN_I07.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "GUARANTOR_INSURANCE";
            }
        }

		
		
		
		/// <summary>
		/// Writes every GT1 line first and then the text of each nested group.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<string> toJoin = new List<string>();
			// Null and empty GT1 arrays add nothing.
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int i = 0; i < this.GT1.Length; i++)
				{
					string temp = this.GT1[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Each nested group's GetER7 returns its own joined text, which is added as one entry.
			if (this.INSURANCE != null && this.INSURANCE.Length > 0)
			{
				for (int i = 0; i < this.INSURANCE.Length; i++)
				{
					string temp = this.INSURANCE[i].GetER7(options);
					if (!String.IsNullOrEmpty(temp))
					{
						toJoin.Add(temp);
                    }
				}
			}
			// Because nested output may already contain carriage returns, the join yields one flat
			// run of lines; with no members, the result is "".
			return String.Join("\r", toJoin.ToArray());
		}
	}
	#endregion // GUARANTOR_INSURANCE_PIN_I07
	
	#endregion // v231
}
