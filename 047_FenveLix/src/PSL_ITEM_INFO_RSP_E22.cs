using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Response-side line item group holding only a required PSL; its position is 13 in 2.6 and 2.7
	/// and 14 in 2.8 and 2.8.1.
	/// </summary>
	[DataContract]
	public class PSL_ITEM_INFO_RSP_E22 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para>Segment:  PSL - Product/Service Line Item - HL7 Definition Length: 39 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(13, "13 PSL")] 
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PSL")]
		
		public PSL PSL { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// Takes exactly one PSL from the stack; the required check handles the case where none is
		/// next.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options,  "PSL");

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
		/// PSL is required in every version, so the group begins only when the line starts with
		/// PSL, compared without regard to case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumePSL = availableData.StartsWith("PSL",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSL", options.Version) || canConsumePSL) // Required or this message
			{
				return canConsumePSL;
			}

			// Reached only when no member is required and none matched the line.
			return false;
		}
		
		
		// static constructor
		static PSL_ITEM_INFO_RSP_E22()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO_RSP_E22));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of PSL_ITEM_INFO as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// With no PSL, or one that writes nothing, the result is an empty string.
			List<string> byElements = new List<string>();
			if (this.PSL != null)
			{
				String repeatedByElementResult = this.PSL.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
