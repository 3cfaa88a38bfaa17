/*
 * Holds one PSL segment and an optional run of ADJ segments for v2.6 through v2.8.1. The
 * attributes place them at 16 and 17 up to v2.7, and at 18 and 19 from v2.8. CanConsume checks
 * whether a line starts the group, and ConsumeTextSegmentsForGroup pops PSL and then the ADJ list
 * from a shared stack. GetER7 writes PSL followed by each ADJ.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// HL7v2.6
	/// Structure: PSL_ADJ
	///
	/// PharmacyEncodedOrder
	/// The PSL_ITEM_INFO_EHC_E15 group represents the PSL and ADJ segments.
	/// The trigger event for an EHC_E15 message is a response to a EHC_E01 query.
	///
	/// MessageDefinition: EHC_E15
	/// </summary>
    [DataContract]
    public class PSL_ITEM_INFO_EHC_E15 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 16 PSL (Patient Substance List) - PSL {Required}
         */
		[DataMember]
		[PropertyClassification("16 PSL", 16)]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PSL")]
		public PSL PSL { get; set; }
		
		/**
         * 17 ADJ (Adjustment) - ADJ {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("17 ADJ", 17)]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ADJ")]
		public ADJ[] ADJ { get; set; }
		
		/// <summary>
		/// PSL must be popped before ADJ because both draw from the top of one stack. The order is
		/// the same in every listed version, even though the positions shift by two at v2.8.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
			ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options, "ADJ");
		}
		
		/// <summary>
		/// With PSL required, "PSL|1" returns true and "ADJ|1" returns false. If PSL is optional
		/// and the line lacks its prefix, the result is simply whether the line starts with ADJ.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool isPSL = availableData.StartsWith("PSL", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSL", options.Version) || isPSL)
			{
				return isPSL;
			}
			bool isADJ = availableData.StartsWith("ADJ", System.StringComparison.OrdinalIgnoreCase);
			return (IsRequired("ADJ", options.Version) || isADJ) && isADJ;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Reports the group as "PSL_ITEM_INFO", without the message suffix in the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PSL_ITEM_INFO";
			}
		}
		
		static PSL_ITEM_INFO_EHC_E15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO_EHC_E15));
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retList = new List<string>();
			if (this.PSL != null)
			{
				string val = this.PSL.GetER7(options);
				if (!string.IsNullOrEmpty(val))
				{
					retList.Add(val);
				}
			}
			// Each ADJ element must be non-null, because its GetER7 is called without a check.
			// Null or empty renderings are dropped.
			if (this.ADJ != null && this.ADJ.Length > 0)
			{
				for (int i = 0; i < this.ADJ.Length; i++)
				{
					string val = this.ADJ[i].GetER7(options);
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
