/*
 * Groups an RXE segment with repeating RXR and RXC segments for the HL7 versions listed from v24
 * to v281, and converts them between parsed objects and HL7 text. CanConsume tests one line to see
 * whether the group starts there. ConsumeTextSegmentsForGroup pulls the segments off a shared
 * stack in declared order, and GetER7 writes them back in that same order. The static required map
 * is built once per class and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
	public  class ENCODING_RGV_O15 : AbstractGroup
	{		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
				/// <summary>
				/// Non-repeating and required in each listed version; only the second argument
				/// changes between versions.
				/// </summary>
				[DataMember]
		[PropertyClassification("50 RXE", 50)]
		[HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "RXE")]

		public RXE RXE {get;set;}
				
				/// <summary>
				/// RXR and RXC below are repeating and required in every listed version, and are
				/// stored as arrays.
				/// </summary>
				[DataMember]
		[PropertyClassification("35 RXR", 35)]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]

		public RXR[] RXR {get;set;}
				
				[DataMember]
		[PropertyClassification("39 RXC", 39)]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXC")]

		public RXC[] RXC {get;set;}
		

		/// <summary>
        /// Reads the segments of this group, in order, from the available data.
        /// </summary>
        /// <param name="availableData">A Stack of strings representing the input message (HL7 text).</param>
        /// <param name="options">Options to use when parsing.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {		
			// All three reads share one stack, so RXE must be taken before any RXR, and RXR before
			// RXC. Swapping the calls changes which segment each reader meets first.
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
			
			// A required name that does not match ends the search. For example, a line starting
			// "RXC" while RXE is required gives false. A name that is optional and absent falls
			// through to the next check.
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
			
			if(RXCRequired || contains_RXC)
			{
				return contains_RXC;
			}
			// Reached only when no name is required for the version and the line starts with none
			// of them.
			return false;
		}
		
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
		/// Runs once before the type is first used, so the map is in place before any instance or
		/// static member is touched.
		/// </summary>
		static ENCODING_RGV_O15()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RGV_O15));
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
				// Each element is called directly, so a null element throws
				// NullReferenceException. Empty results are dropped.
				for(int i = 0; i < RXR.Length; i++)
				{
					string result = RXR[i].GetER7(options);
					
					if(!String.IsNullOrEmpty(result))
					{
						segmentStrings.Add(result);
					}
				}
			}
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
			
			// A carriage return separates segments, with none at the end. If every part was null
			// or empty, the result is "".
			return String.Join("\r",segmentStrings.ToArray());
		}
	}
}
