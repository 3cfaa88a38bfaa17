using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Purchasing vendor group: a required VND followed by zero or more nested PACKAGING groups, at
	/// the same positions in every version.
	/// </summary>
	[DataContract]
	public class PURCHASING_VENDOR_MFN_M16 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para>Segment:  VND - Purchasing Vendor Segment - HL7 Definition Length: 44 - Version 2.6 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(14, "14 VND")] 
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "VND")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "VND")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "VND")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "VND")]
		
		public VND VND { get;  set; }

		/// <summary>
		/// <para> Message Structure Component: PACKAGING</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(15, "15 PACKAGING")] 
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "PACKAGING_MFN_M16")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "PACKAGING_MFN_M16")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "PACKAGING_MFN_M16")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "PACKAGING_MFN_M16")]
		
		public PACKAGING_MFN_M16[] PACKAGING { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// VND is read before packaging so the nested groups only see the lines that follow the
		/// vendor segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			VND = PopSegmentParseAndCheckRequired<VND>(availableData, options,  "VND");
			PACKAGING = ProcessGroupArray<PACKAGING_MFN_M16>(availableData,options,  "PACKAGING");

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
				return "PURCHASING_VENDOR";
			}
		}
		
		/// <summary>
		/// VND is required in all versions, so a line that does not start with VND never begins
		/// this group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumeVND = availableData.StartsWith("VND",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VND", options.Version) || canConsumeVND) // Required or this message
			{
				return canConsumeVND;
			}

			// Asks a temporary packaging instance whether the line starts a packaging group; only
			// reached when the VND check does not return, which cannot happen while VND is
			// required.
			PACKAGING_MFN_M16 tempPACKAGING = new PACKAGING_MFN_M16();
			bool canConsumePACKAGING = tempPACKAGING.CanConsume(availableData, options);
			if (IsRequired("PACKAGING", options.Version) || canConsumePACKAGING) // Required or this message
			{
				return canConsumePACKAGING;
			}

			return false;
		}
		
		
		// static constructor
		static PURCHASING_VENDOR_MFN_M16()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PURCHASING_VENDOR_MFN_M16));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of PURCHASING_VENDOR as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Vendor segment first, then each packaging group in array order; parts producing no
			// text are left out.
			List<string> byElements = new List<string>();
			if (this.VND != null)
			{
				String repeatedByElementResult = this.VND.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			if (this.PACKAGING != null && this.PACKAGING.Length != 0)
			{
				for(int x = 0; x < this.PACKAGING.Length; x++){
					String repeatedByElementResult = this.PACKAGING[x].GetER7(options);
					if(!String.IsNullOrEmpty(repeatedByElementResult))
					{
						byElements.Add(repeatedByElementResult);
					}
				}
			}
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
