/*
 * Wraps a repeating IPR slot as a group for the RSP_E03 message. Parsing pops IPR lines into an
 * array, the lead check looks only at IPR, and output writes each entry back, joined by carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using WelriFen.DataTypes;
namespace FenveLix
{
	[DataContract]
	public class INVOICE_PROCESSING_RESULTS_INFO_RSP_E03 : AbstractGroup
	{
		static INVOICE_PROCESSING_RESULTS_INFO_RSP_E03 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INVOICE_PROCESSING_RESULTS_INFO_RSP_E03));
		}
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Single and required in v26 and v27, but repeating and optional in v28 and v281. The
		/// property is an array so one shape fits all four, and the array pop is used even where
		/// one entry is expected.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 IPR", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IPR")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IPR")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "IPR")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "IPR")]
		public IPR[] IPR { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.IPR = this.PopSegmentParseAndCheckRequiredArray<IPR>(availableData, options, "IPR");
		}
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// With IPR as the only slot, the result equals whether the line starts with IPR,
			// ignoring case, whatever IsRequired reports.
			bool ipRLead = availableData.StartsWith("IPR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IPR", options.Version) || ipRLead) return ipRLead;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}



		public override string HL7ENTITY_TYPE_NAME {
			get { return "INVOICE_PROCESSING_RESULTS_INFO"; }
		}

		/// <summary>
		/// An empty or null array gives an empty string; otherwise the non-empty entries are joined
		/// with "\r".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> sectionLines = new List<string>();
			if (this.IPR != null && this.IPR.Length > 0)
			{
				for (int i = 0; i < this.IPR.Length; i++)
				{
					var val = this.IPR[i].GetER7(options);
					if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
				}
			}
			return String.Join("\r", sectionLines.ToArray());
		}
	}
}
