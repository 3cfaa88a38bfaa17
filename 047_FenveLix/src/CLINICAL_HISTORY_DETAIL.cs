/*
 * Models one group of HL7 v2.7 segments that is read from and written back to ER7 text. The group
 * holds twelve single segments in a fixed sequence, OBR through PDA, followed by any number of OBX
 * segments. The parser asks CanConsume whether the next text line can open this group, and
 * ConsumeTextSegmentsForGroup then fills the properties from the shared segment stack in
 * declaration order. GetER7 later walks the same properties in the same order to rebuild the text.
 * Which segments count as required is kept in a static map built once per type and shared by all
 * instances.
 */
using System; 

using System.Collections.Generic;

using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

using System.Runtime.Serialization;



namespace FenveLix
{ 
      /// <summary>
      /// Overrides the parsing, probing and output members of AbstractGroup. DataContract, together
      /// with the DataMember marks on each property, makes every segment part of the serialized
      /// form.
      /// </summary>
      [DataContract]
      public class CLINICAL_HISTORY_DETAIL : AbstractGroup
      {  
		/// <summary>
		/// Maps each segment name to a required flag. It is static, so the static constructor fills
		/// it once and every instance shares it; the MAP_OF_SEGMENT_TO_REQUIRED override exposes it
		/// to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		private OBR obr;
		private ODS ods;
		private PR1 pr1;
		private RF1 rf1;
		private AL1 al1;
		private IAM iam;
		private ACC acc;
		private RMI rmi;
		private DB1 db1;
		private DG1 dg1;
		private DRG drg;
		private PDA pda;
		/// <summary>
		/// This is the only repeating member. When writing, a null array and an empty array both
		/// mean no OBX lines and are treated alike.
		/// </summary>
		private OBX[] obx;
		

		/// <summary>
		/// Each property pairs a DataMember mark with an HL7Field mark that gives version v27, a
		/// position number, whether the member repeats and whether it is required. A
		/// PropertyClassification label is built from the same number and name. The position
		/// numbers rise in the same order that ConsumeTextSegmentsForGroup and GetER7 follow.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "OBR")]
		
