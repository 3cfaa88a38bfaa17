using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Group of one product/service line item: a required PSL followed by optional repeating NTE,
	/// ADJ, LOC, ROL and PRT segments. Properties are filled and written in that fixed order, so
	/// reading and writing keep the same segment sequence.
	/// </summary>
	[DataContract]
	public class PSL_ITEM_INFO_EHC_E20 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para>Segment:  PSL - Product/Service Line Item - HL7 Definition Length: 39 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(25, "25 PSL")] 
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "PSL")]
		
		public PSL PSL { get;  set; }

		/// <summary>
		/// <para>Segment:  NTE - Notes and Comments (for parts lines) - HL7 Definition Length: 40 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(19, "19 NTE")] 
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		
		public NTE[] NTE { get;  set; }

		/// <summary>
		/// <para>Segment:  ADJ - Financial Adjustment Segment - HL7 Definition Length: 27 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(27, "27 ADJ")] 
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "ADJ")]
		
		public ADJ[] ADJ { get;  set; }

		/// <summary>
		/// <para>Segment:  LOC - Location Identification - HL7 Definition Length: 12 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(7, "7 LOC")] 
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "LOC")]
		
		public LOC[] LOC { get;  set; }

		/// <summary>
		/// <para>Segment:  ROL - Role - HL7 Definition Length: 39 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(8, "8 ROL")] 
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		
		public ROL[] ROL { get;  set; }

		/// <summary>
		/// <para>Segment:  PRT - Participation Information - HL7 Definition Length: 66 - Version 2.8 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(30, "30 PRT")] 
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "PRT")]
		
		public PRT[] PRT { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// Pops segments off the stack in declaration order; each call takes only segments whose
		/// name matches, so reordering these lines changes which text lands in which property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PSL is marked required for every version, so the check-required helper is where a
			// missing PSL is handled.
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options,  "PSL");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,  "NTE");
			ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options,  "ADJ");
			LOC = PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options,  "LOC");
			ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options,  "ROL");
			// PRT is declared only for versions 2.8 and 2.8.1; for 2.6 and 2.7 it has no entry in
			// the version map.
			PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,  "PRT");

		}
		
		
		
		#endregion
		
		#region Static Methods and Constructor
		
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED 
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
				return "PSL_ITEM_INFO";
			}
		}
		
		/// <summary>
		/// Decides from the next line alone whether this group starts here. Checks run in member
		/// order and the first member that is either required or matched decides the answer.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumePSL = availableData.StartsWith("PSL",StringComparison.OrdinalIgnoreCase);
			// PSL is required in all versions, so this branch always returns and the later checks
			// are never reached; a line that does not start with PSL means the group does not
			// start here.
			if (IsRequired("PSL", options.Version) || canConsumePSL) // Required or this message
			{
				return canConsumePSL;
			}

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) // Required or this message
			{
				return canConsumeNTE;
			}

			bool canConsumeADJ = availableData.StartsWith("ADJ",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ADJ", options.Version) || canConsumeADJ) // Required or this message
			{
				return canConsumeADJ;
			}

			bool canConsumeLOC = availableData.StartsWith("LOC",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("LOC", options.Version) || canConsumeLOC) // Required or this message
			{
				return canConsumeLOC;
			}

			bool canConsumeROL = availableData.StartsWith("ROL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || canConsumeROL) // Required or this message
			{
				return canConsumeROL;
			}

			bool canConsumePRT = availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || canConsumePRT) // Required or this message
			{
				return canConsumePRT;
			}

			// Reached only when no member is required and none matched the line.
			return false;
		}
		
		
		// static constructor
		static PSL_ITEM_INFO_EHC_E20()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO_EHC_E20));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of PSL_ITEM_INFO as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Segments with no output (null or empty ER7) are skipped, so an absent optional
			// segment leaves no blank line behind.
			List<string> byElements = new List<string>();
			if (this.PSL != null)
			{
				String repeatedByElementResult = this.PSL.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			if (this.NTE != null && this.NTE.Length != 0)
			{
				for(int x = 0; x < this.NTE.Length; x++){
					String repeatedByElementResult = this.NTE[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			if (this.ADJ != null && this.ADJ.Length != 0)
			{
				for(int x = 0; x < this.ADJ.Length; x++){
					String repeatedByElementResult = this.ADJ[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			if (this.LOC != null && this.LOC.Length != 0)
			{
				for(int x = 0; x < this.LOC.Length; x++){
					String repeatedByElementResult = this.LOC[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			if (this.ROL != null && this.ROL.Length != 0)
			{
				for(int x = 0; x < this.ROL.Length; x++){
					String repeatedByElementResult = this.ROL[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			if (this.PRT != null && this.PRT.Length != 0)
			{
				for(int x = 0; x < this.PRT.Length; x++){
					String repeatedByElementResult = this.PRT[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			// Segments are joined with a carriage return, the ER7 segment separator; no trailing
			// separator is added, so the caller joins groups the same way.
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
