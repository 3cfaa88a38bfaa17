using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Line item group for this message: a required PSL, optional repeating NTE and an optional
	/// single AUT, read and written in that order.
	/// </summary>
	[DataContract]
	public class PSL_ITEM_INFO_EHC_E21 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para>Segment:  PSL - Product/Service Line Item - HL7 Definition Length: 39 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(7, "7 PSL")] 
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PSL")]
		
		public PSL PSL { get;  set; }

		/// <summary>
		/// <para>Segment:  NTE - Notes and Comments (for parts lines) - HL7 Definition Length: 40 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(8, "8 NTE")] 
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		
		public NTE[] NTE { get;  set; }

		/// <summary>
		/// <para>Segment:  AUT - Authorization Information Segment - HL7 Definition Length: 33 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(9, "9 AUT")] 
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "AUT")]
		
		public AUT AUT { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// Order of these calls matches the segment order in the message; NTE may yield zero or
		/// more entries while PSL and AUT yield at most one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options,  "PSL");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,  "NTE");
			// AUT is declared non-repeating, so only one AUT is taken here; any further AUT line
			// stays on the stack for the enclosing structure.
			AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options,  "AUT");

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
		/// The first member that is required or matched decides. PSL is required in all versions,
		/// so in practice only a line starting with PSL lets this group begin.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumePSL = availableData.StartsWith("PSL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSL", options.Version) || canConsumePSL) // Required or this message
			{
				return canConsumePSL;
			}

			bool canConsumeNTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || canConsumeNTE) // Required or this message
			{
				return canConsumeNTE;
			}

			bool canConsumeAUT = availableData.StartsWith("AUT",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AUT", options.Version) || canConsumeAUT) // Required or this message
			{
				return canConsumeAUT;
			}

			// Reached only when no member is required and none matched the line.
			return false;
		}
		
		
		// static constructor
		static PSL_ITEM_INFO_EHC_E21()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO_EHC_E21));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of PSL_ITEM_INFO as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Output order PSL, NTE, AUT mirrors the parse order so a parsed message writes back
			// in the same sequence; empty results are dropped.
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
			if (this.AUT != null)
			{
				String repeatedByElementResult = this.AUT.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			// Carriage return separates segments inside the group, with none after the last one.
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
