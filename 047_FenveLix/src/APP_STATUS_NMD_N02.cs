namespace FenveLix
{
	/// <summary>
	/// Message group that holds one NSC segment followed by any number of NTE segments.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class APP_STATUS_NMD_N02 : WelriFen.DataTypes.AbstractGroup
	{
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		///This attribute type is a Segment
		/// This attribute is required in v231-RequiredAlways()
		/// This attribute is required in v24-RequiredAlways()
		/// This attribute is required in v25-RequiredAlways()
		/// This attribute is required in v251-RequiredAlways()
		/// This attribute is required in v26-RequiredAlways()
		/// This attribute is required in v27-RequiredAlways()
		/// This attribute is required in v28-RequiredAlways()
		/// This attribute is required in v281-RequiredAlways()
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("13 NSC", 13)]
		[HL7Field(HL7Version.v231, 13,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v24, 20,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v25, 13,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v251, 13,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v26, 14,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v27, 14,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v28, 14,HL7Repeat.False,HL7Required.True,"NSC")]
		[HL7Field(HL7Version.v281, 14,HL7Repeat.False,HL7Required.True,"NSC")]
		public NSC NSC { get; set;}
	
		/// <summary>
		///This attribute is a List of type NTE
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("6 NTE", 6)]
		[HL7Field(HL7Version.v231, 6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v24, 7,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25, 6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251, 6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26, 7,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27, 7,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28, 7,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281, 7,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE { get; set;}
	
		/// <summary>
		/// Takes a string of text and attempts to populate it's HL7 Entity properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// NSC must be read first; the stack gives segments in message order and notes follow
			// the NSC segment.
			NSC = this.PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC");
			// NTE repeats, so the array form keeps popping while the lines match.
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix test ignores case, so a line starting with "nsc" also matches.
			bool nscHasData = availableData.StartsWith ("NSC", System.StringComparison.OrdinalIgnoreCase);
			// NSC is required in every listed version, so this branch always returns and the NTE
			// test is reached only if the map says NSC is optional.
			if(IsRequired("NSC", options.Version) || nscHasData)
			{
				return nscHasData;
			}
			bool nteHasData = availableData.StartsWith ("NTE", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || nteHasData)
			{
				return nteHasData;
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
				return "APP_STATUS";
			}
		}
		
		/// <summary>
		/// The required map is built once per type from the HL7Field attributes; positions differ
		/// by version, such as 20 for NSC in v24 against 13 in v231.
		/// </summary>
		static APP_STATUS_NMD_N02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APP_STATUS_NMD_N02));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if(NSC != null)
			{
				string NSCdata = NSC.GetER7(options);
				if(!string.IsNullOrEmpty(NSCdata))
				{
					segments.Add(NSCdata);
				}
			}
			// No output is written for a null or empty NTE array, and notes that render empty are
			// dropped.
			if(NTE != null && NTE.Length > 0)
			{
				for(int n = 0; n < NTE.Length; n++)
				{
					string segmentData = NTE[n].GetER7(options);
					if(!string.IsNullOrEmpty(segmentData))
					{
						segments.Add(segmentData);
					}
				}
			}
			// Carriage return is the segment separator in the written text.
			return string.Join("\r", segments.ToArray());
		}
	}
}
