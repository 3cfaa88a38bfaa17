using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Line item group with a nested repeating PAYER_ADJUSTMENT group. Positions differ by version:
	/// PSL is 9 in 2.6 but 10 from 2.7 on, and ADJ is required and non-repeating in 2.6 and 2.7 but
	/// optional and repeating in 2.8 and 2.8.1.
	/// </summary>
	[DataContract]
	public class PSL_ITEM_INFO_EHC_E24 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para>Segment:  PSL - Product/Service Line Item - HL7 Definition Length: 39 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(9, "9 PSL")] 
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PSL")]
		
		public PSL PSL { get;  set; }

		/// <summary>
		/// <para>Segment:  AUT - Authorization Information Segment - HL7 Definition Length: 33 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(10, "10 AUT")] 
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "AUT")]
		
		public AUT AUT { get;  set; }

		/// <summary>
		/// <para> Message Structure Component: PAYER_ADJUSTMENT</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(11, "11 PAYER_ADJUSTMENT")] 
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PAYER_ADJUSTMENT_EHC_E24")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PAYER_ADJUSTMENT_EHC_E24")]
		
		public PAYER_ADJUSTMENT_EHC_E24[] PAYER_ADJUSTMENT { get;  set; }

		/// <summary>
		/// <para>Segment:  ADJ - Financial Adjustment Segment - HL7 Definition Length: 27 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(13, "13 ADJ")] 
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ADJ")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ADJ")] 
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ADJ")]
		
		public ADJ[] ADJ { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// The nested group must be processed before ADJ so that segments belonging to
		/// PAYER_ADJUSTMENT are claimed by it first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options,  "PSL");
			AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options,  "AUT");
			// Delegates to the nested group type, which decides from each line whether another
			// PAYER_ADJUSTMENT entry starts.
			PAYER_ADJUSTMENT = ProcessGroupArray<PAYER_ADJUSTMENT_EHC_E24>(availableData,options,  "PAYER_ADJUSTMENT");
			// Read as an array for every version, even where ADJ is declared non-repeating.
			ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options,  "ADJ");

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
		/// Checks members in order and stops at the first one that is required or matches. Since
		/// PSL is required in all versions, the answer depends only on whether the line starts with
		/// PSL.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumePSL = availableData.StartsWith("PSL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSL", options.Version) || canConsumePSL) // Required or this message
			{
				return canConsumePSL;
			}

			bool canConsumeAUT = availableData.StartsWith("AUT",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AUT", options.Version) || canConsumeAUT) // Required or this message
			{
				return canConsumeAUT;
			}

			// A temporary instance asks the nested group whether it can begin on this line, since
			// a group has no fixed three-letter prefix to test.
			PAYER_ADJUSTMENT_EHC_E24 tempPAYER_ADJUSTMENT = new PAYER_ADJUSTMENT_EHC_E24();
			bool canConsumePAYER_ADJUSTMENT = tempPAYER_ADJUSTMENT.CanConsume(availableData, options);
			if (IsRequired("PAYER_ADJUSTMENT", options.Version) || canConsumePAYER_ADJUSTMENT) // Required or this message
			{
				return canConsumePAYER_ADJUSTMENT;
			}

			bool canConsumeADJ = availableData.StartsWith("ADJ",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ADJ", options.Version) || canConsumeADJ) // Required or this message
			{
				return canConsumeADJ;
			}

			return false;
		}
		
		
		// static constructor
		static PSL_ITEM_INFO_EHC_E24()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO_EHC_E24));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of PSL_ITEM_INFO as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Writes PSL, AUT, each payer adjustment group, then ADJ, skipping any part that
			// produces no text.
			List<string> byElements = new List<string>();
			if (this.PSL != null)
			{
				String repeatedByElementResult = this.PSL.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			if (this.AUT != null)
			{
				String repeatedByElementResult = this.AUT.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			if (this.PAYER_ADJUSTMENT != null && this.PAYER_ADJUSTMENT.Length != 0)
			{
				for(int x = 0; x < this.PAYER_ADJUSTMENT.Length; x++){
					String repeatedByElementResult = this.PAYER_ADJUSTMENT[x].GetER7(options);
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
			// A nested group's ER7 may already contain carriage returns; joining with another
			// carriage return keeps one separator between every segment.
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
