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
	/// Structure: BRANEREX_PSL
	///
	/// PharmacyEncodedOrder
	/// The BRANEREX_EHC_E02 group represents the BRANEREX and PSL segments.
	///
	/// MessageDefinition: EHC_E01, EHC_E15
	/// </summary>
    [DataContract]
    public class BRANEREX_EHC_E02 : AbstractGroup
	{
		/// <summary>
		/// Static and shared by all instances. It is filled once from the attributes, which cover
		/// only v2.6 through v2.8.1.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/**
         * 12 BRANEREX (Patient Substance Group) - BRANEREX {Required}
         */
		[DataMember]
		[PropertyClassification("12 BRANEREX", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX { get; set; }
		
		/**
         * 13 PSL (Patient Substance List) - PSL {Optional Repeating}
         */
		[DataMember]
		[PropertyClassification("13 PSL", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "PSL")]
		public PSL[] PSL { get; set; }
		
		/// <summary>
		/// BRANEREX is read before the repeating PSL because segments leave the stack in message order.
		/// Attribute positions shift by one from v2.8 (12 to 13 for BRANEREX), but the reading order
		/// stays the same.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
			PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
		}
		
		/// <summary>
		/// When BRANEREX is required, only a line starting with BRANEREX (case-insensitive) opens the group,
		/// and a leading PSL line is rejected.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool isBRANEREX = availableData.StartsWith("BRANEREX", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("BRANEREX", options.Version) || isBRANEREX)
			{
				return isBRANEREX;
			}
			// Reached only when BRANEREX is optional and absent, so a PSL line alone decides the
			// result.
			bool isPSL = availableData.StartsWith("PSL", System.StringComparison.OrdinalIgnoreCase);
			return (IsRequired("PSL", options.Version) || isPSL) && isPSL;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "BRANEREX";
			}
		}
		
		/// <summary>
		/// Builds the required map once per type from the HL7Field attributes.
		/// </summary>
		static BRANEREX_EHC_E02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BRANEREX_EHC_E02));
		}
		
		/// <summary>
		/// Emits BRANEREX, then each PSL in array order, joined by carriage returns. Null or empty
		/// renderings are dropped, so an empty group gives an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retList = new List<string>();
			if (this.BRANEREX != null)
			{
				string val = this.BRANEREX.GetER7(options);
				if (!string.IsNullOrEmpty(val))
				{
					retList.Add(val);
				}
			}
			if (this.PSL != null && this.PSL.Length > 0)
			{
				for (int i = 0; i < this.PSL.Length; i++)
				{
					string val = this.PSL[i].GetER7(options);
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
