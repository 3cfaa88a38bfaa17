/*
 * Models one GOAL group of an HL7 v2 message: a GOL segment, then optional repeating NTE and VAR
 * segments, then repeating GOAL_ROLE child groups. ConsumeTextSegmentsForGroup reads these members
 * in that order from a shared stack of segment lines. CanConsume lets a parent ask whether a given
 * line could open this group. GetER7 writes the members back in the same order as
 * carriage-return-separated text. The static constructor fills a per-type map of required members,
 * which the base class reaches through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class GOAL : AbstractGroup
	{
		/// <summary>
		/// Shared by every GOAL instance and set once in the static constructor; each group class
		/// keeps its own map rather than sharing one.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		private GOL _GOL;

		/// <summary>
		/// Each HL7Field entry records, for one HL7 version, the member's position number, whether
		/// it repeats and whether it is required. Positions differ between versions: GOL is 53 in
		/// v23 but 25 in v25.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "GOL")]
        [TorveNor.Design.Properties.PropertyClassification("53 GOL", 53)]
        public GOL GOL
		{
			get { return _GOL; }
			set { _GOL = value; }
		}
		private NTE[] _NTE;

		[DataMember]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("56 NTE", 56)]
        public NTE[] NTE
		{
			get { return _NTE; }
			set { _NTE = value; }
		}
		private VAR[] _VAR;

		[DataMember]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("61 VAR", 61)]
        public VAR[] VAR
		{
			get { return _VAR; }
			set { _VAR = value; }
		}
		private GOAL_ROLE[] _GOAL_ROLE;

		/// <summary>
		/// GOAL_ROLE is marked required in v23 and v24 but optional from v25 on, so the required
		/// flag read for it depends on options.Version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 64, HL7Repeat.True, HL7Required.True, "GOAL_ROLE")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.True, "GOAL_ROLE")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "GOAL_ROLE")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "GOAL_ROLE")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "GOAL_ROLE")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "GOAL_ROLE")]
        [TorveNor.Design.Properties.PropertyClassification("64 GOAL_ROLE", 64)]
        public GOAL_ROLE[] GOAL_ROLE
		{
			get { return _GOAL_ROLE; }
			set { _GOAL_ROLE = value; }
		}

		/// <summary>
		/// Every call takes from the same stack, so the calls must stay in member order. Swapping
		/// two of them would make a helper look at the segment meant for another member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.GOL = (GOL)PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = (VAR[])PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// GOAL_ROLE is itself a group with its own members, so it goes through
			// ProcessGroupArray rather than the segment helpers.
			this.GOAL_ROLE = ProcessGroupArray<GOAL_ROLE>(availableData, options, "GOAL_ROLE");
		}
		/// <summary>
		/// Tests members in group order and returns at the first one that decides. A line whose
		/// prefix matches a member is accepted, and a required member whose prefix fails stops the
		/// search. Matching is a case-insensitive prefix test, so "gol|..." also passes.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase)) return true;
			// The second StartsWith repeats the test that just failed, so a required GOL gives
			// false. Example: if GOL is reported as required for options.Version, "NTE|text" is
			// rejected here; if it is not, the same line is accepted one step later.
			if (IsRequired("GOL", options.Version)) return availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
		 
			if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		 
			if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("VAR", options.Version)) return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
		 
			// The new GOAL_ROLE is only a probe and is never stored. Its CanConsume tests ROL,
			// then VAR, then the members of GOAL_OBSERVATION.
			var chRes_GOAL_ROLE = new GOAL_ROLE();
			if (chRes_GOAL_ROLE.CanConsume(availableData, options)) return true;
			if (IsRequired("GOAL_ROLE", options.Version)) return chRes_GOAL_ROLE.CanConsume(availableData, options);
		 // Reached only when no member's prefix matched and no required member ended the search
		 // earlier.
		 return false;
		}
		
		/// <summary>
		/// Gives the base class this type's static map rather than one shared across group types.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		   get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "GOAL"; } }
		
		/// <summary>
		/// Runs once before GOAL is first used, so the map is filled before any instance can read
		/// it.
		/// </summary>
		static GOAL()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL));
		}
		
	    /// <summary>
	    /// Skips null members and any part whose text is empty, then joins the parts with a
	    /// carriage return, the HL7 segment separator. Example: GOL giving "GOL|1", NTE entries
	    /// giving "NTE|a" and "", and no VAR or GOAL_ROLE yields "GOL|1\rNTE|a". With nothing set
	    /// the result is "", which a parent's GetER7 then drops.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            List<string> retStrs = new List<string>(new string[]{});
            string val;
            if (this.GOL != null) 
            {
              val = this.GOL.GetER7(options);
              if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
            	for (int i = 0; i < this.NTE.Length; i++)
            	{
            	  val = this.NTE[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            if (this.VAR != null && this.VAR.Length > 0)
            {
            	for (int i = 0; i < this.VAR.Length; i++)
            	{
            	  val = this.VAR[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            if (this.GOAL_ROLE != null && this.GOAL_ROLE.Length > 0)
            {
            	for (int i = 0; i < this.GOAL_ROLE.Length; i++)
            	{
            	  // Each GOAL_ROLE returns its segments already joined with carriage returns, so
            	  // adding that text as one part still gives a flat list of segments.
            	  val = this.GOAL_ROLE[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            return String.Join("\r", retStrs.ToArray());
        }
	}
}
