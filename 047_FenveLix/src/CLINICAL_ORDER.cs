/*
 * Models an order group made of one ORC segment, then repeating CLINICAL_ORDER_TIMING and
 * CLINICAL_ORDER_DETAIL groups, then repeating CTI segments. Parsing and probing hand nested
 * groups to their own code, so a CLINICAL_ORDER_DETAIL member reads its OBR, RXO, ODS, PR1 and OBX
 * lines itself. GetER7 likewise flattens nested group text into one carriage-return-separated
 * string.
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
      public class CLINICAL_ORDER : AbstractGroup
      {  
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		private ORC orc;
		private CLINICAL_ORDER_TIMING[] clinicalOrderTiming;
		private CLINICAL_ORDER_DETAIL[] clinicalOrderDetail;
		private CTI[] cti;
		

		[DataMember]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		
		[PropertyClassification("10 ORC", 10)]
		public ORC ORC
		{
			get
			{
				return this.orc;
			}
			set
			{
				this.orc = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_TIMING")]
		
		[PropertyClassification("11 CLINICAL_ORDER_TIMING", 11)]
		public CLINICAL_ORDER_TIMING[] CLINICAL_ORDER_TIMING
		{
			get
			{
				return this.clinicalOrderTiming;
			}
			set
			{
				this.clinicalOrderTiming = value;
			}
		}
		

		/// <summary>
		/// CLINICAL_ORDER_DETAIL is the one repeating member marked required for v27. The timing
		/// group and CTI are marked optional.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "CLINICAL_ORDER_DETAIL")]
		
		[PropertyClassification("15 CLINICAL_ORDER_DETAIL", 15)]
		public CLINICAL_ORDER_DETAIL[] CLINICAL_ORDER_DETAIL
		{
			get
			{
				return this.clinicalOrderDetail;
			}
			set
			{
				this.clinicalOrderDetail = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CTI")]
		
		[PropertyClassification("29 CTI", 29)]
		public CTI[] CTI
		{
			get
			{
				return this.cti;
			}
			set
			{
				this.cti = value;
			}
		}
        
					/// <summary>
					/// Order matters here. The two groups are built through ProcessGroupArray while
					/// ORC and CTI use the segment helpers, and all of them read the same stack one
					/// after another.
					/// </summary>
					internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
				this.CLINICAL_ORDER_TIMING = ProcessGroupArray<CLINICAL_ORDER_TIMING>(availableData, options, "CLINICAL_ORDER_TIMING");
				this.CLINICAL_ORDER_DETAIL = ProcessGroupArray<CLINICAL_ORDER_DETAIL>(availableData, options, "CLINICAL_ORDER_DETAIL");
				this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			}
			/// <summary>
			/// Follows the same rule as the segment-only groups: the first member that is required
			/// or that matches decides the answer. For nested groups, a throwaway instance is
			/// created only to ask its CanConsume, and the probe is not kept. Example: if ORC and
			/// the timing group are not required and the timing probe rejects a line "OBR|...", the
			/// CLINICAL_ORDER_DETAIL probe accepts it, because its own check looks at OBR first. If
			/// ORC is required for options.Version, that line returns false before any probe is
			/// made.
			/// </summary>
			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				bool startsWithORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("ORC", options.Version) || startsWithORC)
				{
					return startsWithORC;
				}
				CLINICAL_ORDER_TIMING clinicalOrderTimingProbe = new CLINICAL_ORDER_TIMING();
				bool canConsumeClinicalOrderTiming = clinicalOrderTimingProbe.CanConsume(availableData, options);
				if (IsRequired("CLINICAL_ORDER_TIMING", options.Version) || canConsumeClinicalOrderTiming)
				{
					return canConsumeClinicalOrderTiming;
				}
				CLINICAL_ORDER_DETAIL clinicalOrderDetailProbe = new CLINICAL_ORDER_DETAIL();
				bool canConsumeClinicalOrderDetail = clinicalOrderDetailProbe.CanConsume(availableData, options);
				if (IsRequired("CLINICAL_ORDER_DETAIL", options.Version) || canConsumeClinicalOrderDetail)
				{
					return canConsumeClinicalOrderDetail;
				}
				bool startsWithCTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("CTI", options.Version) || startsWithCTI)
				{
					return startsWithCTI;
				}
				
				return false;
			}
			protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

			public override string HL7ENTITY_TYPE_NAME
			{
			    get { return "CLINICAL_ORDER"; }
			}

			static CLINICAL_ORDER()
			{ 
			     SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof( CLINICAL_ORDER));
			}

			/// <summary>
			/// Each nested group contributes its whole multi-line text as one section, so joining
			/// with carriage returns still yields a flat list of segment lines. Groups that produce
			/// empty text are dropped just like empty segments.
			/// </summary>
			public override string GetER7(HL7ParserOptions options)
			{
				var sections = new List<string>();
				string gansweror;

				if (this.ORC != null)
				{
					gansweror = this.ORC.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.CLINICAL_ORDER_TIMING != null && this.CLINICAL_ORDER_TIMING.Length > 0)
				{
					for (var i = 0; i < this.CLINICAL_ORDER_TIMING.Length; i++)
					{
						gansweror = this.CLINICAL_ORDER_TIMING[i].GetER7(options);
						if (!string.IsNullOrEmpty(gansweror))
						{
							sections.Add(gansweror);
						}
					}
				}
				if (this.CLINICAL_ORDER_DETAIL != null && this.CLINICAL_ORDER_DETAIL.Length > 0)
				{
					for (var i = 0; i < this.CLINICAL_ORDER_DETAIL.Length; i++)
					{
						gansweror = this.CLINICAL_ORDER_DETAIL[i].GetER7(options);
						if (!string.IsNullOrEmpty(gansweror))
						{
							sections.Add(gansweror);
						}
					}
				}
				if (this.CTI != null && this.CTI.Length > 0)
				{
					for (var i = 0; i < this.CTI.Length; i++)
					{
						gansweror = this.CTI[i].GetER7(options);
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
