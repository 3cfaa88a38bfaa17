/*
 * Represents a group led by one NK1 segment, followed by repeating ASSOCIATED_RX_ORDER_PEX_P07 and
 * ASSOCIATED_RX_ADMIN_PEX_P07 subgroups, and moves it between HL7 text and objects. A caller first
 * asks CanConsume whether a segment string could start the group. ConsumeTextSegmentsForGroup then
 * pops NK1, the orders and the administrations off a shared stack, in that fixed order. GetER7
 * emits the same three parts in the same order, so parsing and writing mirror each other.
 * Required-status lookups go through a static map built once for the type.
 */
namespace FenveLix
{
	/// <summary>
	/// With DataContract, only members marked DataMember are serialized, so the static map stays
	/// out of any serialized form.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ASSOCIATED_PERSON_PEX_P07 : WelriFen.DataTypes.AbstractGroup
	{
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		///This attribute type is a Segment
		/// This attribute is required in v23-RequiredAlways()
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
		[TorveNor.Design.Properties.PropertyClassificationAttribute("56 NK1", 56)]
		[HL7Field(HL7Version.v23, 56,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v231, 56,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v24, 56,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v25, 33,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v251, 33,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v26, 34,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v27, 41,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v28, 42,HL7Repeat.False,HL7Required.True,"NK1")]
		[HL7Field(HL7Version.v281, 42,HL7Repeat.False,HL7Required.True,"NK1")]
		public NK1 NK1 { get; set;}
	
		/// <summary>
		///This attribute is a List of type ASSOCIATED_RX_ORDER_PEX_P07
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("57 ASSOCIATED_RX_ORDER", 57)]
		[HL7Field(HL7Version.v23, 57,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v231, 57,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v24, 57,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v25, 34,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v251, 34,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v26, 35,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v27, 42,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v28, 43,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v281, 43,HL7Repeat.False,HL7Required.False,"ASSOCIATED_RX_ORDER_PEX_P07")]
		public ASSOCIATED_RX_ORDER_PEX_P07[] ASSOCIATED_RX_ORDER { get; set;}
	
		/// <summary>
		///This attribute is a List of type ASSOCIATED_RX_ADMIN_PEX_P07
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("65 ASSOCIATED_RX_ADMIN", 65)]
		[HL7Field(HL7Version.v23, 65,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v231, 65,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v24, 65,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v25, 42,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v251, 42,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v26, 43,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v27, 51,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v28, 52,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		[HL7Field(HL7Version.v281, 52,HL7Repeat.True,HL7Required.False,"ASSOCIATED_RX_ADMIN_PEX_P07")]
		public ASSOCIATED_RX_ADMIN_PEX_P07[] ASSOCIATED_RX_ADMIN { get; set;}
	
		/// <summary>
		/// Takes a string of text and attempts to populate it's HL7 Entity properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// NK1 is marked required in every version listed above and is read first. The two
			// subgroup arrays follow from the same stack, and this order must match the order of
			// the segments in the text.
			NK1 = this.PopSegmentParseAndCheckRequired<NK1>(availableData, options, "NK1");
			// ASSOCIATED_RX_ORDER is flagged as repeating only for v231 and v27, yet this property
			// is always an array filled through ProcessGroupArray.
			ASSOCIATED_RX_ORDER = this.ProcessGroupArray<ASSOCIATED_RX_ORDER_PEX_P07>(availableData, options, "ASSOCIATED_RX_ORDER");
			ASSOCIATED_RX_ADMIN = this.ProcessGroupArray<ASSOCIATED_RX_ADMIN_PEX_P07>(availableData, options, "ASSOCIATED_RX_ADMIN");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool nk1HasData = availableData.StartsWith ("NK1", System.StringComparison.OrdinalIgnoreCase);
			// A required NK1 decides the answer alone. If the version requires it and the string
			// does not start with "NK1", the result is false without looking at either subgroup.
			if(IsRequired("NK1", options.Version) || nk1HasData)
			{
				return nk1HasData;
			}
			// This is reached only when NK1 is optional for the version and absent. A temporary
			// subgroup instance answers whether the string could start an order group.
			ASSOCIATED_RX_ORDER_PEX_P07 assocTemp = new  ASSOCIATED_RX_ORDER_PEX_P07(); 
			bool assocHasData = assocTemp.CanConsume(availableData, options);
			if(IsRequired("ASSOCIATED_RX_ORDER", options.Version) || assocHasData)
			{
				return assocHasData;
			}
			// The administration group is consulted last, and only when the order group is neither
			// required nor matched by the string.
			ASSOCIATED_RX_ADMIN_PEX_P07 assoc1Temp = new  ASSOCIATED_RX_ADMIN_PEX_P07(); 
			bool assoc1HasData = assoc1Temp.CanConsume(availableData, options);
			if(IsRequired("ASSOCIATED_RX_ADMIN", options.Version) || assoc1HasData)
			{
				return assoc1HasData;
			}
			// Reached only when no part is required for the version and none accepts the string.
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
				return "ASSOCIATED_PERSON";
			}
		}
		
		/// <summary>
		/// The runtime runs this once before the type is first used, so all instances share one map
		/// filled from this type.
		/// </summary>
		static ASSOCIATED_PERSON_PEX_P07()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_PERSON_PEX_P07));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if(NK1 != null)
			{
				string NK1data = NK1.GetER7(options);
				if(!string.IsNullOrEmpty(NK1data))
				{
					segments.Add(NK1data);
				}
			}
			// Orders are written before administrations, mirroring the parse order. Within each
			// array, elements keep their index order.
			if(ASSOCIATED_RX_ORDER != null && ASSOCIATED_RX_ORDER.Length > 0)
			{
				for(int n = 0; n < ASSOCIATED_RX_ORDER.Length; n++)
				{
					// An element whose text is null or empty adds nothing, so no blank segment
					// appears in the output.
					string segmentData = ASSOCIATED_RX_ORDER[n].GetER7(options);
					if(!string.IsNullOrEmpty(segmentData))
					{
						segments.Add(segmentData);
					}
				}
			}
			if(ASSOCIATED_RX_ADMIN != null && ASSOCIATED_RX_ADMIN.Length > 0)
			{
				for(int n = 0; n < ASSOCIATED_RX_ADMIN.Length; n++)
				{
					string segmentData = ASSOCIATED_RX_ADMIN[n].GetER7(options);
					if(!string.IsNullOrEmpty(segmentData))
					{
						segments.Add(segmentData);
					}
				}
			}
			// Parts are joined with carriage returns, the ER7 segment separator. Example: NK1 text
			// K, one order text O and no administrations give "K\rO". If nothing is set, the
			// result is the empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
