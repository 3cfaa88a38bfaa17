/*
 * Carries an SCH segment plus a repeating list of RESOURCES_CQU_I19 subgroups, and turns them into
 * objects and back into HL7 text. The parse path is CanConsume to test a segment string, then
 * ConsumeTextSegmentsForGroup to pop SCH and the subgroups from a shared stack. GetER7 writes the
 * parts out again in that order. Required flags come from a static map set up once per type and
 * exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class APPOINTMENT_HISTORY_CQU_I19 : WelriFen.DataTypes.AbstractGroup
	{
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		///This attribute type is a Segment
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 SCH", 22)]
		[HL7Field(HL7Version.v27, 22,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v28, 22,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v281, 22,HL7Repeat.False,HL7Required.True,"SCH")]
		public SCH SCH { get; set;}
	
		/// <summary>
		///This attribute is a List of type RESOURCES_CQU_I19
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("23 RESOURCES", 23)]
		[HL7Field(HL7Version.v27, 23,HL7Repeat.True,HL7Required.False,"RESOURCES_CQU_I19")]
		[HL7Field(HL7Version.v28, 23,HL7Repeat.True,HL7Required.False,"RESOURCES_CQU_I19")]
		[HL7Field(HL7Version.v281, 23,HL7Repeat.True,HL7Required.False,"RESOURCES_CQU_I19")]
		public RESOURCES_CQU_I19[] RESOURCES { get; set;}
	
		/// <summary>
		/// Takes a string of text and attempts to populate it's HL7 Entity properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Order matters: SCH is read first and the subgroups after it, as both calls read the
			// same stack.
			SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
			RESOURCES = this.ProcessGroupArray<RESOURCES_CQU_I19>(availableData, options, "RESOURCES");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool schHasData = availableData.StartsWith ("SCH", System.StringComparison.OrdinalIgnoreCase);
			// Example: with SCH required and a string starting "ARQ", the result is false at once.
			// If the string starts "SCH", the result is true regardless of RESOURCES.
			if(IsRequired("SCH", options.Version) || schHasData)
			{
				return schHasData;
			}
			// This is reached only if SCH is optional and absent. The subgroup's own CanConsume,
			// on a fresh instance, decides whether the string fits a RESOURCES group.
			RESOURCES_CQU_I19 resourcesTemp = new  RESOURCES_CQU_I19(); 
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
		
		static APPOINTMENT_HISTORY_CQU_I19()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			// The map is filled from this type once, before any instance is created or any static
			// member is used.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY_CQU_I19));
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
					string segmentData = RESOURCES[n].GetER7(options);
					if(!string.IsNullOrEmpty(segmentData))
					{
						segments.Add(segmentData);
					}
				}
			}
			// Example: SCH text S with no RESOURCES gives "S". Adding two groups with texts R1 and
			// R2 gives "S\rR1\rR2".
			return string.Join("\r", segments.ToArray());
		}
	}
}
