/*
 * Holds one SCH segment followed by repeating RESOURCES_CCR_I16 subgroups, and moves them between
 * HL7 text and objects. CanConsume tests whether a segment string could open the group.
 * ConsumeTextSegmentsForGroup pops the parts off a shared stack, and GetER7 writes them back in
 * the same order. A static map built once per type is exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class APPOINTMENT_HISTORY_CCR_I16 : WelriFen.DataTypes.AbstractGroup
	{
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		///This attribute type is a Segment
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("42 SCH", 42)]
		[HL7Field(HL7Version.v27, 42,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v28, 45,HL7Repeat.False,HL7Required.True,"SCH")]
		[HL7Field(HL7Version.v281, 45,HL7Repeat.False,HL7Required.True,"SCH")]
		public SCH SCH { get; set;}
	
		/// <summary>
		///This attribute is a List of type RESOURCES_CCR_I16
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("43 RESOURCES", 43)]
		[HL7Field(HL7Version.v27, 43,HL7Repeat.True,HL7Required.False,"RESOURCES_CCR_I16")]
		[HL7Field(HL7Version.v28, 46,HL7Repeat.True,HL7Required.False,"RESOURCES_CCR_I16")]
		[HL7Field(HL7Version.v281, 46,HL7Repeat.True,HL7Required.False,"RESOURCES_CCR_I16")]
		public RESOURCES_CCR_I16[] RESOURCES { get; set;}
	
		/// <summary>
		/// Takes a string of text and attempts to populate it's HL7 Entity properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Both calls read from the same stack, so this order must follow the order of the
			// segments in the group: SCH before any RESOURCES.
			SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
			RESOURCES = this.ProcessGroupArray<RESOURCES_CCR_I16>(availableData, options, "RESOURCES");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool schHasData = availableData.StartsWith ("SCH", System.StringComparison.OrdinalIgnoreCase);
			// If SCH is required for this version, or present anyway, SCH alone decides the answer
			// and RESOURCES is never checked. Example: with SCH required and a string starting
			// "NTE", the result is false here.
			if(IsRequired("SCH", options.Version) || schHasData)
			{
				return schHasData;
			}
			// This is reached only when SCH is optional for the version and absent. A throwaway
			// subgroup instance is used just to ask whether the string could start a RESOURCES
			// group.
			RESOURCES_CCR_I16 resourcesTemp = new  RESOURCES_CCR_I16(); 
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
		
		static APPOINTMENT_HISTORY_CCR_I16()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY_CCR_I16));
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
			// Segments are separated by carriage returns. Example: SCH text S with resource texts
			// R1 and "" gives "S\rR1". With nothing set, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
