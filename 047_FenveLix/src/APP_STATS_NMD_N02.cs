namespace FenveLix
{
	/// <summary>
	/// Message group that holds one NST segment followed by any number of NTE segments.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class APP_STATS_NMD_N02 : WelriFen.DataTypes.AbstractGroup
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
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 NST", 9)]
		[HL7Field(HL7Version.v231, 9,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v24, 12,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v25, 9,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v251, 9,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v26, 10,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v27, 10,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v28, 10,HL7Repeat.False,HL7Required.True,"NST")]
		[HL7Field(HL7Version.v281, 10,HL7Repeat.False,HL7Required.True,"NST")]
		public NST NST { get; set;}
	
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
			// NST is popped before the NTE list because segments come off the stack in message
			// order.
			NST = this.PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
			// NTE repeats, so it uses the array form, which keeps popping while lines match.
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix test ignores case, so a line starting with "nst" also matches.
			bool nstHasData = availableData.StartsWith ("NST", System.StringComparison.OrdinalIgnoreCase);
			// NST is required in every listed version, so this branch always returns and the NTE
			// check below is reached only if the map says otherwise.
			if(IsRequired("NST", options.Version) || nstHasData)
			{
				return nstHasData;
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
				return "APP_STATS";
			}
		}
		
		/// <summary>
		/// Built once per type from the HL7Field attributes; the position numbers differ by
		/// version, such as 12 for NST in v24 against 9 in v231.
		/// </summary>
		static APP_STATS_NMD_N02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APP_STATS_NMD_N02));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if(NST != null)
			{
				string NSTdata = NST.GetER7(options);
				if(!string.IsNullOrEmpty(NSTdata))
				{
					segments.Add(NSTdata);
				}
			}
			// A null or empty NTE array writes nothing; each note that renders empty is skipped
			// too.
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
			// Segments are joined with a carriage return, the segment separator.
			return string.Join("\r", segments.ToArray());
		}
	}
}
