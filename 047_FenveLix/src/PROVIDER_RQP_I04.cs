/*
 * Holds one PRD segment and an optional run of CTD segments for versions v2.3 through v2.8.1.
 * Depending on the version, the attributes place PRD at 3, 4 or 5 and CTD at 6 or 5. Parsing runs
 * in two steps driven by a caller: CanConsume tests whether a line can start the group, and
 * ConsumeTextSegmentsForGroup then pops PRD and CTD from the same stack. GetER7 reverses this, and
 * the static map filled in the type constructor is the one MAP_OF_SEGMENT_TO_REQUIRED returns to
 * the base class.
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
	/// The PROVIDER_RQP_I04 group represents the PRD and CTD segments.
	/// The PROVIDER_RQP_I04 group organizes the information relating to the provider making a request.
	///
	/// MessageDefinition: QBP_P21
	/// </summary>
    [DataContract]
    public class PROVIDER_RQP_I04 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 3 PRD (Provider Data) - PROVIDER {Required}
         */
		[DataMember]
		[PropertyClassification("3 PRD", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD { get; set; }
		
		/**
         * 6 CTD (Contact Data) - CONTACT_DATA {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("6 CTD", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		
		/// <summary>
		/// PRD is taken first from the top of the stack and CTD after it. This order holds for
		/// every version, even for v2.5 and v2.5.1, where the attributes number PRD 4 and CTD 5.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		
		/// <summary>
		/// Example with PRD required: "PRD|..." returns true and "CTD|..." returns false, because
		/// the first branch answers with isPRD. The CTD test runs only when PRD is not required and
		/// the line lacks the PRD prefix.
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
		
		static PROVIDER_RQP_I04()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RQP_I04));
		}
		
		/// <summary>
		/// Each CTD element must be non-null, because GetER7 is called on it directly. A null or
		/// empty CTD array adds nothing, and a group that renders nothing returns an empty string.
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
