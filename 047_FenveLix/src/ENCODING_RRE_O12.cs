/*
 * Groups one RXE segment, repeating RXR segments and optional repeating RXC segments for HL7
 * versions v24 through v281, parsing them from HL7 text and rendering them back. CanConsume tests
 * whether a line begins the group. ConsumeTextSegmentsForGroup pops the segments from a shared
 * stack in RXE, RXR, RXC order, and GetER7 emits them in that same order, separated by carriage
 * returns. Required flags are declared per version on each property, and the class's static map is
 * prepared once for the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public  class ENCODING_RRE_O12 : AbstractGroup
	{		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
				/// <summary>
				/// Required and single in every listed version; only the numeric arguments differ
				/// between versions.
				/// </summary>
				[DataMember]
		[PropertyClassification("23 RXE", 23)]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXE")]

		public RXE RXE {get;set;}
				
				/// <summary>
				/// Required and repeating in every listed version, hence an array.
				/// </summary>
				[DataMember]
		[PropertyClassification("25 RXR", 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.True, "RXR")]

		public RXR[] RXR {get;set;}
				
				/// <summary>
				/// Marked not required in every listed version, unlike RXE and RXR.
				/// </summary>
				[DataMember]
		[PropertyClassification("29 RXC", 29)]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "RXC")]

		public RXC[] RXC {get;set;}
		

		/// <summary>
        /// Reads the segments of this group, in order, from the available data.
        /// </summary>
        /// <param name="availableData">A Stack of strings representing the input message (HL7 text).</param>
        /// <param name="options">Options to use when parsing.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {		
			// The order of the calls follows the order of the segments, since all three read from
			// the top of one stack.
			this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");

		}

		/// <summary>
        /// Returns true if this segment starts the group.
        /// </summary>
         /// <param name="availableData">The next segment of the input message (HL7 text).</param>
         /// <param name="options">Options to use when parsing.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool RXERequired = IsRequired("RXE", options.Version);
			bool contains_RXE = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
			
			// A required segment that is absent from the line stops the search with false. For
			// example, with RXE required, the line "RXC|..." is rejected here.
			if(RXERequired || contains_RXE)
			{
				return contains_RXE;
			}
			
			bool RXRRequired = IsRequired("RXR", options.Version);
			bool contains_RXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			
			if(RXRRequired || contains_RXR)
			{
				return contains_RXR;
			}
			
			bool RXCRequired = IsRequired("RXC", options.Version);
			bool contains_RXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			
			// Since RXC is marked optional, a non-matching line skips this block when IsRequired
			// agrees and ends at the final false.
			if(RXCRequired || contains_RXC)
			{
				return contains_RXC;
			}
			return false;
		}
		
		/// <summary>
		/// Each group class returns its own static dictionary here, so the entries of this type are
		/// not mixed with those of other groups.
		/// </summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ENCODING";
			}
		}


		/// <summary>
		/// Runs once per type before first use. The dictionary it passes is the same instance later
		/// returned by MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ENCODING_RRE_O12()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RRE_O12));
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentStrings = new List<string>();
			
						if(RXE != null)
			{
				string result = RXE.GetER7(options);
				
				if(!String.IsNullOrEmpty(result))
				{
					segmentStrings.Add(result);
				}
			}
						if(RXR != null && RXR.Length > 0)
			{
				for(int i = 0; i < RXR.Length; i++)
				{
					string result = RXR[i].GetER7(options);
					
					if(!String.IsNullOrEmpty(result))
					{
						segmentStrings.Add(result);
					}
				}
			}
						// A null array and an empty array are both skipped, and each element must
						// be non-null.
						if(RXC != null && RXC.Length > 0)
			{
				for(int i = 0; i < RXC.Length; i++)
				{
					string result = RXC[i].GetER7(options);
					
					if(!String.IsNullOrEmpty(result))
					{
						segmentStrings.Add(result);
					}
				}
			}
			
			// Join returns an empty string when the list is empty and never appends a trailing
			// carriage return.
			return String.Join("\r",segmentStrings.ToArray());
		}
	}
}
