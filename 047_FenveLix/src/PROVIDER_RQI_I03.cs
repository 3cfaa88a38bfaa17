/*
 * Maps a group made of one PRD segment followed by any number of CTD segments, with version
 * attributes that record each segment's position and whether it is required or repeats in v2.3 and
 * v2.3.1. A caller asks CanConsume whether a text line can open the group, then calls
 * ConsumeTextSegmentsForGroup to fill PRD and CTD from a shared segment stack. GetER7 turns the
 * filled group back into text, and a static map built once per type is what
 * MAP_OF_SEGMENT_TO_REQUIRED returns.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	///
	/// HL7v2.6
	/// Structure: PRD_CTD
	///
	/// SoftwareIntegration
	/// The PROVIDER_RQI_I03 group represents the PRD and CTD segments.
	/// The PROVIDER_RQI_I03 group organizes the information relating to a provider that is originating a request.
	///
	/// MessageDefinition: QRY_I01
	/// </summary>
    [DataContract]
    public class PROVIDER_RQI_I03 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 3 PRD (Provider Data) - PROVIDER {Required}
         */
		[DataMember]
		[PropertyClassification("3 PRD", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }
		
		/**
         * 6 CTD (Contact Data) - CONTACT_DATA {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("6 CTD", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		
		/// <summary>
		/// Only the start of the line is compared, ignoring case. When PRD is required for
		/// options.Version, or the line starts with PRD, the answer is whether it starts with PRD.
		/// Otherwise the last expression reduces to isCTD, so a line starting "ctd|" opens the
		/// group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool isPRD = availableData.StartsWith("PRD", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRD", options.Version) || isPRD)
			{
				return isPRD;
			}
			bool isCTD = availableData.StartsWith("CTD", System.StringComparison.OrdinalIgnoreCase);
			return (IsRequired("CTD", options.Version) || isCTD) && isCTD;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PROVIDER";
			}
		}
		
		static PROVIDER_RQI_I03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RQI_I03));
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retList = new List<string>();
			if (this.PRD != null)
			{
				string val = this.PRD.GetER7(options);
				if (!string.IsNullOrEmpty(val))
				{
					retList.Add(val);
				}
			}
			if (this.CTD != null && this.CTD.Length > 0)
			{
				for (int i = 0; i < this.CTD.Length; i++)
				{
					string val = this.CTD[i].GetER7(options);
					if (!string.IsNullOrEmpty(val))
					{
						retList.Add(val);
					}
				}
			}
			// Segments are joined with a bare carriage return and nothing after the last one. For
			// a PRD rendering "PRD|x" and two CTDs rendering "CTD|a" and "", the result is
			// "PRD|x\rCTD|a".
			return string.Join("\r", retList.ToArray());
		}
	}
}
