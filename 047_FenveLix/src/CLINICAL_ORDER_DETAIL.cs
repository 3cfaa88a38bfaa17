/*
 * Models one detail group of an order: single OBR, RXO, ODS and PR1 segments in that sequence,
 * followed by any number of OBX segments. CLINICAL_ORDER uses it in two ways. It calls CanConsume
 * on a fresh instance to decide whether a line starts a detail, and it folds each repeating
 * detail's GetER7 text into its own output.
 */
using System; 

using System.Collections.Generic;

using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

using System.Runtime.Serialization;



namespace FenveLix
{ 
      [DataContract]
      public class CLINICAL_ORDER_DETAIL : AbstractGroup
      {  
		/// <summary>
		/// Kept apart from the maps of the other group types, since each class declares its own
		/// static field.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		private OBR obr;
		private RXO rxo;
		private ODS ods;
		private PR1 pr1;
		private OBX[] obx;
		

		[DataMember]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "OBR")]
		
		[PropertyClassification("18 OBR", 18)]
		public OBR OBR
		{
			get
			{
				return this.obr;
			}
			set
			{
				this.obr = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "RXO")]
		
		[PropertyClassification("20 RXO", 20)]
		public RXO RXO
		{
			get
			{
				return this.rxo;
			}
			set
			{
				this.rxo = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "ODS")]
		
		[PropertyClassification("22 ODS", 22)]
		public ODS ODS
		{
			get
			{
				return this.ods;
			}
			set
			{
				this.ods = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "PR1")]
		
		[PropertyClassification("24 PR1", 24)]
		public PR1 PR1
		{
			get
			{
				return this.pr1;
			}
			set
			{
				this.pr1 = value;
			}
		}
		

		/// <summary>
		/// OBX is the only member marked repeating and not required; the four single segments are
		/// all marked required for v27.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
		
		[PropertyClassification("27 OBX", 27)]
		public OBX[] OBX
		{
			get
			{
				return this.obx;
			}
			set
			{
				this.obx = value;
			}
		}
        
					/// <summary>
					/// OBR, RXO, ODS and PR1 are each taken once from the shared stack in this
					/// order, and then the array helper takes the OBX lines. This order has to
					/// match the one used by CanConsume and GetER7.
					/// </summary>
					internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
				this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				this.ODS = PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
				this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			/// <summary>
			/// Because OBR is checked first, a required OBR makes this group accept only lines that
			/// begin with OBR, compared case-insensitively. When OBR is optional, a line starting
			/// with RXO can open the group instead.
			/// </summary>
			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				bool startsWithOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("OBR", options.Version) || startsWithOBR)
				{
					return startsWithOBR;
				}
				bool startsWithRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("RXO", options.Version) || startsWithRXO)
				{
					return startsWithRXO;
				}
				bool startsWithODS = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("ODS", options.Version) || startsWithODS)
				{
					return startsWithODS;
				}
				bool startsWithPR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PR1", options.Version) || startsWithPR1)
				{
					return startsWithPR1;
				}
				bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("OBX", options.Version) || startsWithOBX)
				{
					return startsWithOBX;
				}
				
				return false;
			}
			protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

			public override string HL7ENTITY_TYPE_NAME
			{
			    get { return "CLINICAL_ORDER_DETAIL"; }
			}

			static CLINICAL_ORDER_DETAIL()
			{ 
			     SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof( CLINICAL_ORDER_DETAIL));
			}

			/// <summary>
			/// Writes OBR, RXO, ODS, PR1 and then every OBX, leaving out null members and empty
			/// text. For example, an OBR giving "OBR|1" with only RXO also set, giving "RXO|x",
			/// yields "OBR|1\rRXO|x".
			/// </summary>
			public override string GetER7(HL7ParserOptions options)
			{
				var sections = new List<string>();
				string gansweror;

				if (this.OBR != null)
				{
					gansweror = this.OBR.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.RXO != null)
				{
					gansweror = this.RXO.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.ODS != null)
				{
					gansweror = this.ODS.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.PR1 != null)
				{
					gansweror = this.PR1.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.OBX != null && this.OBX.Length > 0)
				{
					for (var i = 0; i < this.OBX.Length; i++)
					{
						gansweror = this.OBX[i].GetER7(options);
						if (!string.IsNullOrEmpty(gansweror))
						{
							sections.Add(gansweror);
						}
					}
				}
			
				return string.Join("\r", sections.ToArray());
			}
    
      }
}
