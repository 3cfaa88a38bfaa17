/*
 * Represents a PRD segment with an optional list of CTD segments, tagged for v2.3 through v2.8.1.
 * The attributes number PRD 15, 10 or 11 and CTD 11, 7 or 8, so CTD carries the lower position in
 * every listed version. CanConsume decides from the first characters of a line whether the group
 * starts there. ConsumeTextSegmentsForGroup fills both properties from a shared stack, and GetER7
 * writes them back out as carriage-return-separated text. Required flags come from a static map
 * set up once per type.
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
	/// The PROVIDER_RRI_I12 group represents the PRD and CTD segments.
	/// The PROVIDER_RRI_I12 group organizes the information relating to the provider whose ancillary department is responding to a request for information.
	///
	/// MessageDefinition: RRI_I12
	/// </summary>
    [DataContract]
    public class PROVIDER_RRI_I12 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 15 PRD (Provider Data) - PROVIDER {Required}
         */
		[DataMember]
		[PropertyClassification("15 PRD", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }
		
		/**
         * 11 CTD (Contact Data) - CONTACT_DATA {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("11 CTD", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		
		/// <summary>
		/// PRD is read first and CTD second, whatever the attribute positions say, so the stack
		/// must present the PRD line above any CTD lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		
		/// <summary>
		/// The CTD branch is reached only when IsRequired reports PRD as optional for
		/// options.Version and the line does not start with PRD. There the result equals isCTD,
		/// because the IsRequired call on CTD cannot change it.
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
		
		static PROVIDER_RRI_I12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RRI_I12));
		}
		
		/// <summary>
		/// PRD is written before the CTD lines, matching the parse order. CTD elements keep their
		/// array order, and any whose rendering is null or empty is skipped.
		/// </summary>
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
			return string.Join("\r", retList.ToArray());
		}
	}
}
