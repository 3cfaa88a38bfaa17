/*
 * Groups one SCH segment with a repeating list of RESOURCES_CCU_I20 subgroups, and converts
 * between that object form and HL7 text. CanConsume decides from a single segment string whether
 * this group may start there. ConsumeTextSegmentsForGroup then fills the properties from a shared
 * stack, and GetER7 rebuilds the text in the same order. The required-status map is static and
 * built once for the type.
 */
namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class APPOINTMENT_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup
	{
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		///This attribute type is a Segment
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("20 SCH", 20)]
		[HL7Field(HL7Version.v27, 20,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v28, 20,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v281, 20,HL7Repeat.False,HL7Required.True,"SCH")]
		public SCH SCH { get; set;}
	
		/// <summary>
		///This attribute is a List of type RESOURCES_CCU_I20
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 RESOURCES", 21)]
		[HL7Field(HL7Version.v27, 21,HL7Repeat.True,HL7Required.False,"RESOURCES_CCU_I20")]
		[HL7Field(HL7Version.v28, 21,HL7Repeat.True,HL7Required.False,"RESOURCES_CCU_I20")]
		[HL7Field(HL7Version.v281, 21,HL7Repeat.True,HL7Required.False,"RESOURCES_CCU_I20")]
		public RESOURCES_CCU_I20[] RESOURCES { get; set;}
	
		/// <summary>
		/// Takes a string of text and attempts to populate it's HL7 Entity properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The SCH line must be taken before the RESOURCES groups, because both calls read from
			// the top of one stack.
			SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
			RESOURCES = this.ProcessGroupArray<RESOURCES_CCU_I20>(availableData, options, "RESOURCES");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// StartsWith uses OrdinalIgnoreCase, so "Sch" at the start counts the same as "SCH".
			bool schHasData = availableData.StartsWith ("SCH", System.StringComparison.OrdinalIgnoreCase);
			// When SCH is required or present, its presence alone is the answer. A required but
			// missing SCH yields false, and the RESOURCES check is skipped.
			if(IsRequired("SCH", options.Version) || schHasData)
			{
				return schHasData;
			}
			// Only an optional, absent SCH leads here. A temporary RESOURCES_CCU_I20 is built just
			// to reuse its own CanConsume test.
			RESOURCES_CCU_I20 resourcesTemp = new  RESOURCES_CCU_I20(); 
			bool resourcesHasData = resourcesTemp.CanConsume(availableData, options);
			if(IsRequired("RESOURCES", options.Version) || resourcesHasData)
			{
				return resourcesHasData;
			}
			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "APPOINTMENT_HISTORY";
			}
		}
		
		static APPOINTMENT_HISTORY_CCU_I20()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY_CCU_I20));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if(SCH != null)
			{
				string SCHdata = SCH.GetER7(options);
				if(!string.IsNullOrEmpty(SCHdata))
				{
					segments.Add(SCHdata);
				}
			}
			if(RESOURCES != null && RESOURCES.Length > 0)
			{
				for(int n = 0; n < RESOURCES.Length; n++)
				{
					// Each resources group renders its own segments. Empty results are skipped, so
					// no blank line enters the join.
					string segmentData = RESOURCES[n].GetER7(options);
					if(!string.IsNullOrEmpty(segmentData))
					{
						segments.Add(segmentData);
					}
				}
			}
			return string.Join("\r", segments.ToArray());
		}
	}
}