		[PropertyClassification("46 OBR", 46)]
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
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "ODS")]
		
		[PropertyClassification("48 ODS", 48)]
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
		[HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.True, "PR1")]
		
		[PropertyClassification("50 PR1", 50)]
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
		

		[DataMember]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.True, "RF1")]
		
		[PropertyClassification("52 RF1", 52)]
		public RF1 RF1
		{
			get
			{
				return this.rf1;
			}
			set
			{
				this.rf1 = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.True, "AL1")]
		
		[PropertyClassification("54 AL1", 54)]
		public AL1 AL1
		{
			get
			{
				return this.al1;
			}
			set
			{
				this.al1 = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.True, "IAM")]
		
		[PropertyClassification("56 IAM", 56)]
		public IAM IAM
		{
			get
			{
				return this.iam;
			}
			set
			{
				this.iam = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 58, HL7Repeat.False, HL7Required.True, "ACC")]
		
		[PropertyClassification("58 ACC", 58)]
		public ACC ACC
		{
			get
			{
				return this.acc;
			}
			set
			{
				this.acc = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 60, HL7Repeat.False, HL7Required.True, "RMI")]
		
		[PropertyClassification("60 RMI", 60)]
		public RMI RMI
		{
			get
			{
				return this.rmi;
			}
			set
			{
				this.rmi = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 62, HL7Repeat.False, HL7Required.True, "DB1")]
		
		[PropertyClassification("62 DB1", 62)]
		public DB1 DB1
		{
			get
			{
				return this.db1;
			}
			set
			{
				this.db1 = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 64, HL7Repeat.False, HL7Required.True, "DG1")]
		
		[PropertyClassification("64 DG1", 64)]
		public DG1 DG1
		{
			get
			{
				return this.dg1;
			}
			set
			{
				this.dg1 = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 66, HL7Repeat.False, HL7Required.True, "DRG")]
		
		[PropertyClassification("66 DRG", 66)]
		public DRG DRG
		{
			get
			{
				return this.drg;
			}
			set
			{
				this.drg = value;
			}
		}
		

		[DataMember]
		[HL7Field(HL7Version.v27, 68, HL7Repeat.False, HL7Required.True, "PDA")]
		
		[PropertyClassification("68 PDA", 68)]
		public PDA PDA
		{
			get
			{
				return this.pda;
			}
			set
			{
				this.pda = value;
			}
		}
		

		/// <summary>
		/// Marked repeating and not required, unlike the twelve single segments above, which are
		/// all marked required for v27.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 71, HL7Repeat.True, HL7Required.False, "OBX")]
		
		[PropertyClassification("71 OBX", 71)]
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
					/// Fills the properties in a fixed sequence from one shared stack, so each call
					/// sees only what the calls before it left. Reordering these lines changes
					/// which segment each helper is handed. OBX goes last and uses the array
					/// variant, matching its repeating mark.
					/// </summary>
					internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
				this.ODS = PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
				this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
				this.RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.AL1 = PopSegmentParseAndCheckRequired<AL1>(availableData, options, "AL1");
				this.IAM = PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.RMI = PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI");
				this.DB1 = PopSegmentParseAndCheckRequired<DB1>(availableData, options, "DB1");
				this.DG1 = PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			/// <summary>
			/// Decides whether a text line can open this group by checking the members in order.
			/// The first member that is either required for options.Version or whose tag starts the
			/// line settles the answer; optional members whose tag does not match are skipped.
			/// Example: if OBR is not required and the line is "odS|...", OBR is skipped and ODS
			/// matches case-insensitively, giving true. If OBR is required, the same line gives
			/// false at once.
			/// </summary>
			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// A case-insensitive prefix test on the raw line. availableData must not be null,
				// since StartsWith is called on it.
				bool startsWithOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("OBR", options.Version) || startsWithOBR)
				{
					return startsWithOBR;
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
				bool startsWithRF1 = availableData.StartsWith("RF1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("RF1", options.Version) || startsWithRF1)
				{
					return startsWithRF1;
				}
				bool startsWithAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("AL1", options.Version) || startsWithAL1)
				{
					return startsWithAL1;
				}
				bool startsWithIAM = availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("IAM", options.Version) || startsWithIAM)
				{
					return startsWithIAM;
				}
				bool startsWithACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("ACC", options.Version) || startsWithACC)
				{
					return startsWithACC;
				}
				bool startsWithRMI = availableData.StartsWith("RMI", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("RMI", options.Version) || startsWithRMI)
				{
					return startsWithRMI;
				}
				bool startsWithDB1 = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("DB1", options.Version) || startsWithDB1)
				{
					return startsWithDB1;
				}
				bool startsWithDG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("DG1", options.Version) || startsWithDG1)
				{
					return startsWithDG1;
				}
				bool startsWithDRG = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("DRG", options.Version) || startsWithDRG)
				{
					return startsWithDRG;
				}
				bool startsWithPDA = availableData.StartsWith("PDA", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PDA", options.Version) || startsWithPDA)
				{
					return startsWithPDA;
				}
				bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("OBX", options.Version) || startsWithOBX)
				{
					return startsWithOBX;
				}
				
				// Reached only when no member is required for this version and no tag matched, for
				// instance with an empty line.
				return false;
			}
			protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

			/// <summary>
			/// Fixed group name reported through the base-class property; it matches the class
			/// name.
			/// </summary>
			public override string HL7ENTITY_TYPE_NAME
			{
			    get { return "CLINICAL_HISTORY_DETAIL"; }
			}

			/// <summary>
			/// Runs once, before any instance is created or any static member is used, so the
			/// shared map is filled before any instance calls IsRequired.
			/// </summary>
			static CLINICAL_HISTORY_DETAIL()
			{ 
			     SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof( CLINICAL_HISTORY_DETAIL));
			}

			/// <summary>
			/// Rebuilds the group's text by asking each member for its own text in declaration
			/// order. It skips null members and any member whose text comes back null or empty,
			/// then joins the pieces with carriage returns. Example: OBR gives "OBR|1", ODS is
			/// null, PR1 gives "", and two OBX give "OBX|1" and "OBX|2"; the result is
			/// "OBR|1\rOBX|1\rOBX|2". With nothing to write, the result is an empty string, not
			/// null.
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
				if (this.RF1 != null)
				{
					gansweror = this.RF1.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.AL1 != null)
				{
					gansweror = this.AL1.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.IAM != null)
				{
					gansweror = this.IAM.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.ACC != null)
				{
					gansweror = this.ACC.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.RMI != null)
				{
					gansweror = this.RMI.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.DB1 != null)
				{
					gansweror = this.DB1.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.DG1 != null)
				{
					gansweror = this.DG1.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.DRG != null)
				{
					gansweror = this.DRG.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				if (this.PDA != null)
				{
					gansweror = this.PDA.GetER7(options);
					if (!string.IsNullOrEmpty(gansweror))
					{
						sections.Add(gansweror);
					}
				}
				// A null array and an empty one both write nothing. Otherwise each element is
				// written in array order.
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
			
				// Carriage return separates segments and no trailing separator is added, so an
				// enclosing group can join this result with its own.
				return string.Join("\r", sections.ToArray());
			}
    
      }
}
