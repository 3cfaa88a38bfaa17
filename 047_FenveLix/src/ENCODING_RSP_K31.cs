/*
 * Models an RXE segment, a repeating nested TIMING_ENCODED group, and repeating RXR and RXC
 * segments for HL7 v25 through v281, converting them between HL7 text and objects.
 * ConsumeTextSegmentsForGroup pulls the parts off a shared stack in declared order and uses
 * ProcessGroupArray for the nested group. CanConsume tests a single line and hands the
 * TIMING_ENCODED test to a temporary TIMING_ENCODED_RSP_K31 instance. GetER7 writes the parts back
 * in the same order, letting each nested group render itself. The static required map is built
 * once per class.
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
	public  class ENCODING_RSP_K31 : AbstractGroup
	{		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
				[DataMember]
		[PropertyClassification("35 RXE", 35)]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "RXE")]

		public RXE RXE {get;set;}
				
				/// <summary>
				/// Required for v25, v28 and v281 but not for v251, v26 or v27. The name passed to
				/// IsRequired and ProcessGroupArray is the property name TIMING_ENCODED, not the
				/// type name used in the attributes.
				/// </summary>
				[DataMember]
		[PropertyClassification("36 TIMING_ENCODED", 36)]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RSP_K31")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.True, HL7Required.False, "TIMING_ENCODED_RSP_K31")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "TIMING_ENCODED_RSP_K31")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.False, "TIMING_ENCODED_RSP_K31")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RSP_K31")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RSP_K31")]

		public TIMING_ENCODED_RSP_K31[] TIMING_ENCODED {get;set;}
				
				/// <summary>
				/// RXR and RXC are repeating and required in every listed version.
				/// </summary>
				[DataMember]
		[PropertyClassification("28 RXR", 28)]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR")]

		public RXR[] RXR {get;set;}
				
				[DataMember]
		[PropertyClassification("30 RXC", 30)]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.True, "RXC")]

		public RXC[] RXC {get;set;}
		

		/// <summary>
        /// Reads the segments of this group, in order, from the available data.
        /// </summary>
        /// <param name="availableData">A Stack of strings representing the input message (HL7 text).</param>
        /// <param name="options">Options to use when parsing.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {		
			this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
			// Read between RXE and RXR, so the nested group takes its lines from the stack before
			// the RXR run. ProcessGroupArray handles a group type rather than a single segment.
			this.TIMING_ENCODED = ProcessGroupArray<TIMING_ENCODED_RSP_K31>(availableData, options, "TIMING_ENCODED");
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
			
			// When RXE counts as required, the answer is just whether the line starts with RXE, in
			// any case. The later checks run only when RXE is optional and absent.
			if(RXERequired || contains_RXE)
			{
				return contains_RXE;
			}
			// This instance exists only to ask the nested group whether the line can start it; the
			// nested group's own rules decide contains_TIMING_ENCODED.
			TIMING_ENCODED_RSP_K31 TIMING_ENCODEDTemp = new TIMING_ENCODED_RSP_K31();
			
			bool TIMING_ENCODEDRequired = IsRequired("TIMING_ENCODED", options.Version);
			bool contains_TIMING_ENCODED = TIMING_ENCODEDTemp.CanConsume(availableData, options);
			
			// When IsRequired reports TIMING_ENCODED as not required and the nested group rejects
			// the line, the search continues to the RXR check.
			if(TIMING_ENCODEDRequired || contains_TIMING_ENCODED)
			{
				return contains_TIMING_ENCODED;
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
			// Reached only when no part is required and the line matches none of them.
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
		/// Field initialization precedes this body, so SetupStaticPropertyMap receives the
		/// dictionary instance that MAP_OF_SEGMENT_TO_REQUIRED returns.
		/// </summary>
		static ENCODING_RSP_K31()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RSP_K31));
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
						// Each nested group renders through its own GetER7, and empty results are
						// dropped.
						if(TIMING_ENCODED != null && TIMING_ENCODED.Length > 0)
			{
				for(int i = 0; i < TIMING_ENCODED.Length; i++)
				{
					string result = TIMING_ENCODED[i].GetER7(options);
					
					if(!String.IsNullOrEmpty(result))
					{
						segmentStrings.Add(result);
					}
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
			
			// For example, RXE "RXE|a", one timing group rendering "T", no RXR and one RXC "RXC|b"
			// give "RXE|a\rT\rRXC|b".
			return String.Join("\r",segmentStrings.ToArray());
		}
	}
}
