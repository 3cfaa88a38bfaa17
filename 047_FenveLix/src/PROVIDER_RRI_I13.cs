/*
 * Models a PRD segment followed by optional repeating CTD segments, with version attributes given
 * only for v2.3 (PRD at 15, CTD at 11). CanConsume checks a line's prefix,
 * ConsumeTextSegmentsForGroup pops PRD and then CTD from a shared stack, and GetER7 rebuilds the
 * text in the same order.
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
	/// The PROVIDER_RRI_I13 group represents the PRD and CTD segments.
	/// The PROVIDER_RRI_I13 group organizes the information relating to the provider issuing a confirmation or placer responding to an unsolicited confirmation.
	/// MessageDefinition: RRI_I12
	/// </summary>
    [DataContract]
    public class PROVIDER_RRI_I13 : AbstractGroup
	{
		/// <summary>
		/// The static constructor fills this map once, and every instance shares it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 15 PRD (Provider Data) - PROVIDER {Required}
         */
		[DataMember]
		[PropertyClassification("15 PRD", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }
		
		/**
         * 11 CTD (Contact Data) - CONTACT_DATA {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("11 CTD", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		
		/// <summary>
		/// Case is ignored, so "prd|" counts as PRD. When PRD is required the method returns isPRD
		/// at once, so a leading CTD line alone never opens the group.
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
		
		static PROVIDER_RRI_I13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RRI_I13));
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
			// An instance with PRD and CTD both null yields an empty string, because string.Join
			// over an empty list returns one.
			return string.Join("\r", retList.ToArray());
		}
	}
}
