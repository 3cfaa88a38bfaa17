/*
 * Models one RXE segment followed by repeating RXR and RXC segments as a serializable group that
 * is read from HL7 text and written back to it. ConsumeTextSegmentsForGroup fills the three
 * properties from a stack of segment lines. CanConsume checks a single line to decide whether the
 * group starts there, and GetER7 joins the segments again in the same order. Each class keeps its
 * own static required map, which is set up once and exposed to the base class.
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
	public  class ENCODING_RGV_O01 : AbstractGroup
	{		
		/// <summary>
		/// Shared by all instances of this class. Its initializer runs before the static
		/// constructor body, so the dictionary already exists when it is passed there.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
				[DataMember]
		[PropertyClassification("49 RXE", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v231, 50, HL7Repeat.False, HL7Required.True, "RXE")]

		public RXE RXE {get;set;}
				
				[DataMember]
		[PropertyClassification("34 RXR", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.True, "RXR")]

		public RXR[] RXR {get;set;}
				
				[DataMember]
		[PropertyClassification("38 RXC", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.True, "RXC")]

		public RXC[] RXC {get;set;}
		

		/// <summary>
        /// Reads the segments of this group, in order, from the available data.
        /// </summary>
        /// <param name="availableData">A Stack of strings representing the input message (HL7 text).</param>
        /// <param name="options">Options to use when parsing.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {		
			// The reads must stay in this order because each one takes from the top of the same
			// stack. RXE is read singly, and RXR and RXC are read as arrays, matching their
			// HL7Repeat flags.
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
			
			// The first name that is required or present decides the answer. If RXE counts as
			// required, a line such as "RXR|..." returns false here without reaching the RXR
			// check. Matching ignores case, so "rxe|..." counts as RXE.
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


		static ENCODING_RGV_O01()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RGV_O01));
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
				// Elements are used without a null check, so each must be non-null. An empty array
				// adds nothing.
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
			
			// Joins with a carriage return and adds none at the end. For example, "RXE|a" plus RXR
			// items "RXR|1" and "RXR|2" give "RXE|a\rRXR|1\rRXR|2". An empty list gives an empty
			// string.
			return String.Join("\r",segmentStrings.ToArray());
		}
	}
}
