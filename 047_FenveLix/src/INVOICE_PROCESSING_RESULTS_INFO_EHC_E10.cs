/*
 * Models one invoice processing result as a set of segment slots and nested group slots, and
 * converts it between HL7 text lines and objects. Parsing pops lines off a shared stack into the
 * slots in a fixed order. The lead check decides from a single line whether the group can start
 * there. Output writes the filled slots back in that same order. A static map, built once per
 * type, is handed to the base class, and required checks ask IsRequired by slot name and version.
 * All three paths must keep one slot order, or output lines come back in an order parsing does not
 * expect.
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
	/// <summary>
	/// Group of segments for one invoice processing result, versions 2.6 to 2.8.1. Parsing, the
	/// lead-segment check and output all follow the same fixed order: IPR, NTE, PYE, IN1, IN2, IVC,
	/// product service sections, PSS, BRANEREX, product service line info.
	/// </summary>
	[DataContract]
	public class INVOICE_PROCESSING_RESULTS_INFO_EHC_E10 : AbstractGroup
	{
		/// <summary>
		/// Runs once before the type is first used, so every instance of this group shares one map.
		/// Passing this type ties the map to this group's properties and not to a sibling group's.
		/// </summary>
		static INVOICE_PROCESSING_RESULTS_INFO_EHC_E10 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INVOICE_PROCESSING_RESULTS_INFO_EHC_E10));
		}
		/// <summary>
		/// Each sibling group declares its own private static copy, so filling this one never
		/// changes another group's map.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Single and required at position 7 in all four listed versions. It is also the first slot
		/// CanConsume tests.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 IPR", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IPR")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "IPR")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "IPR")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "IPR")]
		public IPR IPR { get; set; }


		/// <summary>
		/// Optional and repeating, so it is an array; null or an empty array both mean no notes.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 NTE", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }


		[DataMember]
		[PropertyClassification("9 PYE", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PYE")]
		public PYE PYE { get; set; }


		[DataMember]
		[PropertyClassification("10 IN1", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }


		[DataMember]
		[PropertyClassification("11 IN2", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }


		[DataMember]
		[PropertyClassification("12 IVC", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "IVC")]
		public IVC IVC { get; set; }


		/// <summary>
		/// Declared only for v26 and v27, while the neighbouring slots also list v28 and v281.
		/// Where it is declared, it is required and repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PRODUCT_SERVICE_SECTION", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E10")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E10")]
		public PRODUCT_SERVICE_SECTION_EHC_E10[] PRODUCT_SERVICE_SECTION { get; set; }


		[DataMember]
		[PropertyClassification("14 PSS", 14)]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "PSS")]
		public PSS PSS { get; set; }


		[DataMember]
		[PropertyClassification("16 BRANEREX", 16)]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX { get; set; }


		/// <summary>
		/// Optional repeating nested group, last in the parse order, the lead check and the output
		/// order alike.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 PRODUCT_SERVICE_LINE_INFO", 17)]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
		public PRODUCT_SERVICE_LINE_INFO_EHC_E10[] PRODUCT_SERVICE_LINE_INFO { get; set; }


		/// <summary>
		/// Each call takes from the top of the shared stack, so these assignments must stay in the
		/// order the lines appear in the message. Moving one would make a slot read a segment meant
		/// for another. The string argument names the slot for the required check and matches the
		/// names used in CanConsume.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.IPR = this.PopSegmentParseAndCheckRequired<IPR>(availableData, options, "IPR");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
			this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			// Repeating nested groups are filled through ProcessGroupArray, typed with the group
			// class, instead of the single-segment pop used for the slots around it.
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E10>(availableData, options, "PRODUCT_SERVICE_SECTION");
			this.PSS = this.PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
			this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
			PRODUCT_SERVICE_LINE_INFO = ProcessGroupArray<PRODUCT_SERVICE_LINE_INFO_EHC_E10>(availableData, options, "PRODUCT_SERVICE_LINE_INFO");
		}
		/// <summary>
		/// Tests the slots in parse order. A slot whose lead matches returns true, a required slot
		/// that does not match returns false, and an optional slot that does not match is skipped.
		/// Example: if IsRequired reports IPR as required, "NTE|..." returns false at the first
		/// test, while "ipr|..." returns true because case is ignored.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool ipRLead = availableData.StartsWith("IPR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IPR", options.Version) || ipRLead) return ipRLead;
			bool nTELead = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || nTELead) return nTELead;
			bool pYELead = availableData.StartsWith("PYE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PYE", options.Version) || pYELead) return pYELead;
			bool iN1Lead = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IN1", options.Version) || iN1Lead) return iN1Lead;
			bool iN2Lead = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IN2", options.Version) || iN2Lead) return iN2Lead;
			bool iVCLead = availableData.StartsWith("IVC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IVC", options.Version) || iVCLead) return iVCLead;
			// A throwaway instance exists only to ask the nested group whether this line can open
			// it; nothing else on it is read.
			var pRODUCT_SERVICE_SECTION = new PRODUCT_SERVICE_SECTION_EHC_E10();
			bool pRODUCT_SERVICE_SECTIONLead = pRODUCT_SERVICE_SECTION.CanConsume(availableData, options);
			if (IsRequired("PRODUCT_SERVICE_SECTION", options.Version) || pRODUCT_SERVICE_SECTIONLead) return pRODUCT_SERVICE_SECTIONLead;
			bool pSSLead = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSS", options.Version) || pSSLead) return pSSLead;
			bool braneRexLead = availableData.StartsWith("BRANEREX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("BRANEREX", options.Version) || braneRexLead) return braneRexLead;
			var pRODUCT_SERVICE_LINE_INFO = new PRODUCT_SERVICE_LINE_INFO_EHC_E10();
			bool pRODUCT_SERVICE_LINE_INFOLead = pRODUCT_SERVICE_LINE_INFO.CanConsume(availableData, options);
			if (IsRequired("PRODUCT_SERVICE_LINE_INFO", options.Version) || pRODUCT_SERVICE_LINE_INFOLead) return pRODUCT_SERVICE_LINE_INFOLead;
			// Reached only when every slot is optional for the version and none of them matches
			// the line.
			return false;
		}
		/// <summary>
		/// Exposes this type's static map to the base class, so IsRequired can work per group type.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}



		/// <summary>
		/// Same name as the RSP_E03 invoice group, so the message suffix is not part of it.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get { return "INVOICE_PROCESSING_RESULTS_INFO"; }
		}

		/// <summary>
		/// Asks each filled slot for its own text in parse order. Null slots, empty arrays and
		/// empty results are skipped, and the rest are joined with carriage returns. Example: with
		/// only IPR and PYE set, the result is the IPR text, "\r", then the PYE text, with no
		/// trailing separator. With nothing set, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> sectionLines = new List<string>();
			if (this.IPR != null)
			{
				var val = this.IPR.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					var val = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
				}
			}
			if (this.PYE != null)
			{
				var val = this.PYE.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.IN1 != null)
			{
				var val = this.IN1.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.IN2 != null)
			{
				var val = this.IN2.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.IVC != null)
			{
				var val = this.IVC.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.PRODUCT_SERVICE_SECTION != null && this.PRODUCT_SERVICE_SECTION.Length > 0)
			{
				for (int i = 0; i < this.PRODUCT_SERVICE_SECTION.Length; i++)
				{
					var val = this.PRODUCT_SERVICE_SECTION[i].GetER7(options);
					if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
				}
			}
			if (this.PSS != null)
			{
				var val = this.PSS.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.BRANEREX != null)
			{
				var val = this.BRANEREX.GetER7(options);
				if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
			}
			if (this.PRODUCT_SERVICE_LINE_INFO != null && this.PRODUCT_SERVICE_LINE_INFO.Length > 0)
			{
				for (int i = 0; i < this.PRODUCT_SERVICE_LINE_INFO.Length; i++)
				{
					var val = this.PRODUCT_SERVICE_LINE_INFO[i].GetER7(options);
					if (!string.IsNullOrEmpty(val)) sectionLines.Add(val);
				}
			}
			// An entry from a nested group can itself hold several lines if that group joins its
			// segments the same way.
			return String.Join("\r", sectionLines.ToArray());
		}
	}
}
