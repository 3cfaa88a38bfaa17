/*
 * Carries one RXE segment, repeating RXR segments and repeating RXC segments marked optional,
 * declared for HL7 v231, and moves them between HL7 text and objects. CanConsume looks at a single
 * line to see whether the group starts with it. ConsumeTextSegmentsForGroup pops the segments from
 * a shared stack in declared order, and GetER7 writes them back in that order. Each class keeps a
 * separate static required map, prepared in its static constructor.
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
	public  class ENCODING_RRE_O02 : AbstractGroup
	{		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
				[DataMember]
		[PropertyClassification("23 RXE", 23)]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "RXE")]

		public RXE RXE {get;set;}
				
				[DataMember]
		[PropertyClassification("25 RXR", 25)]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.True, "RXR")]

		public RXR[] RXR {get;set;}
				
				[DataMember]
		[PropertyClassification("29 RXC", 29)]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "RXC")]

		public RXC[] RXC {get;set;}
		

		/// <summary>
        /// Reads the segments of this group, in order, from the available data.
        /// </summary>
        /// <param name="availableData">A Stack of strings representing the input message (HL7 text).</param>
        /// <param name="options">Options to use when parsing.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {		
			// The stack is shared across the three reads, so RXE has to be taken first, then the
			// RXR run, then the RXC run.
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
			
			// The same rule holds for every check below: when a name is required or present, its
			// presence is the answer. A required RXE therefore rejects a line like "RXR|..." right
			// here.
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
			
			// If RXC is not required, as its attribute marks it, a line that starts with none of
			// the three names ends at the final false.
			if(RXCRequired || contains_RXC)
			{
				return contains_RXC;
			}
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
		/// The field initializer has already created the dictionary when this runs.
		/// SetupStaticPropertyMap therefore receives the same instance that
		/// MAP_OF_SEGMENT_TO_REQUIRED later returns.
		/// </summary>
		static ENCODING_RRE_O02()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RRE_O02));
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentStrings = new List<string>();
			
						// A null RXE, or one that renders to an empty string, adds no segment.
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
			
			// Segments are joined with a carriage return, and no separator is added after the last
			// one.
			return String.Join("\r",segmentStrings.ToArray());
		}
	}
}
